namespace Visual_File_Splitter
{
    partial class SizeDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SizeDialog));
            this.btnCancel = new Toolbox.BButton();
            this.btnOK = new Toolbox.BButton();
            this.gpbMain = new System.Windows.Forms.GroupBox();
            this.nudByte = new Toolbox.BNumericUpDown();
            this.lblByte = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.hlpMedium = new System.Windows.Forms.HelpProvider();
            this.gpbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudByte)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.hlpMedium.SetHelpKeyword(this.btnCancel, null);
            this.hlpMedium.SetHelpNavigator(this.btnCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancel.HelpNavigator"))));
            this.hlpMedium.SetHelpString(this.btnCancel, resources.GetString("btnCancel.HelpString"));
            this.btnCancel.Image = global::Visual_File_Splitter.Properties.Resources.Cancel_16x16;
            this.btnCancel.Name = "btnCancel";
            this.hlpMedium.SetShowHelp(this.btnCancel, ((bool)(resources.GetObject("btnCancel.ShowHelp"))));
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Font = null;
            this.hlpMedium.SetHelpKeyword(this.btnOK, null);
            this.hlpMedium.SetHelpNavigator(this.btnOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnOK.HelpNavigator"))));
            this.hlpMedium.SetHelpString(this.btnOK, resources.GetString("btnOK.HelpString"));
            this.btnOK.Image = global::Visual_File_Splitter.Properties.Resources.OK_16x16;
            this.btnOK.Name = "btnOK";
            this.hlpMedium.SetShowHelp(this.btnOK, ((bool)(resources.GetObject("btnOK.ShowHelp"))));
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gpbMain
            // 
            this.gpbMain.AccessibleDescription = null;
            this.gpbMain.AccessibleName = null;
            resources.ApplyResources(this.gpbMain, "gpbMain");
            this.gpbMain.BackgroundImage = null;
            this.gpbMain.Controls.Add(this.nudByte);
            this.gpbMain.Controls.Add(this.lblByte);
            this.gpbMain.Controls.Add(this.txtName);
            this.gpbMain.Controls.Add(this.lblName);
            this.gpbMain.Font = null;
            this.hlpMedium.SetHelpKeyword(this.gpbMain, null);
            this.hlpMedium.SetHelpNavigator(this.gpbMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gpbMain.HelpNavigator"))));
            this.hlpMedium.SetHelpString(this.gpbMain, null);
            this.gpbMain.Name = "gpbMain";
            this.hlpMedium.SetShowHelp(this.gpbMain, ((bool)(resources.GetObject("gpbMain.ShowHelp"))));
            this.gpbMain.TabStop = false;
            // 
            // nudByte
            // 
            this.nudByte.AccessibleDescription = null;
            this.nudByte.AccessibleName = null;
            resources.ApplyResources(this.nudByte, "nudByte");
            this.nudByte.Font = null;
            this.hlpMedium.SetHelpKeyword(this.nudByte, null);
            this.hlpMedium.SetHelpNavigator(this.nudByte, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("nudByte.HelpNavigator"))));
            this.hlpMedium.SetHelpString(this.nudByte, resources.GetString("nudByte.HelpString"));
            this.nudByte.Increment = new decimal(new int[] { 1024, 0, 0, 0 });
            this.nudByte.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            this.nudByte.Minimum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.nudByte.Name = "nudByte";
            this.hlpMedium.SetShowHelp(this.nudByte, ((bool)(resources.GetObject("nudByte.ShowHelp"))));
            this.nudByte.Value = new decimal(new int[] { 1024, 0, 0, 0 });
            this.nudByte.ValueChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblByte
            // 
            this.lblByte.AccessibleDescription = null;
            this.lblByte.AccessibleName = null;
            resources.ApplyResources(this.lblByte, "lblByte");
            this.lblByte.Font = null;
            this.hlpMedium.SetHelpKeyword(this.lblByte, null);
            this.hlpMedium.SetHelpNavigator(this.lblByte, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblByte.HelpNavigator"))));
            this.hlpMedium.SetHelpString(this.lblByte, null);
            this.lblByte.Name = "lblByte";
            this.hlpMedium.SetShowHelp(this.lblByte, ((bool)(resources.GetObject("lblByte.ShowHelp"))));
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = null;
            this.txtName.AccessibleName = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.BackgroundImage = null;
            this.txtName.Font = null;
            this.hlpMedium.SetHelpKeyword(this.txtName, null);
            this.hlpMedium.SetHelpNavigator(this.txtName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtName.HelpNavigator"))));
            this.hlpMedium.SetHelpString(this.txtName, resources.GetString("txtName.HelpString"));
            this.txtName.Name = "txtName";
            this.hlpMedium.SetShowHelp(this.txtName, ((bool)(resources.GetObject("txtName.ShowHelp"))));
            this.txtName.TextChanged += new System.EventHandler(this.Item_Changed);
            // 
            // lblName
            // 
            this.lblName.AccessibleDescription = null;
            this.lblName.AccessibleName = null;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Font = null;
            this.hlpMedium.SetHelpKeyword(this.lblName, null);
            this.hlpMedium.SetHelpNavigator(this.lblName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblName.HelpNavigator"))));
            this.hlpMedium.SetHelpString(this.lblName, null);
            this.lblName.Name = "lblName";
            this.hlpMedium.SetShowHelp(this.lblName, ((bool)(resources.GetObject("lblName.ShowHelp"))));
            // 
            // hlpMedium
            // 
            this.hlpMedium.HelpNamespace = null;
            // 
            // SizeDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.gpbMain);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.hlpMedium.SetHelpKeyword(this, null);
            this.hlpMedium.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hlpMedium.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SizeDialog";
            this.hlpMedium.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.gpbMain.ResumeLayout(false);
            this.gpbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudByte)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Toolbox.BButton btnCancel;
        private Toolbox.BButton btnOK;
        private System.Windows.Forms.GroupBox gpbMain;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblByte;
        private System.Windows.Forms.TextBox txtName;
        private Toolbox.BNumericUpDown nudByte;
        private System.Windows.Forms.HelpProvider hlpMedium;
    }
}
