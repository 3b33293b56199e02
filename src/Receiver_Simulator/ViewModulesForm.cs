/*
 * Draws either one module or every module in the module list side by side, scaled to the picture
 * box. The constructor first sets module frequencies for the current tuning frequency; if that
 * fails, the window is marked invalid through ValidDiagram and Valid and is not titled. Each paint
 * redraws from the current modules, resizing forces a repaint, and Copy puts the picture on the
 * clipboard.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

using System.Drawing;
using System.Security.Policy;

namespace Receiver_Simulator
{
    public enum plotsize { Full, Small, PostageStamp };
    public partial class ViewModulesForm : Form
    {

        private ModuleForm TheModule;
        public bool ValidDiagram { get { return IsValid; } }
        private bool IsValid = true;

        public ViewModulesForm(ModuleForm TheModule)
        {
            InitializeComponent();

            if (!MainForm.TheModuleListForm.SetModuleFrequencies(MainForm.TheControlPanel.ftune))
            {
                IsValid = false;
            }
            else
            {
                this.TheModule = TheModule;
                // With no module given, the window shows the whole list and is titled with the
                // list's name only.
                if (TheModule == null) this.Text = MainForm.TheModuleListForm.name;
                else this.Text = MainForm.TheModuleListForm.name + ": " + TheModule.name;
            }
        }

        private void form_Paint(object sender, PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            if (TheModule != null)
            {
                ModuleClass M = TheModule.GetModule();
                // SaveData on the module's form is called on every paint, right before the module
                // is drawn.
                TheModule.SaveData();
                Rectangle R = new Rectangle(0, 0, pictureBox.Width, pictureBox.Height);
                M.PlotModule(R, gr);

            }
            else
            {
                int n, x;
                ListBox LM = MainForm.TheModuleListForm.GetListBox();

                n = LM.Items.Count;
                // Equal-width columns. left is computed as i·Width/n, e.g. width 560 and 3 modules
                // give x = 186 and lefts 0, 186 and 373.
                x = pictureBox.Width / n;

                for (int i = 0; i < n; i++)
                {
                    int left;
                    Rectangle R;

                    ModuleClass M = (ModuleClass)LM.Items[i];

                    left= i * pictureBox.Width / n;
                    R = new Rectangle(left, 0, x, pictureBox.Height);
                    M.PlotModule(R, gr);
                }
            }
        }

        private void form_Resize(object sender, EventArgs e)
        {
            // Sizes change the layout of every rectangle in form_Paint, so the whole picture is
            // redrawn.
            pictureBox.Invalidate();
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            Bitmap bmp = new Bitmap(pictureBox.Width, pictureBox.Height);
            Rectangle R = new Rectangle(0, 0, pictureBox.Width, pictureBox.Height);
            // Renders the current picture box contents, at its current size, into the bitmap
            // placed on the clipboard.
            pictureBox.DrawToBitmap(bmp, R);
            Clipboard.SetImage(bmp);
        }

        public bool Valid()
        {
            return IsValid;
        }
}
}
