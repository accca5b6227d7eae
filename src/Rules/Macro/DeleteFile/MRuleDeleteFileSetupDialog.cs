/*
 * Edits the settings of a delete-file rule in a DevExpress dialog: a file name pattern, what to do
 * when the file is missing or in use, and a description. The constructor fills the controls from
 * the rule and builds the insert menu for the file name. A batch flag picks one of two evaluators
 * for loading, normalizing and previewing the name. Each change to the name refreshes a sample
 * preview. OK checks the name before the dialog closes, and the edited values are read back
 * through the internal properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_Macro.Rules.Macro.CopyFile;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

// ReSharper disable once CheckNamespace
namespace CB_Macro.Rules.Macro.DeleteFile
{
    public class MRuleDeleteFileSetupDialog : XtraForm
    {
        #region Data

        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        private readonly List<string> m_IndexFieldValues;

        private IContainer components;
        private ComboBoxEdit m_lstExists;
        private BarManager m_BarMgrPopup;
        private BarDockControl m_barDockControlTop;
        private BarDockControl m_barDockControlBottom;
        private BarDockControl m_barDockControlLeft;
        private BarDockControl m_barDockControlRight;
        private ToolTipController m_ToolTipPopup;
        private LabelControl m_lblExists;
        private PopupMenu m_MnuPopupFileName;
        private LabelControl m_txtSampleFileName;
        private LabelControl m_lblDescription;
        private SimpleButton m_btnFileName;
        private SimpleButton m_btnCancel;
        private SimpleButton m_btnOK;
        private TextEdit m_txtFileName;
        private LabelControl m_lblFileName;
        private TextEdit m_txtDescription;
        private PictureEdit m_tipDescription;
        private SimpleButton m_btnBrowseFileName;
        private ComboBoxEdit m_lstInUse;
        private LabelControl m_lblInUse;

        #endregion

        #region Properties

        internal string FileName
        {
            get
            {
                // The name is trimmed and then normalized by the same evaluator that m_Batch
                // chooses elsewhere. The getter can throw: btnOK_Click treats that as an invalid
                // name, and btnBrowseFileName_Click ignores it.
                return m_Batch ? EvaluateBatchCopyFile.Instance.Normalize(m_txtFileName.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(m_txtFileName.Text.Trim());
            }
        }

        internal MRuleDeleteFile.ErrorMode Exists
        {
            // The selected index is cast straight to the enum, and the constructor does the
            // reverse cast. The combo items must therefore stay in the same order as the ErrorMode
            // values.
            get { return (MRuleDeleteFile.ErrorMode)m_lstExists.SelectedIndex; }
        }
        internal MRuleDeleteFile.ErrorMode InUse
        {
            get { return (MRuleDeleteFile.ErrorMode)m_lstInUse.SelectedIndex; }
        }

        internal string Description
        {
            get { return m_txtDescription.Text; }
        }

        #endregion

        #region Construction

        internal MRuleDeleteFileSetupDialog(DateTime setupStart, bool batch, List<string> indexFieldNames, MRuleDeleteFile rule)
        {
            InitializeComponent();
            m_IndexFieldValues = new List<string>();

            foreach (string name in indexFieldNames)
                m_IndexFieldValues.Add("@" + name);

            m_BarMgrPopup.ForceLinkCreate();

            m_SetupStart = setupStart;

            m_Batch = batch;
            // Batch rules and document rules use different evaluators. The same choice is made
            // again in FileName and UpdateSampleFileName, so all three places must agree.
            if (m_Batch)
            {
                EvaluateBatchCopyFile.Instance.UpdateMenu(m_MnuPopupFileName, popupMenuFileName_ItemClick,
                    indexFieldNames);

                // Assigning Text raises EditValueChanged, so the preview is built here.
                // m_SetupStart, m_Batch and m_IndexFieldValues are set before this line so that
                // UpdateSampleFileName can use them.
                m_txtFileName.Text = EvaluateBatchCopyFile.Instance.Localize(rule.FileName);
            }
            else
            {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(m_MnuPopupFileName, popupMenuFileName_ItemClick,
                    indexFieldNames);

                m_txtFileName.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.FileName);
            }

            m_lstExists.SelectedIndex = (int)rule.Exists;
            m_lstInUse.SelectedIndex = (int) rule.InUse;
            m_txtDescription.Text = rule.Description;
        }

        private void MRuleDeleteFileSetupDialog_Load(object sender, EventArgs e)
        {
            Screen screen = Screen.FromControl(this);
            // The minimum and maximum heights are equal, so the window can only be resized in
            // width, from its designed width up to the screen's working area.
            MaximumSize = new Size(screen.WorkingArea.Width, Size.Height);
            MinimumSize = new Size(Size.Width, Size.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            SuperToolTip superToolTipDescription = new SuperToolTip();
            ToolTipItem toolTipItemDescription = new ToolTipItem();
            m_lstExists = new ComboBoxEdit();
            m_BarMgrPopup = new BarManager(components);
            m_barDockControlTop = new BarDockControl();
            m_barDockControlBottom = new BarDockControl();
            m_barDockControlLeft = new BarDockControl();
            m_barDockControlRight = new BarDockControl();
            m_ToolTipPopup = new ToolTipController(components);
            m_lblExists = new LabelControl();
            m_MnuPopupFileName = new PopupMenu(components);
            m_txtSampleFileName = new LabelControl();
            m_lblDescription = new LabelControl();
            m_btnFileName = new SimpleButton();
            m_btnCancel = new SimpleButton();
            m_btnOK = new SimpleButton();
            m_txtFileName = new TextEdit();
            m_lblFileName = new LabelControl();
            m_txtDescription = new TextEdit();
            m_tipDescription = new PictureEdit();
            m_btnBrowseFileName = new SimpleButton();
            m_lstInUse = new ComboBoxEdit();
            m_lblInUse = new LabelControl();
            ((ISupportInitialize)m_lstExists.Properties).BeginInit();
            ((ISupportInitialize)m_BarMgrPopup).BeginInit();
            ((ISupportInitialize)m_MnuPopupFileName).BeginInit();
            ((ISupportInitialize)m_txtFileName.Properties).BeginInit();
            ((ISupportInitialize)m_txtDescription.Properties).BeginInit();
            ((ISupportInitialize)m_tipDescription.Properties).BeginInit();
            ((ISupportInitialize)m_lstInUse.Properties).BeginInit();
            SuspendLayout();
            //
            // lstExists
            //
            m_lstExists.Location = new Point(150, 81);
            m_lstExists.Name = "lstExists";
            m_lstExists.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            m_lstExists.Properties.DropDownRows = 15;
            m_lstExists.Properties.Items.AddRange(new object[] { "Continue", "Abort export" });
            m_lstExists.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            m_lstExists.Size = new Size(150, 20);
            m_lstExists.TabIndex = 9;
            //
            // barManagerForPopupMenu
            //
            m_BarMgrPopup.DockControls.Add(m_barDockControlTop);
            m_BarMgrPopup.DockControls.Add(m_barDockControlBottom);
            m_BarMgrPopup.DockControls.Add(m_barDockControlLeft);
            m_BarMgrPopup.DockControls.Add(m_barDockControlRight);
            m_BarMgrPopup.Form = this;
            m_BarMgrPopup.MaxItemId = 0;
            m_BarMgrPopup.ToolTipController = m_ToolTipPopup;
            m_BarMgrPopup.HighlightedLinkChanged += barManagerForPopupMenu_HighlightedLinkChanged;
            //
            // toolTipControllerForPopupMenu
            //
            m_ToolTipPopup.AutoPopDelay = 20000;
            //
            // lblExists
            //
            m_lblExists.Location = new Point(13, 84);
            m_lblExists.Name = "lblExists";
            m_lblExists.Size = new Size(120, 13);
            m_lblExists.TabIndex = 8;
            m_lblExists.Text = "&When file does not exist:";
            //
            // popupMenuFileName
            //
            m_MnuPopupFileName.Manager = m_BarMgrPopup;
            m_MnuPopupFileName.Name = "popupMenuFileName";
            //
            // txtSampleFileName
            //
            m_txtSampleFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_txtSampleFileName.Appearance.Options.UseTextOptions = true;
            m_txtSampleFileName.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            m_txtSampleFileName.AutoSizeMode = LabelAutoSizeMode.None;
            m_txtSampleFileName.Location = new Point(153, 58);
            m_txtSampleFileName.Name = "txtSampleFileName";
            m_txtSampleFileName.Size = new Size(590, 20);
            m_txtSampleFileName.TabIndex = 7;
            //
            // lblDescription
            //
            m_lblDescription.Location = new Point(13, 15);
            m_lblDescription.Name = "lblDescription";
            m_lblDescription.Size = new Size(57, 13);
            m_lblDescription.TabIndex = 0;
            m_lblDescription.Text = "&Description:";
            //
            // btnFileName
            //
            m_btnFileName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_btnFileName.Location = new Point(653, 34);
            m_btnFileName.Name = "btnFileName";
            m_btnFileName.Size = new Size(90, 23);
            m_btnFileName.TabIndex = 6;
            m_btnFileName.Text = "&Setup...";
            m_btnFileName.Click += btnFileName_Click;
            //
            // btnCancel
            //
            m_btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.Location = new Point(653, 135);
            m_btnCancel.Name = "btnCancel";
            m_btnCancel.Size = new Size(90, 23);
            m_btnCancel.TabIndex = 13;
            m_btnCancel.Text = "Cancel";
            //
            // btnOK
            //
            m_btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_btnOK.Location = new Point(557, 135);
            m_btnOK.Name = "btnOK";
            m_btnOK.Size = new Size(90, 23);
            m_btnOK.TabIndex = 12;
            m_btnOK.Text = "OK";
            m_btnOK.Click += btnOK_Click;
            //
            // txtFileName
            //
            m_txtFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_txtFileName.Location = new Point(150, 35);
            m_txtFileName.Name = "txtFileName";
            m_txtFileName.Size = new Size(401, 20);
            m_txtFileName.TabIndex = 4;
            m_txtFileName.EditValueChanged += txtFileName_EditValueChanged;
            //
            // lblFileName
            //
            m_lblFileName.Location = new Point(13, 38);
            m_lblFileName.Name = "lblFileName";
            m_lblFileName.Size = new Size(49, 13);
            m_lblFileName.TabIndex = 3;
            m_lblFileName.Text = "&File name:";
            //
            // txtDescription
            //
            m_txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_txtDescription.EditValue = "";
            m_txtDescription.Location = new Point(150, 12);
            m_txtDescription.Name = "txtDescription";
            m_txtDescription.Size = new Size(593, 20);
            m_txtDescription.TabIndex = 2;
            //
            // tipDescription
            //
            m_tipDescription.EditValue = Properties.Resources.Info;
            m_tipDescription.Location = new Point(88, 9);
            m_tipDescription.Name = "tipDescription";
            m_tipDescription.Properties.AllowFocused = false;
            m_tipDescription.Properties.Appearance.BackColor = Color.Transparent;
            m_tipDescription.Properties.Appearance.Options.UseBackColor = true;
            m_tipDescription.Properties.BorderStyle = BorderStyles.NoBorder;
            m_tipDescription.Size = new Size(24, 24);
            toolTipItemDescription.Text = "Describe the purpose of the rule here (optional). ";
            superToolTipDescription.Items.Add(toolTipItemDescription);
            m_tipDescription.SuperTip = superToolTipDescription;
            m_tipDescription.TabIndex = 1;
            //
            // btnBrowseFileName
            //
            m_btnBrowseFileName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_btnBrowseFileName.Location = new Point(557, 34);
            m_btnBrowseFileName.Name = "btnBrowseFileName";
            m_btnBrowseFileName.Size = new Size(90, 23);
            m_btnBrowseFileName.TabIndex = 5;
            m_btnBrowseFileName.Text = "&Browse...";
            m_btnBrowseFileName.Click += btnBrowseFileName_Click;
            //
            // lstInUse
            //
            m_lstInUse.Location = new Point(150, 127);
            m_lstInUse.Name = "lstInUse";
            m_lstInUse.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            m_lstInUse.Properties.DropDownRows = 15;
            m_lstInUse.Properties.Items.AddRange(new object[] { "Continue", "Abort export" });
            m_lstInUse.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            m_lstInUse.Size = new Size(150, 20);
            m_lstInUse.TabIndex = 11;
            //
            // lblInUse
            //
            m_lblInUse.Location = new Point(13, 107);
            m_lblInUse.Name = "lblInUse";
            m_lblInUse.Size = new Size(210, 13);
            m_lblInUse.TabIndex = 10;
            m_lblInUse.Text = "&When file is being used by another process:";
            //
            // MRuleDeleteFileSetupDialog
            //
            AcceptButton = m_btnOK;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = m_btnCancel;
            ClientSize = new Size(755, 170);
            Controls.Add(m_lstInUse);
            Controls.Add(m_lblInUse);
            Controls.Add(m_btnBrowseFileName);
            Controls.Add(m_lstExists);
            Controls.Add(m_lblExists);
            Controls.Add(m_txtSampleFileName);
            Controls.Add(m_lblDescription);
            Controls.Add(m_btnFileName);
            Controls.Add(m_btnCancel);
            Controls.Add(m_btnOK);
            Controls.Add(m_txtFileName);
            Controls.Add(m_lblFileName);
            Controls.Add(m_txtDescription);
            Controls.Add(m_tipDescription);
            Controls.Add(m_barDockControlLeft);
            Controls.Add(m_barDockControlRight);
            Controls.Add(m_barDockControlBottom);
            Controls.Add(m_barDockControlTop);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MRuleDeleteFileSetupDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Delete File - Setup";
            Load += MRuleDeleteFileSetupDialog_Load;
            ((ISupportInitialize)m_lstExists.Properties).EndInit();
            ((ISupportInitialize)m_BarMgrPopup).EndInit();
            ((ISupportInitialize)m_MnuPopupFileName).EndInit();
            ((ISupportInitialize)m_txtFileName.Properties).EndInit();
            ((ISupportInitialize)m_txtDescription.Properties).EndInit();
            ((ISupportInitialize)m_tipDescription.Properties).EndInit();
            ((ISupportInitialize)m_lstInUse.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Events

        private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
        {
            EvaluateText.ToolTip(m_BarMgrPopup, e.Link);
        }

        private void btnFileName_Click(object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, m_btnFileName, m_MnuPopupFileName);
        }

        private void txtFileName_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSampleFileName();
        }

        private void popupMenuFileName_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Inserts the token of the clicked menu item into the file name box.
            EvaluateText.UpdateText(m_txtFileName, e.Item);
        }

        private void UpdateSampleFileName()
        {
            try
            {
                // Evaluates the normalized pattern with fixed sample inputs: batch name
                // "Batch001", the setup start time and the "@" field names. Document rules also
                // get the numbers 12345 and 456.
                m_txtSampleFileName.Text = m_Batch ? EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(m_txtFileName.Text), "Batch001", m_SetupStart, m_IndexFieldValues) : EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(m_txtFileName.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                // If the result still contains '<', the file name text turns red. Otherwise it
                // takes the sample label's own text color.
                m_txtFileName.Properties.Appearance.ForeColor = m_txtSampleFileName.Text.Contains("<") ? Color.Red : m_txtSampleFileName.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // If evaluation fails, the preview is cleared and the name is shown in red, so
                // typing never raises an error.
                m_txtSampleFileName.Text = String.Empty;
                m_txtFileName.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        #endregion

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult of its own. Setting None keeps the dialog open
            // until every check passes.
            DialogResult = DialogResult.None;

            try
            {
                try
                {
                    // FileName is read only to see whether normalizing throws; the value is thrown
                    // away.
                    string fileName = FileName;
                }
                catch (Exception)
                {
                    m_txtFileName.Focus();
                    throw new Exception("Invalid file name");
                }

                if (string.IsNullOrEmpty(FileName))
                {
                    m_txtFileName.Focus();
                    throw new Exception("Please enter the file name.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                XtraMessageBox.Show(error.Message, Text);
            }
        }

        private void btnBrowseFileName_Click(object sender, EventArgs e)
        {
            bool overwriteInitialDir = false;

            try
            {
                // This is true when normalizing changes the text beyond its surrounding quotes, so
                // the box does not hold a plain path. It stays false if FileName throws.
                overwriteInitialDir = FileName.Trim('\"') != m_txtFileName.Text;
            }
            catch (Exception)
            {
            }

            // The dialog opens in the Personal folder unless the box holds an unchanged path to an
            // existing file. In that case it opens in that file's folder.
            using (var fileDialog = new OpenFileDialog
                              {
                                  InitialDirectory = (overwriteInitialDir || !File.Exists(m_txtFileName.Text)) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : Path.GetDirectoryName(m_txtFileName.Text)
                              })
            {
                if (DialogResult.OK == fileDialog.ShowDialog())
                    m_txtFileName.Text = fileDialog.FileName;
            }
        }

        #endregion
    }
}
