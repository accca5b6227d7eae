using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace CB_Macro.Rules.Macro.CopyFile
{
    public partial class MRuleCopyFileSetupDialog : XtraForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.txtSampleSourceFileName = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnSourceFileName = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtSourceFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblSourceFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtSampleDestinationFileName = new DevExpress.XtraEditors.LabelControl();
            this.btnDestinationFileName = new DevExpress.XtraEditors.SimpleButton();
            this.txtDestinationFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblDestinationFileName = new DevExpress.XtraEditors.LabelControl();
            this.lstDestinationError = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDestinationError = new DevExpress.XtraEditors.LabelControl();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuFileName = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnBrowseSourceFileName = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseDestinationFileName = new DevExpress.XtraEditors.SimpleButton();
            this.lstSourceError = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSourceError = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDestinationError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSourceError.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSampleSourceFileName
            // 
            this.txtSampleSourceFileName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSampleSourceFileName.Appearance.Options.UseTextOptions = true;
            this.txtSampleSourceFileName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtSampleSourceFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleSourceFileName.Location = new System.Drawing.Point(173, 58);
            this.txtSampleSourceFileName.Name = "txtSampleSourceFileName";
            this.txtSampleSourceFileName.Size = new System.Drawing.Size(570, 20);
            this.txtSampleSourceFileName.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(13, 15);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "&Description:";
            // 
            // btnSourceFileName
            // 
            this.btnSourceFileName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSourceFileName.Location = new System.Drawing.Point(653, 34);
            this.btnSourceFileName.Name = "btnSourceFileName";
            this.btnSourceFileName.Size = new System.Drawing.Size(90, 23);
            this.btnSourceFileName.TabIndex = 5;
            this.btnSourceFileName.Text = "&Setup...";
            this.btnSourceFileName.Click += new System.EventHandler(this.btnSourceFileName_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(653, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(557, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtSourceFileName
            // 
            this.txtSourceFileName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSourceFileName.Location = new System.Drawing.Point(170, 35);
            this.txtSourceFileName.Name = "txtSourceFileName";
            this.txtSourceFileName.Size = new System.Drawing.Size(381, 20);
            this.txtSourceFileName.TabIndex = 4;
            this.txtSourceFileName.EditValueChanged += new System.EventHandler(this.txtSourceFileName_EditValueChanged);
            // 
            // lblSourceFileName
            // 
            this.lblSourceFileName.Location = new System.Drawing.Point(13, 38);
            this.lblSourceFileName.Name = "lblSourceFileName";
            this.lblSourceFileName.Size = new System.Drawing.Size(37, 13);
            this.lblSourceFileName.TabIndex = 3;
            this.lblSourceFileName.Text = "S&ource:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(170, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(573, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // txtSampleDestinationFileName
            // 
            this.txtSampleDestinationFileName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSampleDestinationFileName.Appearance.Options.UseTextOptions = true;
            this.txtSampleDestinationFileName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtSampleDestinationFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleDestinationFileName.Location = new System.Drawing.Point(173, 142);
            this.txtSampleDestinationFileName.Name = "txtSampleDestinationFileName";
            this.txtSampleDestinationFileName.Size = new System.Drawing.Size(570, 20);
            this.txtSampleDestinationFileName.TabIndex = 10;
            // 
            // btnDestinationFileName
            // 
            this.btnDestinationFileName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDestinationFileName.Location = new System.Drawing.Point(653, 118);
            this.btnDestinationFileName.Name = "btnDestinationFileName";
            this.btnDestinationFileName.Size = new System.Drawing.Size(90, 23);
            this.btnDestinationFileName.TabIndex = 9;
            this.btnDestinationFileName.Text = "S&etup...";
            this.btnDestinationFileName.Click += new System.EventHandler(this.btnDestinationFileName_Click);
            // 
            // txtDestinationFileName
            // 
            this.txtDestinationFileName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtDestinationFileName.Location = new System.Drawing.Point(170, 119);
            this.txtDestinationFileName.Name = "txtDestinationFileName";
            this.txtDestinationFileName.Size = new System.Drawing.Size(381, 20);
            this.txtDestinationFileName.TabIndex = 8;
            this.txtDestinationFileName.EditValueChanged += new System.EventHandler(this.txtDestinationFileName_EditValueChanged);
            // 
            // lblDestinationFileName
            // 
            this.lblDestinationFileName.Location = new System.Drawing.Point(13, 122);
            this.lblDestinationFileName.Name = "lblDestinationFileName";
            this.lblDestinationFileName.Size = new System.Drawing.Size(36, 13);
            this.lblDestinationFileName.TabIndex = 7;
            this.lblDestinationFileName.Text = "&Target:";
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
            this.lstDestinationError.TabIndex = 12;
            // 
            // lblDestinationError
            // 
            this.lblDestinationError.Location = new System.Drawing.Point(13, 168);
            this.lblDestinationError.Name = "lblDestinationError";
            this.lblDestinationError.Size = new System.Drawing.Size(96, 13);
            this.lblDestinationError.TabIndex = 11;
            this.lblDestinationError.Text = "&When target exists:";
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
            this.tipDescription.TabIndex = 1;
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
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
            // popupMenuFileName
            // 
            this.popupMenuFileName.Manager = this.barManagerForPopupMenu;
            this.popupMenuFileName.Name = "popupMenuFileName";
            // 
            // btnBrowseSourceFileName
            // 
            this.btnBrowseSourceFileName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnBrowseSourceFileName.Location = new System.Drawing.Point(557, 34);
            this.btnBrowseSourceFileName.Name = "btnBrowseSourceFileName";
            this.btnBrowseSourceFileName.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseSourceFileName.TabIndex = 15;
            this.btnBrowseSourceFileName.Text = "&Browse...";
            this.btnBrowseSourceFileName.Click += new System.EventHandler(this.btnBrowseSourceFileName_Click);
            // 
            // btnBrowseDestinationFileName
            // 
            this.btnBrowseDestinationFileName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnBrowseDestinationFileName.Location = new System.Drawing.Point(557, 118);
            this.btnBrowseDestinationFileName.Name = "btnBrowseDestinationFileName";
            this.btnBrowseDestinationFileName.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseDestinationFileName.TabIndex = 16;
            this.btnBrowseDestinationFileName.Text = "B&rowse...";
            this.btnBrowseDestinationFileName.Click += new System.EventHandler(this.btnBrowseDestinationFileName_Click);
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
            this.lstSourceError.TabIndex = 18;
            // 
            // lblSourceError
            // 
            this.lblSourceError.Location = new System.Drawing.Point(13, 84);
            this.lblSourceError.Name = "lblSourceError";
            this.lblSourceError.Size = new System.Drawing.Size(138, 13);
            this.lblSourceError.TabIndex = 17;
            this.lblSourceError.Text = "W&hen source does not exist:";
            // 
            // MRuleCopyFileSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(755, 231);
            this.Controls.Add(this.lstSourceError);
            this.Controls.Add(this.lblSourceError);
            this.Controls.Add(this.btnBrowseDestinationFileName);
            this.Controls.Add(this.btnBrowseSourceFileName);
            this.Controls.Add(this.lstDestinationError);
            this.Controls.Add(this.lblDestinationError);
            this.Controls.Add(this.txtSampleDestinationFileName);
            this.Controls.Add(this.btnDestinationFileName);
            this.Controls.Add(this.txtDestinationFileName);
            this.Controls.Add(this.lblDestinationFileName);
            this.Controls.Add(this.txtSampleSourceFileName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnSourceFileName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtSourceFileName);
            this.Controls.Add(this.lblSourceFileName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MRuleCopyFileSetupDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy File - Setup";
            this.Load += new System.EventHandler(this.MRuleCopyFileSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDestinationError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSourceError.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private LabelControl txtSampleSourceFileName;
        private LabelControl lblDescription;
        private SimpleButton btnSourceFileName;

        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TextEdit txtSourceFileName;
        private LabelControl lblSourceFileName;
        private TextEdit txtDescription;
        private PictureEdit tipDescription;
        private LabelControl txtSampleDestinationFileName;
        private SimpleButton btnDestinationFileName;
        private TextEdit txtDestinationFileName;
        private LabelControl lblDestinationFileName;
        private ComboBoxEdit lstDestinationError;
        private LabelControl lblDestinationError;

        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenuFileName;

        private SimpleButton btnBrowseDestinationFileName;
        private SimpleButton btnBrowseSourceFileName;
        private ComboBoxEdit lstSourceError;
        private LabelControl lblSourceError;
    }
}
