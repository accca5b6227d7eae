/*
 * Edits a show-message rule with the same dialog pattern as the other rule dialogs. The batch
 * flag, fixed at construction, picks the batch or the document parameters evaluator, and that
 * evaluator fills the token menu, converts the stored message for display and normalizes it on
 * read. Each edit re-evaluates the message against sample values and shows the result below the
 * field. OK closes the dialog only once the normalized message can be read and is non-empty; the
 * caller then reads Message and Description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_Macro.Rules.Macro.ExecuteCommand;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace CB_Macro.Rules.Macro.ShowMessage
{
    public class MRuleShowMessageSetupDialog : XtraForm
    {
        #region Data

        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        /// <summary>
        /// The index field names with "@" in front, used as sample values in the preview.
        /// </summary>
        private readonly List<string> m_IndexFieldValues;

        private IContainer components;
        private BarManager m_BarMgrPopup;
        private BarDockControl m_barDockControlTop;
        private BarDockControl m_barDockControlBottom;
        private BarDockControl m_barDockControlLeft;
        private BarDockControl m_barDockControlRight;
        private ToolTipController m_ToolTipPopup;
        private PopupMenu m_MnuPopupMessage;
        private LabelControl m_txtSampleMessage;
        private LabelControl m_lblDescription;
        private SimpleButton m_btnMessage;
        private SimpleButton m_btnCancel;
        private SimpleButton m_btnOK;
        private TextEdit m_txtMessage;
        private LabelControl m_lblMessage;
        private TextEdit m_txtDescription;
        private PictureEdit m_tipDescription;

        #endregion

        #region Properties

        /// <summary>The message is free text: it is read as parameters are, not as a path.</summary>
        internal string Message
        {
            get
            {
                // The text is trimmed before it is normalized. A throw from normalizing is caught
                // by btnOK_Click and reported as an invalid message.
                return m_Batch ? EvaluateBatchParameters.Instance.Normalize(m_txtMessage.Text.Trim()) : EvaluateDocumentParameters.Instance.Normalize(m_txtMessage.Text.Trim());
            }
        }

        internal string Description
        {
            get { return m_txtDescription.Text; }
        }

        #endregion

        #region Construction

        internal MRuleShowMessageSetupDialog(DateTime setupStart, bool batch, List<string> indexFieldNames, MRuleShowMessage rule)
        {
            InitializeComponent();
            m_IndexFieldValues = new List<string>();

            foreach (string name in indexFieldNames)
                m_IndexFieldValues.Add("@" + name);

            m_BarMgrPopup.ForceLinkCreate();

            // Set before the message text, because assigning Text raises EditValueChanged and the
            // preview reads these fields.
            m_SetupStart = setupStart;

            m_Batch = batch;
            if (m_Batch)
            {
                EvaluateBatchParameters.Instance.UpdateMenu(m_MnuPopupMessage, popupMenuMessage_ItemClick, indexFieldNames);
                m_txtMessage.Text = EvaluateBatchParameters.Instance.Localize(rule.Message);
            }
            else
            {
                EvaluateDocumentParameters.Instance.UpdateMenu(m_MnuPopupMessage, popupMenuMessage_ItemClick, indexFieldNames);
                m_txtMessage.Text = EvaluateDocumentParameters.Instance.Localize(rule.Message);
            }

            m_txtDescription.Text = rule.Description;
        }

        private void MRuleShowMessageSetupDialog_Load(object sender, EventArgs e)
        {
            Screen screen = Screen.FromControl(this);
            // The width may grow up to the screen's working area; the height is locked to the
            // designed height.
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
            m_BarMgrPopup = new BarManager(components);
            m_barDockControlTop = new BarDockControl();
            m_barDockControlBottom = new BarDockControl();
            m_barDockControlLeft = new BarDockControl();
            m_barDockControlRight = new BarDockControl();
            m_ToolTipPopup = new ToolTipController(components);
            m_MnuPopupMessage = new PopupMenu(components);
            m_txtSampleMessage = new LabelControl();
            m_lblDescription = new LabelControl();
            m_btnMessage = new SimpleButton();
            m_btnCancel = new SimpleButton();
            m_btnOK = new SimpleButton();
            m_txtMessage = new TextEdit();
            m_lblMessage = new LabelControl();
            m_txtDescription = new TextEdit();
            m_tipDescription = new PictureEdit();
            SuspendLayout();
            //
            // barManagerForPopupMenu
            //
            m_BarMgrPopup.DockControls.Add(m_barDockControlTop);
            m_BarMgrPopup.DockControls.Add(m_barDockControlBottom);
            m_BarMgrPopup.DockControls.Add(m_barDockControlLeft);
            m_BarMgrPopup.DockControls.Add(m_barDockControlRight);
            m_BarMgrPopup.Form = this;
            m_BarMgrPopup.ToolTipController = m_ToolTipPopup;
            m_BarMgrPopup.HighlightedLinkChanged += barManagerForPopupMenu_HighlightedLinkChanged;
            m_ToolTipPopup.AutoPopDelay = 20000;
            m_MnuPopupMessage.Manager = m_BarMgrPopup;
            m_MnuPopupMessage.Name = "popupMenuMessage";
            //
            // lblDescription, txtDescription, tipDescription
            //
            m_lblDescription.Location = new Point(13, 15);
            m_lblDescription.Name = "lblDescription";
            m_lblDescription.TabIndex = 0;
            m_lblDescription.Text = "&Description:";
            m_tipDescription.EditValue = Properties.Resources.Info;
            m_tipDescription.Location = new Point(88, 9);
            m_tipDescription.Name = "tipDescription";
            m_tipDescription.Properties.AllowFocused = false;
            m_tipDescription.Properties.Appearance.BackColor = Color.Transparent;
            m_tipDescription.Size = new Size(24, 24);
            toolTipItemDescription.Text = "Describe the purpose of the rule here (optional). ";
            superToolTipDescription.Items.Add(toolTipItemDescription);
            m_tipDescription.SuperTip = superToolTipDescription;
            m_tipDescription.TabIndex = 1;
            m_txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_txtDescription.Location = new Point(150, 12);
            m_txtDescription.Name = "txtDescription";
            m_txtDescription.Size = new Size(593, 20);
            m_txtDescription.TabIndex = 2;
            //
            // lblMessage, txtMessage, btnMessage, txtSampleMessage
            //
            m_lblMessage.Location = new Point(13, 38);
            m_lblMessage.Name = "lblMessage";
            m_lblMessage.TabIndex = 3;
            m_lblMessage.Text = "&Message:";
            m_txtMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_txtMessage.Location = new Point(150, 35);
            m_txtMessage.Name = "txtMessage";
            m_txtMessage.Size = new Size(497, 20);
            m_txtMessage.TabIndex = 4;
            m_txtMessage.EditValueChanged += txtMessage_EditValueChanged;
            m_btnMessage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_btnMessage.Location = new Point(653, 34);
            m_btnMessage.Name = "btnMessage";
            m_btnMessage.Size = new Size(90, 23);
            m_btnMessage.TabIndex = 5;
            m_btnMessage.Text = "&Setup...";
            m_btnMessage.Click += btnMessage_Click;
            m_txtSampleMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            m_txtSampleMessage.AutoSizeMode = LabelAutoSizeMode.None;
            m_txtSampleMessage.Location = new Point(153, 58);
            m_txtSampleMessage.Name = "txtSampleMessage";
            m_txtSampleMessage.Size = new Size(590, 20);
            m_txtSampleMessage.TabIndex = 6;
            //
            // btnOK, btnCancel
            //
            m_btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_btnOK.Location = new Point(557, 88);
            m_btnOK.Name = "btnOK";
            m_btnOK.Size = new Size(90, 23);
            m_btnOK.TabIndex = 7;
            m_btnOK.Text = "OK";
            m_btnOK.Click += btnOK_Click;
            m_btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.Location = new Point(653, 88);
            m_btnCancel.Name = "btnCancel";
            m_btnCancel.Size = new Size(90, 23);
            m_btnCancel.TabIndex = 8;
            m_btnCancel.Text = "Cancel";
            //
            // MRuleShowMessageSetupDialog
            //
            AcceptButton = m_btnOK;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = m_btnCancel;
            ClientSize = new Size(755, 123);
            Controls.Add(m_txtSampleMessage);
            Controls.Add(m_lblDescription);
            Controls.Add(m_btnMessage);
            Controls.Add(m_btnCancel);
            Controls.Add(m_btnOK);
            Controls.Add(m_txtMessage);
            Controls.Add(m_lblMessage);
            Controls.Add(m_txtDescription);
            Controls.Add(m_tipDescription);
            Controls.Add(m_barDockControlLeft);
            Controls.Add(m_barDockControlRight);
            Controls.Add(m_barDockControlBottom);
            Controls.Add(m_barDockControlTop);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MRuleShowMessageSetupDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Show Message - Setup";
            Load += MRuleShowMessageSetupDialog_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Events

        private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
        {
            EvaluateText.ToolTip(m_BarMgrPopup, e.Link);
        }

        private void btnMessage_Click(object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, m_btnMessage, m_MnuPopupMessage);
        }

        private void txtMessage_EditValueChanged(object sender, EventArgs e)
        {
            UpdateSampleMessage();
        }

        private void popupMenuMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // EvaluateText.UpdateText receives the message box and the clicked item, and edits the
            // box.
            EvaluateText.UpdateText(m_txtMessage, e.Item);
        }

        private void UpdateSampleMessage()
        {
            try
            {
                // The preview evaluates the untrimmed text with the samples "Batch001", the setup
                // start time and the "@" names. Document mode also passes 12345 and 456.
                m_txtSampleMessage.Text = m_Batch ? EvaluateBatchParameters.Instance.Evaluate(EvaluateBatchParameters.Instance.Normalize(m_txtMessage.Text), "Batch001", m_SetupStart, m_IndexFieldValues) : EvaluateDocumentParameters.Instance.Evaluate(EvaluateDocumentParameters.Instance.Normalize(m_txtMessage.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                // A "<" left in the result turns the message text red; otherwise it takes the
                // sample label's color.
                m_txtMessage.Properties.Appearance.ForeColor = m_txtSampleMessage.Text.Contains("<") ? Color.Red : m_txtSampleMessage.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // If evaluation throws, the preview is cleared and the message text is marked red.
                m_txtSampleMessage.Text = String.Empty;
                m_txtMessage.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        #endregion

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With None set first, a throw from either check leaves the dialog open; only success
            // sets OK.
            DialogResult = DialogResult.None;

            try
            {
                try
                {
                    // Reads Message only to find out whether normalizing throws; the value is not
                    // used.
                    string message = Message;
                }
                catch (Exception)
                {
                    m_txtMessage.Focus();
                    throw new Exception("Invalid message");
                }

                // A message that is empty after trimming and normalizing is refused, and focus
                // returns to the box.
                if (string.IsNullOrEmpty(Message))
                {
                    m_txtMessage.Focus();
                    throw new Exception("Please enter the message.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                // The message is shown with the dialog's title as its caption.
                XtraMessageBox.Show(error.Message, Text);
            }
        }

        #endregion
    }
}
