namespace Receiver_Simulator
{
    partial class ElemListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.elementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agcAmpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xfrmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lpfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hpfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bpfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.presToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ElemListBox = new System.Windows.Forms.ListBox();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.elementsToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(388, 24);
            this.MainMenu.TabIndex = 0;
            // 
            // elementsToolStripMenuItem
            // 
            this.elementsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.elementsToolStripMenuItem.Name = "elementsToolStripMenuItem";
            this.elementsToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.elementsToolStripMenuItem.Text = "Elements";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ampToolStripMenuItem,
            this.agcAmpToolStripMenuItem,
            this.attnToolStripMenuItem,
            this.mixerToolStripMenuItem,
            this.switchToolStripMenuItem,
            this.xfrmToolStripMenuItem,
            this.lpfToolStripMenuItem,
            this.hpfToolStripMenuItem,
            this.bpfToolStripMenuItem,
            this.presToolStripMenuItem});
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.addToolStripMenuItem.Text = "&Add";
            // 
            // ampToolStripMenuItem
            // 
            this.ampToolStripMenuItem.Name = "ampToolStripMenuItem";
            this.ampToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.ampToolStripMenuItem.Text = "Amplifier";
            this.ampToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // agcAmpToolStripMenuItem
            // 
            this.agcAmpToolStripMenuItem.Name = "agcAmpToolStripMenuItem";
            this.agcAmpToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.agcAmpToolStripMenuItem.Text = "AGC Amplifier";
            this.agcAmpToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // attnToolStripMenuItem
            // 
            this.attnToolStripMenuItem.Name = "attnToolStripMenuItem";
            this.attnToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.attnToolStripMenuItem.Text = "Attenuator";
            this.attnToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // mixerToolStripMenuItem
            // 
            this.mixerToolStripMenuItem.Name = "mixerToolStripMenuItem";
            this.mixerToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.mixerToolStripMenuItem.Text = "Mixer";
            this.mixerToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // switchToolStripMenuItem
            // 
            this.switchToolStripMenuItem.Name = "switchToolStripMenuItem";
            this.switchToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.switchToolStripMenuItem.Text = "Switch";
            this.switchToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // xfrmToolStripMenuItem
            // 
            this.xfrmToolStripMenuItem.Name = "xfrmToolStripMenuItem";
            this.xfrmToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.xfrmToolStripMenuItem.Text = "Transformer";
            this.xfrmToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // lpfToolStripMenuItem
            // 
            this.lpfToolStripMenuItem.Name = "lpfToolStripMenuItem";
            this.lpfToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.lpfToolStripMenuItem.Text = "Lowpass Filter";
            this.lpfToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // hpfToolStripMenuItem
            // 
            this.hpfToolStripMenuItem.Name = "hpfToolStripMenuItem";
            this.hpfToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.hpfToolStripMenuItem.Text = "Highpass Filter";
            this.hpfToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // bpfToolStripMenuItem
            // 
            this.bpfToolStripMenuItem.Name = "bpfToolStripMenuItem";
            this.bpfToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.bpfToolStripMenuItem.Text = "Bandpass Filter";
            this.bpfToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // presToolStripMenuItem
            // 
            this.presToolStripMenuItem.Name = "presToolStripMenuItem";
            this.presToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.presToolStripMenuItem.Text = "Preselector";
            this.presToolStripMenuItem.Click += new System.EventHandler(this.AddElement_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.editToolStripMenuItem.Text = "&Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.EditElement_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteElement_Click);
            // 
            // ElemListBox
            // 
            this.ElemListBox.FormattingEnabled = true;
            this.ElemListBox.IntegralHeight = false;
            this.ElemListBox.Location = new System.Drawing.Point(12, 27);
            this.ElemListBox.Name = "ElemListBox";
            this.ElemListBox.Size = new System.Drawing.Size(283, 219);
            this.ElemListBox.TabIndex = 1;
            this.ElemListBox.DoubleClick += new System.EventHandler(this.EditElement_Click);
            // 
            // OKBtn
            // 
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(304, 165);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 2;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(304, 194);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(304, 223);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 4;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ElemListForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(388, 258);
            this.Controls.Add(this.ElemListBox);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.MainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.MainMenu;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ElemListForm";
            this.Text = "Elements";
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem elementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ampToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agcAmpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mixerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xfrmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lpfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hpfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bpfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem presToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ListBox ElemListBox;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button HelpBtn;
    }
}
