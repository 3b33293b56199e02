namespace Receiver_Simulator {
    partial class ElemForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ElemTabs = new System.Windows.Forms.TabControl();
            this.ElemCharTab = new System.Windows.Forms.TabPage();
            this.NameEditBox = new System.Windows.Forms.TextBox();
            this.DescEditBox = new System.Windows.Forms.TextBox();
            this.ImpedanceTab = new System.Windows.Forms.TabPage();
            this.OutputGroup = new System.Windows.Forms.GroupBox();
            this.DiffBtn = new System.Windows.Forms.RadioButton();
            this.SEBtn = new System.Windows.Forms.RadioButton();
            this.Gp = new NumericalControls.FltEdit();
            this.Av = new NumericalControls.FltEdit();
            this.Zload = new NumericalControls.FltEdit();
            this.Zin = new NumericalControls.FltEdit();
            this.PowerTab = new System.Windows.Forms.TabPage();
            this.PSListBox = new System.Windows.Forms.ListBox();
            this.EditSupplyListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.OKBtn = new System.Windows.Forms.Button();
            this.ElemTabs.SuspendLayout();
            this.ElemCharTab.SuspendLayout();
            this.ImpedanceTab.SuspendLayout();
            this.OutputGroup.SuspendLayout();
            this.PowerTab.SuspendLayout();
            this.EditSupplyListMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ElemTabs
            // 
            this.ElemTabs.Controls.Add(this.ElemCharTab);
            this.ElemTabs.Controls.Add(this.ImpedanceTab);
            this.ElemTabs.Controls.Add(this.PowerTab);
            this.ElemTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElemTabs.Location = new System.Drawing.Point(0, 0);
            this.ElemTabs.Name = "ElemTabs";
            this.ElemTabs.SelectedIndex = 0;
            this.ElemTabs.Size = new System.Drawing.Size(431, 261);
            this.ElemTabs.TabIndex = 0;
            // 
            // ElemCharTab
            // 
            this.ElemCharTab.Controls.Add(this.NameEditBox);
            this.ElemCharTab.Controls.Add(this.DescEditBox);
            this.ElemCharTab.Location = new System.Drawing.Point(4, 22);
            this.ElemCharTab.Name = "ElemCharTab";
            this.ElemCharTab.Padding = new System.Windows.Forms.Padding(3);
            this.ElemCharTab.Size = new System.Drawing.Size(423, 235);
            this.ElemCharTab.TabIndex = 0;
            this.ElemCharTab.Text = "Characteristics";
            this.ElemCharTab.UseVisualStyleBackColor = true;
            // 
            // NameEditBox
            // 
            this.NameEditBox.Location = new System.Drawing.Point(8, 6);
            this.NameEditBox.Name = "NameEditBox";
            this.NameEditBox.Size = new System.Drawing.Size(172, 20);
            this.NameEditBox.TabIndex = 0;
            this.NameEditBox.TextChanged += new System.EventHandler(this.NameEditBox_TextChanged);
            // 
            // DescEditBox
            // 
            this.DescEditBox.Location = new System.Drawing.Point(8, 32);
            this.DescEditBox.Name = "DescEditBox";
            this.DescEditBox.Size = new System.Drawing.Size(367, 20);
            this.DescEditBox.TabIndex = 1;
            // 
            // ImpedanceTab
            // 
            this.ImpedanceTab.Controls.Add(this.OutputGroup);
            this.ImpedanceTab.Controls.Add(this.Gp);
            this.ImpedanceTab.Controls.Add(this.Av);
            this.ImpedanceTab.Controls.Add(this.Zload);
            this.ImpedanceTab.Controls.Add(this.Zin);
            this.ImpedanceTab.Location = new System.Drawing.Point(4, 22);
            this.ImpedanceTab.Name = "ImpedanceTab";
            this.ImpedanceTab.Padding = new System.Windows.Forms.Padding(3);
            this.ImpedanceTab.Size = new System.Drawing.Size(423, 235);
            this.ImpedanceTab.TabIndex = 1;
            this.ImpedanceTab.Text = "Impedances";
            this.ImpedanceTab.UseVisualStyleBackColor = true;
            // 
            // OutputGroup
            // 
            this.OutputGroup.Controls.Add(this.DiffBtn);
            this.OutputGroup.Controls.Add(this.SEBtn);
            this.OutputGroup.Location = new System.Drawing.Point(8, 114);
            this.OutputGroup.Name = "OutputGroup";
            this.OutputGroup.Size = new System.Drawing.Size(172, 64);
            this.OutputGroup.TabIndex = 4;
            this.OutputGroup.TabStop = false;
            this.OutputGroup.Text = "Output";
            // 
            // DiffBtn
            // 
            this.DiffBtn.AutoSize = true;
            this.DiffBtn.Location = new System.Drawing.Point(6, 38);
            this.DiffBtn.Name = "DiffBtn";
            this.DiffBtn.Size = new System.Drawing.Size(75, 17);
            this.DiffBtn.TabIndex = 1;
            this.DiffBtn.TabStop = true;
            this.DiffBtn.Text = "Differential";
            this.DiffBtn.UseVisualStyleBackColor = true;
            // 
            // SEBtn
            // 
            this.SEBtn.AutoSize = true;
            this.SEBtn.Location = new System.Drawing.Point(6, 19);
            this.SEBtn.Name = "SEBtn";
            this.SEBtn.Size = new System.Drawing.Size(88, 17);
            this.SEBtn.TabIndex = 0;
            this.SEBtn.TabStop = true;
            this.SEBtn.Text = "Single Ended";
            this.SEBtn.UseVisualStyleBackColor = true;
            // 
            // Gp
            // 
            this.Gp.CanGrow = false;
            this.Gp.ControlName = "Gp";
            this.Gp.dec_digits = 2;
            this.Gp.InfOK = false;
            this.Gp.Location = new System.Drawing.Point(8, 87);
            this.Gp.MaxVal = 100D;
            this.Gp.MinVal = -100D;
            this.Gp.Name = "Gp";
            this.Gp.Size = new System.Drawing.Size(381, 21);
            this.Gp.TabIndex = 3;
            this.Gp.UndefOK = false;
            this.Gp.UnitsString = "";
            this.Gp.Value = 0.001D;
            // 
            // Av
            // 
            this.Av.CanGrow = false;
            this.Av.ControlName = "Av";
            this.Av.dec_digits = 2;
            this.Av.InfOK = false;
            this.Av.Location = new System.Drawing.Point(8, 60);
            this.Av.MaxVal = 1000D;
            this.Av.MinVal = 0.001D;
            this.Av.Name = "Av";
            this.Av.Size = new System.Drawing.Size(381, 21);
            this.Av.TabIndex = 2;
            this.Av.UndefOK = false;
            this.Av.UnitsString = "";
            this.Av.Value = 1D;
            // 
            // Zload
            // 
            this.Zload.CanGrow = false;
            this.Zload.ControlName = "Zload";
            this.Zload.dec_digits = 2;
            this.Zload.InfOK = false;
            this.Zload.Location = new System.Drawing.Point(8, 33);
            this.Zload.MaxVal = 100000000D;
            this.Zload.MinVal = 0.01D;
            this.Zload.Name = "Zload";
            this.Zload.Size = new System.Drawing.Size(381, 21);
            this.Zload.TabIndex = 1;
            this.Zload.UndefOK = false;
            this.Zload.UnitsString = "";
            this.Zload.Value = 50D;
            // 
            // Zin
            // 
            this.Zin.CanGrow = false;
            this.Zin.ControlName = "Zin";
            this.Zin.dec_digits = 2;
            this.Zin.InfOK = false;
            this.Zin.Location = new System.Drawing.Point(8, 6);
            this.Zin.MaxVal = 100000000D;
            this.Zin.MinVal = 0.01D;
            this.Zin.Name = "Zin";
            this.Zin.Size = new System.Drawing.Size(381, 21);
            this.Zin.TabIndex = 0;
            this.Zin.UndefOK = false;
            this.Zin.UnitsString = "";
            this.Zin.Value = 50D;
            // 
            // PowerTab
            // 
            this.PowerTab.Controls.Add(this.PSListBox);
            this.PowerTab.Location = new System.Drawing.Point(4, 22);
            this.PowerTab.Name = "PowerTab";
            this.PowerTab.Size = new System.Drawing.Size(423, 235);
            this.PowerTab.TabIndex = 2;
            this.PowerTab.Text = "Power";
            this.PowerTab.UseVisualStyleBackColor = true;
            // 
            // PSListBox
            // 
            this.PSListBox.ContextMenuStrip = this.EditSupplyListMenu;
            this.PSListBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.PSListBox.FormattingEnabled = true;
            this.PSListBox.Location = new System.Drawing.Point(0, 0);
            this.PSListBox.Name = "PSListBox";
            this.PSListBox.Size = new System.Drawing.Size(334, 235);
            this.PSListBox.Sorted = true;
            this.PSListBox.TabIndex = 6;
            this.PSListBox.DoubleClick += new System.EventHandler(this.EditSupply_Click);
            // 
            // EditSupplyListMenu
            // 
            this.EditSupplyListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.editToolStripMenuItem});
            this.EditSupplyListMenu.Name = "EditSupplyListMenu";
            this.EditSupplyListMenu.Size = new System.Drawing.Size(108, 70);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.insertToolStripMenuItem.Text = "Insert";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.InsertSupply_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteSupply_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.EditSupply_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpBtn.Location = new System.Drawing.Point(344, 226);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(75, 23);
            this.HelpBtn.TabIndex = 3;
            this.HelpBtn.Text = "Help";
            this.HelpBtn.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(344, 197);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKBtn.Location = new System.Drawing.Point(344, 168);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 1;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            // 
            // ElemForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(431, 261);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.HelpBtn);
            this.Controls.Add(this.ElemTabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ElemForm";
            this.Text = "ElemForm";
            this.ElemTabs.ResumeLayout(false);
            this.ElemCharTab.ResumeLayout(false);
            this.ElemCharTab.PerformLayout();
            this.ImpedanceTab.ResumeLayout(false);
            this.OutputGroup.ResumeLayout(false);
            this.OutputGroup.PerformLayout();
            this.PowerTab.ResumeLayout(false);
            this.EditSupplyListMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.TextBox NameEditBox;
        protected System.Windows.Forms.TextBox DescEditBox;
        protected System.Windows.Forms.TabControl ElemTabs;
        protected System.Windows.Forms.TabPage ElemCharTab;
        protected System.Windows.Forms.TabPage ImpedanceTab;
        protected System.Windows.Forms.Button HelpBtn;
        protected System.Windows.Forms.Button CancelBtn;
        protected System.Windows.Forms.Button OKBtn;
        protected System.Windows.Forms.GroupBox OutputGroup;
        protected System.Windows.Forms.RadioButton DiffBtn;
        protected System.Windows.Forms.RadioButton SEBtn;
        protected System.Windows.Forms.TabPage PowerTab;
        protected NumericalControls.FltEdit Gp;
        protected NumericalControls.FltEdit Av;
        protected NumericalControls.FltEdit Zload;
        protected NumericalControls.FltEdit Zin;
        private System.Windows.Forms.ListBox PSListBox;
        private System.Windows.Forms.ContextMenuStrip EditSupplyListMenu;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
    }
}
