/*
 * Lets the user edit a copy-folder rule's source and destination folders, the two error modes and
 * a description. The constructor fills the controls from the rule, turning each stored folder into
 * editable text through the batch or document evaluator chosen by m_Batch; the folder properties
 * turn the text back through the same evaluator. One popup menu serves both folder boxes, and
 * m_Menu records which box it and the sample preview currently target. Each edit re-evaluates that
 * box into the label beneath it, and OK checks both folders before letting the dialog close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraBars;

using CB_Macro.Rules.Macro.CopyFile;

namespace CB_Macro.Rules.Macro.CopyFolder {
    public partial class MRuleCopyFolderSetupDialog : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Setup time passed to the evaluator when building sample folders.
        /// </summary>
        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        /// <summary>
        /// Each index field name prefixed with "@", passed as the index values when evaluating
        /// samples.
        /// </summary>
        private readonly List<string> m_IndexFieldValues;
        /// <summary>
        /// 0 selects the source box and its sample label, 1 the destination pair; it indexes the
        /// arrays in UpdateSampleFolder and picks the box in popupMenuFolder_ItemClick.
        /// </summary>
        private int m_Menu;

        /// <summary>
        /// btnOK_Click and the browse handler treat an exception from this getter as invalid text.
        /// </summary>
        internal string SourceFolder {
            get {
                return (m_Batch) ? EvaluateBatchCopyFile.Instance.Normalize(txtSourceFolder.Text.Trim()) :
                                   EvaluateDocumentCopyFile.Instance.Normalize(txtSourceFolder.Text.Trim());
            }
        }
        /// <summary>
        /// The combo index is cast straight to the enum, so the order of the combo's items must
        /// match the enum's values.
        /// </summary>
        internal MRuleCopyFolder.SourceErrorMode SourceError {
            get { return (MRuleCopyFolder.SourceErrorMode)lstSourceError.SelectedIndex; }
        }

        internal string DestinationFolder {
            get {
                return (m_Batch) ? EvaluateBatchCopyFile.Instance.Normalize(txtDestinationFolder.Text.Trim()) :
                                   EvaluateDocumentCopyFile.Instance.Normalize(txtDestinationFolder.Text.Trim());
            }
        }
        internal MRuleCopyFolder.DestinationErrorMode DestinationError {
            get { return (MRuleCopyFolder.DestinationErrorMode)lstDestinationError.SelectedIndex; }
        }
        internal string Description { get { return txtDescription.Text; } }

        /// <summary>
        /// Setting the folder texts below raises their EditValueChanged handlers, which set m_Menu
        /// and evaluate samples, so the index values, setup time and batch flag are assigned before
        /// those texts.
        /// </summary>
        internal MRuleCopyFolderSetupDialog(DateTime setupStart, bool batch, List<string> indexFieldNames, MRuleCopyFolder rule) {
            InitializeComponent();
            m_IndexFieldValues = new List<string>();
            foreach (string indexFieldName in indexFieldNames) m_IndexFieldValues.Add("@" + indexFieldName);

            barManagerForPopupMenu.ForceLinkCreate();

            m_SetupStart = setupStart;
            m_Batch = batch;
            if (m_Batch) {
                EvaluateBatchCopyFile.Instance.UpdateMenu(popupMenuFolder, popupMenuFolder_ItemClick, indexFieldNames);

                txtSourceFolder.Text = EvaluateBatchCopyFile.Instance.Localize(rule.SourceFolder);
                txtDestinationFolder.Text = EvaluateBatchCopyFile.Instance.Localize(rule.DestinationFolder);
            } else {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuFolder, popupMenuFolder_ItemClick, indexFieldNames);

                txtSourceFolder.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.SourceFolder);
                txtDestinationFolder.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.DestinationFolder);
            }

            // Same index-to-enum correspondence as the SourceError getter, in the other direction.
            lstSourceError.SelectedIndex = (int) rule.SourceError;
            lstDestinationError.SelectedIndex = (int)rule.DestinationError;
            txtDescription.Text = rule.Description;
        }

        /// <summary>
        /// The form can widen up to the screen's working area but its height stays fixed at the
        /// designed height.
        /// </summary>
        private void MRuleCopyFolderSetupDialog_Load(object sender, EventArgs e) {
            Screen currentScreen = Screen.FromControl(this);
            this.MaximumSize = new Size(currentScreen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, DevExpress.XtraBars.HighlightedLinkChangedEventArgs e) {
            GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        /// <summary>
        /// Menu items picked next are inserted into the source box.
        /// </summary>
        private void btnSourceFolder_Click(object sender, EventArgs e) {
            m_Menu = 0;
            GALRANIA.Common.Utilities.ShowMenu(this, btnSourceFolder, popupMenuFolder);
        }

        /// <summary>
        /// Marks the source pair as current so UpdateSampleFolder refreshes the source sample.
        /// </summary>
        private void txtSourceFolder_EditValueChanged(object sender, EventArgs e) {
            m_Menu = 0;
            UpdateSampleFolder();
        }

        private void btnBrowseSourceFolder_Click(object sender, EventArgs e) {
            bool selectMyDocuments = false;
            try {
                // True when normalizing changes the text beyond surrounding double quotes; if
                // normalizing throws, the flag stays false.
                selectMyDocuments = SourceFolder.Trim('"') != txtSourceFolder.Text;
            } catch (Exception) {
            }

            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                // Starts at the user's documents folder unless the raw text is unchanged by
                // normalizing and names an existing directory.
                d.SelectedPath = (selectMyDocuments || !System.IO.Directory.Exists(txtSourceFolder.Text)) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) :
                                                                                                            txtSourceFolder.Text;
                if (DialogResult.OK == d.ShowDialog()) txtSourceFolder.Text = d.SelectedPath;
            }
        }

        /// <summary>
        /// Menu items picked next are inserted into the destination box.
        /// </summary>
        private void btnDestinationFolder_Click(object sender, EventArgs e) {
            m_Menu = 1;
            GALRANIA.Common.Utilities.ShowMenu(this, btnDestinationFolder, popupMenuFolder);
        }

        private void txtDestinationFolder_EditValueChanged(object sender, EventArgs e) {
            m_Menu = 1;
            UpdateSampleFolder();
        }

        /// <summary>
        /// Mirrors btnBrowseSourceFolder_Click for the destination box.
        /// </summary>
        private void btnBrowseDestinationFolder_Click(object sender, EventArgs e) {
            bool selectMyDocuments = false;
            try {
                selectMyDocuments = DestinationFolder.Trim('"') != txtDestinationFolder.Text;
            } catch (Exception) {
            }

            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                d.SelectedPath = (selectMyDocuments || !System.IO.Directory.Exists(txtDestinationFolder.Text)) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) :
                                                                                                            txtDestinationFolder.Text;
                if (DialogResult.OK == d.ShowDialog()) txtDestinationFolder.Text = d.SelectedPath;
            }
        }

        /// <summary>
        /// m_Menu was set by the last setup click or edit, so the item goes to that box.
        /// </summary>
        private void popupMenuFolder_ItemClick(object sender, ItemClickEventArgs e) {
            GALRANIA.Common.EvaluateText.UpdateText(((m_Menu == 0) ? txtSourceFolder : txtDestinationFolder), e.Item);
        }

        private void UpdateSampleFolder() {
            // Both arrays are in source-then-destination order so m_Menu picks the matching editor
            // and label.
            DevExpress.XtraEditors.TextEdit e = new DevExpress.XtraEditors.TextEdit[] { txtSourceFolder, txtDestinationFolder }[m_Menu];
            DevExpress.XtraEditors.LabelControl l = new DevExpress.XtraEditors.LabelControl[] { txtSampleSourceFolder, txtSampleDestinationFolder }[m_Menu];
            
            try {
                // Evaluates the normalized text with fixed sample arguments and the setup time;
                // document mode passes two extra numbers.
                l.Text = (m_Batch) ? EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(e.Text),
                                                                             "Batch001", m_SetupStart,
                                                                             m_IndexFieldValues) :
                                     EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(e.Text),
                                                                                "Batch001", m_SetupStart, 12345, 456,
                                                                                m_IndexFieldValues);
                // A '<' anywhere in the result turns the editor text red; otherwise it takes the
                // label's colour.
                e.Properties.Appearance.ForeColor = (-1 == l.Text.IndexOf('<')) ? l.Appearance.ForeColor : Color.Red;
            } catch (Exception) {
                // On any exception from normalizing or evaluating, the sample is cleared and the
                // editor text turns red.
                l.Text = string.Empty;
                e.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // Keeps the dialog open; only the last step after all checks sets OK.
            DialogResult = DialogResult.None;

            try {
                // Reading the property only runs normalization; any failure is reported as an
                // invalid folder.
                try {
                    string normalizedFolder = SourceFolder;
                } catch (Exception) {
                    txtSourceFolder.Focus();
                    throw new Exception("Invalid folder");
                }
                // Text that normalizes to null or empty is rejected as missing.
                if (string.IsNullOrEmpty(SourceFolder)) {
                    txtSourceFolder.Focus();
                    throw new Exception("Please enter the folder.");
                }


                try {
                    string normalizedFolder = DestinationFolder;
                } catch (Exception) {
                    txtDestinationFolder.Focus();
                    throw new Exception("Invalid folder");
                }
                if (string.IsNullOrEmpty(DestinationFolder)) {
                    txtDestinationFolder.Focus();
                    throw new Exception("Please enter the folder.");
                }

                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                // Every failed check ends here: the message is shown, focus stays on the offending
                // box, and the dialog remains open.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text);
            }
        }
    }
}
