namespace CB_Macro.Rules.Macro.CopyFolder {
    partial class MRuleCopyFolderSetupDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.lstSourceError = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.lblSourceError = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowseDestinationFolder = new DevExpress.XtraEditors.SimpleButton();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuFolder = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnBrowseSourceFolder = new DevExpress.XtraEditors.SimpleButton();
            this.lstDestinationError = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDestinationError = new DevExpress.XtraEditors.LabelControl();
            this.txtSampleDestinationFolder = new DevExpress.XtraEditors.LabelControl();
            this.btnDestinationFolder = new DevExpress.XtraEditors.SimpleButton();
            this.txtDestinationFolder = new DevExpress.XtraEditors.TextEdit();
            this.lblDestinationFolder = new DevExpress.XtraEditors.LabelControl();
            this.txtSampleSourceFolder = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnSourceFolder = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtSourceFolder = new DevExpress.XtraEditors.TextEdit();
            this.lblSourceFolder = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSourceError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDestinationError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lstSourceError
            // 
            this.lstSourceError.Location = new System.Drawing.Point(170, 81);
            this.lstSourceError.Name = "lstSourceError";
            this.lstSourceError.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSourceError.Properties.DropDownRows = 15;
            this.lstSourceError.Properties.Items.AddRange(new object[] {
            "Continue",
            "Abort export"});
            this.lstSourceError.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSourceError.Size = new System.Drawing.Size(150, 20);
            this.lstSourceError.TabIndex = 41;
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // lblSourceError
            // 
            this.lblSourceError.Location = new System.Drawing.Point(13, 84);
            this.lblSourceError.Name = "lblSourceError";
            this.lblSourceError.Size = new System.Drawing.Size(138, 13);
            this.lblSourceError.TabIndex = 40;
            this.lblSourceError.Text = "W&hen source does not exist:";
            // 
            // btnBrowseDestinationFolder
            // 
            this.btnBrowseDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseDestinationFolder.Location = new System.Drawing.Point(557, 118);
            this.btnBrowseDestinationFolder.Name = "btnBrowseDestinationFolder";
            this.btnBrowseDestinationFolder.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseDestinationFolder.TabIndex = 39;
            this.btnBrowseDestinationFolder.Text = "B&rowse...";
            this.btnBrowseDestinationFolder.Click += new System.EventHandler(this.btnBrowseDestinationFolder_Click);
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.MaxItemId = 0;
            this.barManagerForPopupMenu.ToolTipController = this.toolTipControllerForPopupMenu;
            this.barManagerForPopupMenu.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManagerForPopupMenu_HighlightedLinkChanged);
            // 
            // popupMenuFolder
            // 
            this.popupMenuFolder.Manager = this.barManagerForPopupMenu;
            this.popupMenuFolder.Name = "popupMenuFolder";
            // 
            // btnBrowseSourceFolder
            // 
            this.btnBrowseSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseSourceFolder.Location = new System.Drawing.Point(557, 34);
            this.btnBrowseSourceFolder.Name = "btnBrowseSourceFolder";
            this.btnBrowseSourceFolder.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseSourceFolder.TabIndex = 38;
            this.btnBrowseSourceFolder.Text = "&Browse...";
            this.btnBrowseSourceFolder.Click += new System.EventHandler(this.btnBrowseSourceFolder_Click);
            // 
            // lstDestinationError
            // 
            this.lstDestinationError.Location = new System.Drawing.Point(170, 165);
            this.lstDestinationError.Name = "lstDestinationError";
            this.lstDestinationError.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDestinationError.Properties.DropDownRows = 15;
            this.lstDestinationError.Properties.Items.AddRange(new object[] {
            "Overwrite it",
            "Continue",
            "Abort export"});
            this.lstDestinationError.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDestinationError.Size = new System.Drawing.Size(150, 20);
            this.lstDestinationError.TabIndex = 35;
            // 
            // lblDestinationError
            // 
            this.lblDestinationError.Location = new System.Drawing.Point(13, 168);
            this.lblDestinationError.Name = "lblDestinationError";
            this.lblDestinationError.Size = new System.Drawing.Size(96, 13);
            this.lblDestinationError.TabIndex = 34;
            this.lblDestinationError.Text = "&When target exists:";
            // 
            // txtSampleDestinationFolder
            // 
            this.txtSampleDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleDestinationFolder.Appearance.Options.UseTextOptions = true;
            this.txtSampleDestinationFolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtSampleDestinationFolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleDestinationFolder.Location = new System.Drawing.Point(173, 142);
            this.txtSampleDestinationFolder.Name = "txtSampleDestinationFolder";
            this.txtSampleDestinationFolder.Size = new System.Drawing.Size(570, 20);
            this.txtSampleDestinationFolder.TabIndex = 33;
            // 
            // btnDestinationFolder
            // 
            this.btnDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDestinationFolder.Location = new System.Drawing.Point(653, 118);
            this.btnDestinationFolder.Name = "btnDestinationFolder";
            this.btnDestinationFolder.Size = new System.Drawing.Size(90, 23);
            this.btnDestinationFolder.TabIndex = 32;
            this.btnDestinationFolder.Text = "S&etup...";
            this.btnDestinationFolder.Click += new System.EventHandler(this.btnDestinationFolder_Click);
            // 
            // txtDestinationFolder
            // 
            this.txtDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestinationFolder.Location = new System.Drawing.Point(170, 119);
            this.txtDestinationFolder.Name = "txtDestinationFolder";
            this.txtDestinationFolder.Size = new System.Drawing.Size(381, 20);
            this.txtDestinationFolder.TabIndex = 31;
            this.txtDestinationFolder.EditValueChanged += new System.EventHandler(this.txtDestinationFolder_EditValueChanged);
            // 
            // lblDestinationFolder
            // 
            this.lblDestinationFolder.Location = new System.Drawing.Point(13, 122);
            this.lblDestinationFolder.Name = "lblDestinationFolder";
            this.lblDestinationFolder.Size = new System.Drawing.Size(36, 13);
            this.lblDestinationFolder.TabIndex = 30;
            this.lblDestinationFolder.Text = "&Target:";
            // 
            // txtSampleSourceFolder
            // 
            this.txtSampleSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleSourceFolder.Appearance.Options.UseTextOptions = true;
            this.txtSampleSourceFolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtSampleSourceFolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleSourceFolder.Location = new System.Drawing.Point(173, 58);
            this.txtSampleSourceFolder.Name = "txtSampleSourceFolder";
            this.txtSampleSourceFolder.Size = new System.Drawing.Size(570, 20);
            this.txtSampleSourceFolder.TabIndex = 29;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(13, 15);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 23;
            this.lblDescription.Text = "&Description:";
            // 
            // btnSourceFolder
            // 
            this.btnSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSourceFolder.Location = new System.Drawing.Point(653, 34);
            this.btnSourceFolder.Name = "btnSourceFolder";
            this.btnSourceFolder.Size = new System.Drawing.Size(90, 23);
            this.btnSourceFolder.TabIndex = 28;
            this.btnSourceFolder.Text = "&Setup...";
            this.btnSourceFolder.Click += new System.EventHandler(this.btnSourceFolder_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(653, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(557, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 36;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtSourceFolder
            // 
            this.txtSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSourceFolder.Location = new System.Drawing.Point(170, 35);
            this.txtSourceFolder.Name = "txtSourceFolder";
            this.txtSourceFolder.Size = new System.Drawing.Size(381, 20);
            this.txtSourceFolder.TabIndex = 27;
            this.txtSourceFolder.EditValueChanged += new System.EventHandler(this.txtSourceFolder_EditValueChanged);
            // 
            // lblSourceFolder
            // 
            this.lblSourceFolder.Location = new System.Drawing.Point(13, 38);
            this.lblSourceFolder.Name = "lblSourceFolder";
            this.lblSourceFolder.Size = new System.Drawing.Size(37, 13);
            this.lblSourceFolder.TabIndex = 26;
            this.lblSourceFolder.Text = "S&ource:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(170, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(573, 20);
            this.txtDescription.TabIndex = 25;
            // 
            // tipDescription
            // 
            this.tipDescription.EditValue = global::CB_Macro.Properties.Resources.Info;
            this.tipDescription.Location = new System.Drawing.Point(88, 9);
            this.tipDescription.Name = "tipDescription";
            this.tipDescription.Properties.AllowFocused = false;
            this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
            this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDescription.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Describe the purpose of the rule here (optional). ";
            superToolTip1.Items.Add(toolTipItem1);
            this.tipDescription.SuperTip = superToolTip1;
            this.tipDescription.TabIndex = 24;
            // 
            // MRuleCopyFolderSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(755, 231);
            this.Controls.Add(this.lstSourceError);
            this.Controls.Add(this.lblSourceError);
            this.Controls.Add(this.btnBrowseDestinationFolder);
            this.Controls.Add(this.btnBrowseSourceFolder);
            this.Controls.Add(this.lstDestinationError);
            this.Controls.Add(this.lblDestinationError);
            this.Controls.Add(this.txtSampleDestinationFolder);
            this.Controls.Add(this.btnDestinationFolder);
            this.Controls.Add(this.txtDestinationFolder);
            this.Controls.Add(this.lblDestinationFolder);
            this.Controls.Add(this.txtSampleSourceFolder);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnSourceFolder);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtSourceFolder);
            this.Controls.Add(this.lblSourceFolder);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MRuleCopyFolderSetupDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy Folder - Setup";
            this.Load += new System.EventHandler(this.MRuleCopyFolderSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstSourceError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDestinationError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit lstSourceError;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private DevExpress.XtraEditors.LabelControl lblSourceError;
        private DevExpress.XtraEditors.SimpleButton btnBrowseDestinationFolder;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenuFolder;
        private DevExpress.XtraEditors.SimpleButton btnBrowseSourceFolder;
        private DevExpress.XtraEditors.ComboBoxEdit lstDestinationError;
        private DevExpress.XtraEditors.LabelControl lblDestinationError;
        private DevExpress.XtraEditors.LabelControl txtSampleDestinationFolder;
        private DevExpress.XtraEditors.SimpleButton btnDestinationFolder;
        private DevExpress.XtraEditors.TextEdit txtDestinationFolder;
        private DevExpress.XtraEditors.LabelControl lblDestinationFolder;
        private DevExpress.XtraEditors.LabelControl txtSampleSourceFolder;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.SimpleButton btnSourceFolder;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.TextEdit txtSourceFolder;
        private DevExpress.XtraEditors.LabelControl lblSourceFolder;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
    }
}
