/*
 * Edits one copy-file rule: its description, source and target path templates, and what to do when
 * the source is missing or the target already exists. The batch flag picks which evaluator is used
 * everywhere: batch or document. That evaluator fills the shared popup menu, turns stored paths
 * into editable text, normalizes edited text back and builds the previews. Source and target share
 * one popup menu and one preview routine. m_Menu picks which one is meant: 0 for source, 1 for
 * target. Each Setup click or text edit sets m_Menu before the menu or preview uses it. OK runs
 * both paths through the normalizing properties and closes the dialog only if both are valid and
 * non-empty.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;

namespace CB_Macro.Rules.Macro.CopyFile
{
    public partial class MRuleCopyFileSetupDialog : XtraForm
    {
        internal MRuleCopyFileSetupDialog(DateTime setupStart, bool batch, List<string> indexFieldNames, MRuleCopyFile rule)
        {
            InitializeComponent();
            // Each index field becomes a sample value "@" plus its name, so field "Invoice"
            // previews as "@Invoice".
            m_IndexFieldValues = new List<string>();
            foreach (string indexFieldName in indexFieldNames)
                m_IndexFieldValues.Add("@" + indexFieldName);
            barManagerForPopupMenu.ForceLinkCreate();
            // m_Batch and the sample values must be set before the Text assignments below. Setting
            // Text raises EditValueChanged, and its handler builds the preview from these fields.
            m_SetupStart = setupStart;
            m_Batch = batch;
            if (m_Batch)
            {
                EvaluateBatchCopyFile.Instance.UpdateMenu(popupMenuFileName, popupMenuFileName_ItemClick, indexFieldNames);
                txtSourceFileName.Text = EvaluateBatchCopyFile.Instance.Localize(rule.SourceFileName);
                txtDestinationFileName.Text = EvaluateBatchCopyFile.Instance.Localize(rule.DestinationFileName);
            }
            else
            {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuFileName, popupMenuFileName_ItemClick, indexFieldNames);
                txtSourceFileName.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.SourceFileName);
                txtDestinationFileName.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.DestinationFileName);
            }
            // Casting the enum to an index assumes the combo items follow the enum order. Source
            // lists "Continue", "Abort export"; target lists "Overwrite it", "Continue", "Abort
            // export".
            lstSourceError.SelectedIndex = (int)rule.SourceError;
            lstDestinationError.SelectedIndex = (int)rule.DestinationError;
            txtDescription.Text = rule.Description;
        }

        internal string SourceFileName
        {
            get
            {
                // Normalize may throw on malformed text, and btnOK_Click relies on that to report
                // an invalid path.
                return m_Batch ? EvaluateBatchCopyFile.Instance.Normalize(txtSourceFileName.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtSourceFileName.Text.Trim());
            }
        }

        internal MRuleCopyFile.SourceErrorMode SourceError
        {
            get
            {
                return (MRuleCopyFile.SourceErrorMode)this.lstSourceError.SelectedIndex;
            }
        }

        internal string DestinationFileName
        {
            get
            {
                return m_Batch ? EvaluateBatchCopyFile.Instance.Normalize(txtDestinationFileName.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtDestinationFileName.Text.Trim());
            }
        }

        internal MRuleCopyFile.DestinationErrorMode DestinationError
        {
            get
            {
                return (MRuleCopyFile.DestinationErrorMode)this.lstDestinationError.SelectedIndex;
            }
        }

        internal string Description
        {
            get
            {
                return txtDescription.Text;
            }
        }

        private void MRuleCopyFileSetupDialog_Load(object sender, EventArgs e)
        {
            Screen screen = Screen.FromControl(this);
            // The dialog can widen up to the screen's working-area width, but its height stays
            // fixed at the designed value.
            this.MaximumSize = new Size(screen.WorkingArea.Width, this.Size.Height);
            // The designed size is the smallest the dialog may get.
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, DevExpress.XtraBars.HighlightedLinkChangedEventArgs e)
        {
            GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        private void btnSourceFileName_Click(object sender, EventArgs e)
        {
            // Set before the menu opens so that a chosen item is inserted into the source box.
            m_Menu = 0;
            GALRANIA.Common.Utilities.ShowMenu(this, btnSourceFileName, popupMenuFileName);
        }

        private void txtSourceFileName_EditValueChanged(object sender, EventArgs e)
        {
            m_Menu = 0;
            UpdateSampleFileName();
        }

        private void btnDestinationFileName_Click(object sender, EventArgs e)
        {
            m_Menu = 1;
            GALRANIA.Common.Utilities.ShowMenu(this, btnDestinationFileName, popupMenuFileName);
        }

        private void txtDestinationFileName_EditValueChanged(object sender, EventArgs e)
        {
            m_Menu = 1;
            UpdateSampleFileName();
        }

        private void popupMenuFileName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Inserts the clicked placeholder into whichever box last opened the menu or was
            // edited.
            GALRANIA.Common.EvaluateText.UpdateText((m_Menu == 0 ? txtSourceFileName : txtDestinationFileName), e.Item);
        }

        private void UpdateSampleFileName()
        {
            // m_Menu indexes both arrays: 0 gives the source editor and label, 1 gives the target
            // pair.
            TextEdit txtText = (new TextEdit[] { txtSourceFileName, txtDestinationFileName })[m_Menu];
            LabelControl txtSample = (new LabelControl[] { txtSampleSourceFileName, txtSampleDestinationFileName })[m_Menu];
            try
            {
                // Evaluates the normalized template with fixed sample values and the setup start
                // time. The document evaluator takes two extra numeric samples.
                txtSample.Text = m_Batch ? EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(txtText.Text), "Batch001", m_SetupStart, m_IndexFieldValues) : EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(txtText.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                // A "<" left in the evaluated text turns the editor red. Otherwise it gets the
                // sample label's colour.
                txtText.Properties.Appearance.ForeColor = txtSample.Text.Contains("<") ? Color.Red : txtSample.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // If normalizing or evaluating throws, the preview is cleared and the editor is
                // marked red.
                txtSample.Text = string.Empty;
                txtText.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult of its own. Resetting to None keeps the dialog
            // open when a check fails; only a full pass sets OK and closes it.
            DialogResult = System.Windows.Forms.DialogResult.None;
            try
            {
                try
                {
                    // Read only to see whether Normalize throws, which sets a malformed path apart
                    // from an empty one.
                    string s = SourceFileName;
                }
                catch (Exception)
                {
                    txtSourceFileName.Focus();
                    throw new Exception("Invalid source file name");
                }
                if (string.IsNullOrEmpty(SourceFileName))
                {
                    txtSourceFileName.Focus();
                    throw new Exception("Please enter the source file name.");
                }
                try
                {
                    string s = DestinationFileName;
                }
                catch (Exception)
                {
                    txtDestinationFileName.Focus();
                    throw new Exception("Invalid target file name");
                }
                if (string.IsNullOrEmpty(DestinationFileName))
                {
                    txtDestinationFileName.Focus();
                    throw new Exception("Please enter the target file name.");
                }
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Each failed check throws its message to here, after focus has moved to the field
                // at fault.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void btnBrowseSourceFileName_Click(object sender, EventArgs e)
        {
            bool reset = false;
            try
            {
                // reset becomes true when the normalized path, with quotes removed, differs from
                // the raw text, for example when it holds placeholders. If Normalize throws, reset
                // stays false.
                reset = SourceFileName.Trim(new char[] { '"' }) != txtSourceFileName.Text;
            }
            catch (Exception) { }

            using (System.Windows.Forms.OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // Browsing starts in the Personal folder unless the text is a literal path to an
                // existing file. In that case it starts in that file's directory.
                openFileDialog.InitialDirectory = reset || (!System.IO.File.Exists(txtSourceFileName.Text)) ? System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) : System.IO.Path.GetDirectoryName(txtSourceFileName.Text);
                if (System.Windows.Forms.DialogResult.OK == openFileDialog.ShowDialog())
                {
                    txtSourceFileName.Text = openFileDialog.FileName;
                }
            }
        }

        private void btnBrowseDestinationFileName_Click(object sender, EventArgs e)
        {
            bool reset = false;
            try
            {
                reset = DestinationFileName.Trim(new char[] { '"' }) != txtDestinationFileName.Text;
            }
            catch (Exception) { }

            using (System.Windows.Forms.OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = reset || (!System.IO.File.Exists(txtDestinationFileName.Text)) ? System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) : System.IO.Path.GetDirectoryName(txtDestinationFileName.Text);
                // Turned off so that a target file that does not exist yet can be chosen.
                openFileDialog.CheckFileExists = false;
                if (System.Windows.Forms.DialogResult.OK == openFileDialog.ShowDialog())
                {
                    txtDestinationFileName.Text = openFileDialog.FileName;
                }
            }
        }

        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        private readonly List<string> m_IndexFieldValues;
        /// <summary>
        /// Set to 0 for source or 1 for target by the Setup clicks and edit handlers. Read by the
        /// menu handler and the preview.
        /// </summary>
        private int m_Menu;
    }
}
