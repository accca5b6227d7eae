/*
 * Edits the settings of a rule that runs an external program: the command, its parameters, the
 * working directory, whether the program window is shown, and whether to wait for it to finish.
 * The constructor fills the editors from the rule, converting stored text with Localize, and the
 * properties convert the trimmed editor text back with Normalize. m_Batch chooses between the
 * batch and document evaluator families for all of this. Each edit re-evaluates its text against
 * fixed sample values and shows the result in a label beneath it. Test runs a temporary rule with
 * those sample values, and OK keeps the dialog open until all three texts can be read without an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using Kofax.VRS.UI.Common.Tools;
using GALRANIA.Common;
using CB_Macro.Rules.Macro.CopyFile;

namespace CB_Macro.Rules.Macro.ExecuteCommand {
    public class MRuleExecuteCommandSetupDialog : XtraForm {

        /// <summary>
        /// Sample date passed into every preview evaluation and into the Test run.
        /// </summary>
        readonly DateTime m_SetupStart;
        /// <summary>
        /// Fixed at construction; true selects the batch evaluators, false the document evaluators
        /// that take extra sample arguments.
        /// </summary>
        readonly bool m_Batch;

        private readonly List<string> m_IndexFieldValues;
        /// <summary>
        /// Shared selector between the command pair (0) and the working-directory pair (1), because
        /// both use popupMenuCommand and UpdateSampleCommand; it is only ever set to 0 or 1 and
        /// indexes two-element arrays.
        /// </summary>
        private int m_Menu;

        private System.ComponentModel.IContainer components;
        private LabelControl txtSampleParameters;
        private LabelControl lblDescription;
        private SimpleButton btnParameters;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TextEdit txtParameters;
        private LabelControl lblParameters;
        private TextEdit txtDescription;
        private PictureEdit tipDescription;
        private SimpleButton btnBrowseCommand;
        private TextEdit txtCommand;
        private LabelControl lblCommand;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
        private PopupMenu popupMenuParameters;
        private SimpleButton btnTest;
        private TextEdit txtDirectory;
        private LabelControl lblDirectory;
        private SimpleButton btnBrowseDirectory;
        private LabelControl lblShowWindow;
        private RadioGroup radShowWindow;
        private PictureEdit tipHide;
        private SimpleButton btnDirectory;
        private SimpleButton btnCommand;
        private LabelControl txtSampleDirectory;
        private LabelControl txtSampleCommand;
        private PopupMenu popupMenuCommand;
        private LabelControl lblWait;
        private RadioGroup radWait;

        /// <summary>
        /// Reading this may throw when Normalize rejects the text; btnOK_Click and btnTest_Click
        /// rely on that as validation. Command and WorkingDirectory share the CopyFile evaluators,
        /// Parameters has its own.
        /// </summary>
        internal string Command { get { return (m_Batch) ? EvaluateBatchCopyFile.Instance.Normalize(txtCommand.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtCommand.Text.Trim()); } }
        internal string Parameters { get { return (m_Batch) ? EvaluateBatchParameters.Instance.Normalize(txtParameters.Text.Trim()) : EvaluateDocumentParameters.Instance.Normalize(txtParameters.Text.Trim()); } }
        internal string WorkingDirectory { get { return (m_Batch) ? EvaluateBatchCopyFile.Instance.Normalize(txtDirectory.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtDirectory.Text.Trim()); } }
        /// <summary>
        /// Item 0 is "Show" here and "Yes" for radWait, so true always means the first radio item.
        /// </summary>
        internal bool ShowWindow { get { return (0 == radShowWindow.SelectedIndex); } }
        internal bool Wait { get { return (0 == radWait.SelectedIndex); } }
        internal string Description { get { return txtDescription.Text; } }

        /// <summary>
        /// InitializeComponent must run first so the menus and editors exist before they are
        /// filled. Assigning the editor text can raise the EditValueChanged handlers, which set
        /// m_Menu and refresh the sample labels.
        /// </summary>
        internal MRuleExecuteCommandSetupDialog(DateTime setupStart, bool batch, List<string> indexFieldNames, MRuleExecuteCommand rule) {
            InitializeComponent();
            m_IndexFieldValues = new List<string>();
            foreach (var item in indexFieldNames)
                m_IndexFieldValues.Add("@" + item);
            barManagerForPopupMenu.ForceLinkCreate();
            m_SetupStart = setupStart;
            m_Batch = batch;
            if (m_Batch) {
                EvaluateBatchCopyFile.Instance.UpdateMenu(popupMenuCommand, popupMenuCommand_ItemClick, indexFieldNames);
                EvaluateBatchParameters.Instance.UpdateMenu(popupMenuParameters, popupMenuParameters_ItemClick, indexFieldNames);
                txtCommand.Text = EvaluateBatchCopyFile.Instance.Localize(rule.Command);
                txtParameters.Text = EvaluateBatchParameters.Instance.Localize(rule.Parameters);
                txtDirectory.Text = EvaluateBatchCopyFile.Instance.Localize(rule.WorkingDirectory);
            }
            else {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuCommand, popupMenuCommand_ItemClick, indexFieldNames);
                EvaluateDocumentParameters.Instance.UpdateMenu(popupMenuParameters, popupMenuParameters_ItemClick, indexFieldNames);
                txtCommand.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.Command);
                txtParameters.Text = EvaluateDocumentParameters.Instance.Localize(rule.Parameters);
                txtDirectory.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.WorkingDirectory);
            }
            // Inverse of ShowWindow and Wait: true maps to index 0, false to index 1.
            radShowWindow.SelectedIndex = (rule.ShowWindow) ? 0 : 1;
            radWait.SelectedIndex = (rule.Wait) ? 0 : 1;
            txtDescription.Text = rule.Description;
        }

        private void MRuleExecuteCommandSetupDialog_Load(object sender, EventArgs e) {
            var screen = Screen.FromControl(this);
            // The dialog can widen up to the screen's working area but its height stays fixed at
            // the designed size, which is also the minimum.
            MaximumSize = new Size(screen.WorkingArea.Width, Size.Height);
            MinimumSize = new Size(Size.Width, Size.Height);
        }

        /// <summary>
        /// Points the shared selector at the command pair so the preview updates the command sample
        /// label.
        /// </summary>
        private void txtCommand_EditValueChanged(object sender, EventArgs e) {
            m_Menu = 0;
            UpdateSampleCommand();
        }

        private void btnBrowseCommand_Click(object sender, EventArgs e) {
            var initialDirectory = false;
            // True when the normalized, quote-stripped command differs from the raw text. An
            // exception from Normalize leaves it false.
            try { initialDirectory = Command.Trim(new[] { '\"' }) != txtCommand.Text; }
            catch (Exception) { };
            using (var fileDialog = new OpenFileDialog())
            {
                // Starts in the Personal folder when the text differs after normalizing or names
                // no existing file. For example, an existing "C:\Tools\run.exe" that Normalize
                // leaves unchanged opens in "C:\Tools".
                fileDialog.InitialDirectory = initialDirectory || !File.Exists(txtCommand.Text) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : Path.GetDirectoryName(txtCommand.Text);
                if (DialogResult.OK == fileDialog.ShowDialog())
                    txtCommand.Text = fileDialog.FileName;
            }
        }

        private void btnCommand_Click(object sender, EventArgs e) {
            m_Menu = 0;
            // Reset to 0 because btnDirectory_Click uses the same popup menu with 1.
            GALRANIA.Common.Utilities.ShowMenu(this, btnCommand, popupMenuCommand);
        }

        private void popupMenuCommand_ItemClick(object sender, ItemClickEventArgs e) {
            // Inserts the chosen menu item into the command or the directory editor, depending on
            // which button last opened the menu.
            EvaluateText.UpdateText(m_Menu == 0 ? txtCommand : txtDirectory, e.Item);
        }

        private void UpdateSampleCommand() {
            // m_Menu picks the editor and its matching sample label, so index 0 gives txtCommand
            // with txtSampleCommand.
            var txt = new[] { txtCommand, txtDirectory }[m_Menu];
            var lbl = new[] { txtSampleCommand, txtSampleDirectory }[m_Menu];
            try {
                // Evaluates with fixed sample arguments; the document branch also passes 12345 and
                // 456.
                lbl.Text = (m_Batch)
                    ? EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(txt.Text), "Batch001", m_SetupStart, m_IndexFieldValues)
                    : EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(txt.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                // Text still containing '<' is shown in red even when evaluation succeeds;
                // otherwise it takes the label's color.
                txt.Properties.Appearance.ForeColor = txt.Text.Contains("<") ? Color.Red : lbl.Appearance.ForeColor;
            }
            catch (Exception) {
                // On any evaluation failure the preview is cleared and the editor is marked red.
                lbl.Text = string.Empty;
                txt.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void txtParameters_EditValueChanged(object sender, EventArgs e) {
            UpdateSampleParameters();
        }

        private void btnParameters_Click(object sender, EventArgs e) {
            GALRANIA.Common.Utilities.ShowMenu(this, btnParameters, popupMenuParameters);
        }

        private void popupMenuParameters_ItemClick(object sender, ItemClickEventArgs e) {
            EvaluateText.UpdateText(txtParameters, e.Item);
        }

        /// <summary>
        /// Same preview logic as UpdateSampleCommand, but with the parameter evaluators and their
        /// fixed editor and label.
        /// </summary>
        private void UpdateSampleParameters() {
            try {
                txtSampleParameters.Text = (m_Batch)
                    ? EvaluateBatchParameters.Instance.Evaluate(EvaluateBatchParameters.Instance.Normalize(txtParameters.Text), "Batch001", m_SetupStart, m_IndexFieldValues)
                    : EvaluateDocumentParameters.Instance.Evaluate(EvaluateDocumentParameters.Instance.Normalize(txtParameters.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                txtParameters.Properties.Appearance.ForeColor = txtParameters.Text.Contains("<") ? Color.Red : txtSampleParameters.Appearance.ForeColor;
            }
            catch (Exception) {
                txtSampleParameters.Text = string.Empty;
                txtParameters.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Points the shared selector at the working-directory pair.
        /// </summary>
        private void txtDirectory_EditValueChanged(object sender, EventArgs e) {
            m_Menu = 1;
            UpdateSampleCommand();
        }

        private void btnBrowseDirectory_Click(object sender, EventArgs e) {
           var initialDirectory = false;
            // Same check as in btnBrowseCommand_Click, using WorkingDirectory.
            try { initialDirectory = WorkingDirectory.Trim(new[] { '\"' }) != txtDirectory.Text; }
            catch (Exception) { };
            using (var folderDialog = new FolderBrowserDialog())
            {
                // Unlike the command browser, this uses the typed path without checking that it
                // exists.
                folderDialog.SelectedPath = initialDirectory ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : txtDirectory.Text;
                if (DialogResult.OK == folderDialog.ShowDialog())
                    txtDirectory.Text = folderDialog.SelectedPath;
            }
        }

        private void btnDirectory_Click(object sender, EventArgs e) {
            // Set to 1 so items picked from the shared menu go into txtDirectory.
            m_Menu = 1;
            GALRANIA.Common.Utilities.ShowMenu(this, btnDirectory, popupMenuCommand);
        }

        private void btnTest_Click(object sender, EventArgs e) {
            try {
                // Parameters is checked first so that editor gets focus. Failures from Command or
                // WorkingDirectory surface later through the initializer with their own messages.
                try { var parameters = Parameters; }
                catch (Exception) {
                    txtParameters.Focus();
                    throw new Exception("Invalid parameters");
                }
                var rule = new MRuleExecuteCommand {
                    Command = Command,
                    Parameters = Parameters,
                    WorkingDirectory = WorkingDirectory,
                    ShowWindow = ShowWindow,
                    Wait = Wait
                };
                // The batch rule calls the parameterless Apply before the call that takes sample
                // values.
                if (m_Batch) { 
                    rule.Apply();
                    rule.Apply("Batch001", m_SetupStart, m_IndexFieldValues);
                }
                else {
                    // Document rules run against a FakeDocument built from ten FakePages numbered
                    // 1 to 10, each with an empty string.
                    var pages = new List<FakePage>();
                    for (var i = 1; i <= 10; i++)
                        pages.Add(new FakePage(i, string.Empty));
                    rule.Apply("Batch001", m_SetupStart, new FakeDocument(12345, pages), m_IndexFieldValues);
                }
            }
            catch (Exception error) {
                // Any failure, including the rule's own run, is reported in a message box titled
                // with the dialog text.
                XtraMessageBox.Show(error.Message, Text);
            }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // Setting None first keeps the dialog open if any check fails, because btnOK has no
            // DialogResult of its own.
            DialogResult = DialogResult.None;
            try {
                // The texts are checked in order: command, then parameters, then working
                // directory. Only the first invalid one gets focus and a message.
                try { var command = Command; }
                catch (Exception) {
                    txtCommand.Focus();
                    throw new Exception("Invalid command");
                }
                try { var parameters = Parameters; }
                catch (Exception) {
                    txtParameters.Focus();
                    throw new Exception("Invalid parameters");
                }
                try { var workingDirectory = WorkingDirectory; }
                catch (Exception) {
                    txtDirectory.Focus();
                    throw new Exception("Invalid working directory");
                }
                // Reached only when all three properties were read without an exception; this
                // closes the dialog with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception error) {
                XtraMessageBox.Show(error.Message, Text);
            }
        }

        /// <summary>
        /// The container owns the bar manager, the tooltip controller and both popup menus, so
        /// disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the event handlers. Cancel closes the dialog through its
        /// DialogResult, while OK decides in btnOK_Click.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            var superToolTipDescription = new DevExpress.Utils.SuperToolTip();
            var toolTipItemDescription = new DevExpress.Utils.ToolTipItem();
            var superToolTipHide = new DevExpress.Utils.SuperToolTip();
            var toolTipItemHide = new DevExpress.Utils.ToolTipItem();
            txtSampleParameters = new LabelControl();
            lblDescription = new LabelControl();
            btnParameters = new SimpleButton();
            btnCancel = new SimpleButton();
            btnOK = new SimpleButton();
            txtParameters = new TextEdit();
            lblParameters = new LabelControl();
            txtDescription = new TextEdit();
            tipDescription = new PictureEdit();
            btnBrowseCommand = new SimpleButton();
            txtCommand = new TextEdit();
            lblCommand = new LabelControl();
            barManagerForPopupMenu = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(components);
            popupMenuParameters = new PopupMenu(components);
            btnTest = new SimpleButton();
            txtDirectory = new TextEdit();
            lblDirectory = new LabelControl();
            btnBrowseDirectory = new SimpleButton();
            lblShowWindow = new LabelControl();
            radShowWindow = new RadioGroup();
            tipHide = new PictureEdit();
            btnCommand = new SimpleButton();
            btnDirectory = new SimpleButton();
            txtSampleCommand = new LabelControl();
            txtSampleDirectory = new LabelControl();
            popupMenuCommand = new PopupMenu(components);
            lblWait = new LabelControl();
            radWait = new RadioGroup();
            ((System.ComponentModel.ISupportInitialize)txtParameters.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCommand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManagerForPopupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDirectory.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radShowWindow.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tipHide.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuCommand).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radWait.Properties).BeginInit();
            SuspendLayout();
            // txtSampleParameters
            txtSampleParameters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSampleParameters.Appearance.Options.UseTextOptions = true;
            txtSampleParameters.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            txtSampleParameters.AutoSizeMode = LabelAutoSizeMode.None;
            txtSampleParameters.Location = new Point(153, 104);
            txtSampleParameters.Name = "txtSampleParameters";
            txtSampleParameters.Size = new Size(590, 20);
            txtSampleParameters.TabIndex = 11;
            // lblDescription
            lblDescription.Location = new Point(13, 15);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(57, 13);
            lblDescription.TabIndex = 0;
            lblDescription.Text = "&Description:";
            // btnParameters
            btnParameters.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnParameters.Location = new Point(653, 80);
            btnParameters.Name = "btnParameters";
            btnParameters.Size = new Size(90, 23);
            btnParameters.TabIndex = 10;
            btnParameters.Text = "S&etup...";
            btnParameters.Click += btnParameters_Click;
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(653, 229);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 23);
            btnCancel.TabIndex = 24;
            btnCancel.Text = "Cancel";
            // btnOK
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(557, 229);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 23);
            btnOK.TabIndex = 23;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // txtParameters
            txtParameters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtParameters.Location = new Point(150, 81);
            txtParameters.Name = "txtParameters";
            txtParameters.Size = new Size(401, 20);
            txtParameters.TabIndex = 9;
            txtParameters.EditValueChanged += txtParameters_EditValueChanged;
            // lblParameters
            lblParameters.Location = new Point(13, 84);
            lblParameters.Name = "lblParameters";
            lblParameters.Size = new Size(59, 13);
            lblParameters.TabIndex = 8;
            lblParameters.Text = "&Parameters:";
            // txtDescription
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescription.EditValue = "";
            txtDescription.Location = new Point(150, 12);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(593, 20);
            txtDescription.TabIndex = 2;
            // tipDescription
            tipDescription.EditValue = CB_Macro.Properties.Resources.Info;
            tipDescription.Location = new Point(88, 11);
            tipDescription.Name = "tipDescription";
            tipDescription.Properties.AllowFocused = false;
            tipDescription.Properties.Appearance.BackColor = Color.Transparent;
            tipDescription.Properties.Appearance.Options.UseBackColor = true;
            tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tipDescription.Size = new Size(24, 24);
            toolTipItemDescription.Text = "Describe the purpose of the rule here (optional). ";
            superToolTipDescription.Items.Add(toolTipItemDescription);
            tipDescription.SuperTip = superToolTipDescription;
            tipDescription.TabIndex = 1;
            // btnBrowseCommand
            btnBrowseCommand.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBrowseCommand.Location = new Point(557, 34);
            btnBrowseCommand.Name = "btnBrowseCommand";
            btnBrowseCommand.Size = new Size(90, 23);
            btnBrowseCommand.TabIndex = 5;
            btnBrowseCommand.Text = "&Browse...";
            btnBrowseCommand.Click += btnBrowseCommand_Click;
            // txtCommand
            txtCommand.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCommand.Location = new Point(150, 35);
            txtCommand.Name = "txtCommand";
            txtCommand.Size = new Size(401, 20);
            txtCommand.TabIndex = 4;
            txtCommand.EditValueChanged += txtCommand_EditValueChanged;
            // lblCommand
            lblCommand.Location = new Point(13, 38);
            lblCommand.Name = "lblCommand";
            lblCommand.Size = new Size(51, 13);
            lblCommand.TabIndex = 3;
            lblCommand.Text = "&Command:";
            // barManagerForPopupMenu
            barManagerForPopupMenu.DockControls.Add(barDockControlTop);
            barManagerForPopupMenu.DockControls.Add(barDockControlBottom);
            barManagerForPopupMenu.DockControls.Add(barDockControlLeft);
            barManagerForPopupMenu.DockControls.Add(barDockControlRight);
            barManagerForPopupMenu.Form = this;
            barManagerForPopupMenu.MaxItemId = 0;
            barManagerForPopupMenu.ToolTipController = toolTipControllerForPopupMenu;
            // toolTipControllerForPopupMenu
            toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // popupMenuParameters
            popupMenuParameters.Manager = barManagerForPopupMenu;
            popupMenuParameters.Name = "popupMenuParameters";
            // btnTest
            btnTest.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnTest.Location = new Point(461, 229);
            btnTest.Name = "btnTest";
            btnTest.Size = new Size(90, 23);
            btnTest.TabIndex = 22;
            btnTest.Text = "&Test";
            btnTest.Click += btnTest_Click;
            // txtDirectory
            txtDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDirectory.Location = new Point(150, 127);
            txtDirectory.Name = "txtDirectory";
            txtDirectory.Size = new Size(401, 20);
            txtDirectory.TabIndex = 13;
            txtDirectory.EditValueChanged += txtDirectory_EditValueChanged;
            // lblDirectory
            lblDirectory.Location = new Point(13, 130);
            lblDirectory.Name = "lblDirectory";
            lblDirectory.Size = new Size(89, 13);
            lblDirectory.TabIndex = 12;
            lblDirectory.Text = "&Working directory:";
            // btnBrowseDirectory
            btnBrowseDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBrowseDirectory.Location = new Point(557, 126);
            btnBrowseDirectory.Name = "btnBrowseDirectory";
            btnBrowseDirectory.Size = new Size(90, 23);
            btnBrowseDirectory.TabIndex = 14;
            btnBrowseDirectory.Text = "B&rowse...";
            btnBrowseDirectory.Click += btnBrowseDirectory_Click;
            // lblShowWindow
            lblShowWindow.Location = new Point(13, 176);
            lblShowWindow.Name = "lblShowWindow";
            lblShowWindow.Size = new Size(83, 13);
            lblShowWindow.TabIndex = 17;
            lblShowWindow.Text = "Progr&am window:";
            // radShowWindow
            radShowWindow.Location = new Point(145, 169);
            radShowWindow.Name = "radShowWindow";
            radShowWindow.Properties.Appearance.BackColor = Color.Transparent;
            radShowWindow.Properties.Appearance.Options.UseBackColor = true;
            radShowWindow.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radShowWindow.Properties.Items.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Show"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Hide")});
            radShowWindow.Size = new Size(106, 55);
            radShowWindow.TabIndex = 18;
            // tipHide
            tipHide.EditValue = CB_Macro.Properties.Resources.Info;
            tipHide.Location = new Point(202, 195);
            tipHide.Name = "tipHide";
            tipHide.Properties.AllowFocused = false;
            tipHide.Properties.Appearance.BackColor = Color.Transparent;
            tipHide.Properties.Appearance.Options.UseBackColor = true;
            tipHide.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tipHide.Size = new Size(24, 24);
            toolTipItemHide.Text = "This option is typically used with batch files (.BAT) ";
            superToolTipHide.Items.Add(toolTipItemHide);
            tipHide.SuperTip = superToolTipHide;
            tipHide.TabIndex = 19;
            // btnCommand
            btnCommand.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCommand.Location = new Point(653, 34);
            btnCommand.Name = "btnCommand";
            btnCommand.Size = new Size(90, 23);
            btnCommand.TabIndex = 6;
            btnCommand.Text = "&Setup...";
            btnCommand.Click += btnCommand_Click;
            // btnDirectory
            btnDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDirectory.Location = new Point(653, 126);
            btnDirectory.Name = "btnDirectory";
            btnDirectory.Size = new Size(90, 23);
            btnDirectory.TabIndex = 15;
            btnDirectory.Text = "Set&up...";
            btnDirectory.Click += btnDirectory_Click;
            // txtSampleCommand
            txtSampleCommand.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSampleCommand.Appearance.Options.UseTextOptions = true;
            txtSampleCommand.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            txtSampleCommand.AutoSizeMode = LabelAutoSizeMode.None;
            txtSampleCommand.Location = new Point(153, 58);
            txtSampleCommand.Name = "txtSampleCommand";
            txtSampleCommand.Size = new Size(590, 20);
            txtSampleCommand.TabIndex = 7;
            // txtSampleDirectory
            txtSampleDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSampleDirectory.Appearance.Options.UseTextOptions = true;
            txtSampleDirectory.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            txtSampleDirectory.AutoSizeMode = LabelAutoSizeMode.None;
            txtSampleDirectory.Location = new Point(153, 150);
            txtSampleDirectory.Name = "txtSampleDirectory";
            txtSampleDirectory.Size = new Size(590, 20);
            txtSampleDirectory.TabIndex = 16;
            // popupMenuCommand
            popupMenuCommand.Manager = barManagerForPopupMenu;
            popupMenuCommand.Name = "popupMenuCommand";
            // lblWait
            lblWait.Location = new Point(289, 176);
            lblWait.Name = "lblWait";
            lblWait.Size = new Size(127, 13);
            lblWait.TabIndex = 20;
            lblWait.Text = "Wait for end of execution:";
            // radWait
            radWait.Location = new Point(446, 169);
            radWait.Name = "radWait";
            radWait.Properties.Appearance.BackColor = Color.Transparent;
            radWait.Properties.Appearance.Options.UseBackColor = true;
            radWait.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radWait.Properties.Items.AddRange(new[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Yes"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")});
            radWait.Size = new Size(106, 55);
            radWait.TabIndex = 21;
            // MRuleExecuteCommandSetupDialog
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(755, 264);
            Controls.Add(lblWait);
            Controls.Add(radWait);
            Controls.Add(txtSampleDirectory);
            Controls.Add(txtSampleCommand);
            Controls.Add(btnDirectory);
            Controls.Add(btnCommand);
            Controls.Add(tipHide);
            Controls.Add(lblShowWindow);
            Controls.Add(btnBrowseDirectory);
            Controls.Add(txtDirectory);
            Controls.Add(lblDirectory);
            Controls.Add(btnTest);
            Controls.Add(btnBrowseCommand);
            Controls.Add(txtCommand);
            Controls.Add(lblCommand);
            Controls.Add(txtSampleParameters);
            Controls.Add(lblDescription);
            Controls.Add(btnParameters);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(txtParameters);
            Controls.Add(lblParameters);
            Controls.Add(txtDescription);
            Controls.Add(tipDescription);
            Controls.Add(radShowWindow);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MRuleExecuteCommandSetupDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Execute Command - Setup";
            Load += MRuleExecuteCommandSetupDialog_Load;
            ((System.ComponentModel.ISupportInitialize)txtParameters.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCommand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManagerForPopupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDirectory.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)radShowWindow.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tipHide.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuCommand).EndInit();
            ((System.ComponentModel.ISupportInitialize)radWait.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
