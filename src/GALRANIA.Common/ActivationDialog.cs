/*
 * A fixed-size dialog that shows the host application's serial number and takes an activation
 * code. When Activate is clicked it passes the code to the shared ExportConnectorSettings
 * instance. The dialog closes with OK only when that call succeeds; a failure shows the reason and
 * leaves the dialog open, while Cancel closes it through CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common
{
    /// <summary>
    /// Asks the licence server to activate the connector with the code the user enters.
    /// </summary>
    internal class ActivationDialog : XtraForm
    {
        #region Data

        private LabelControl m_lblSerialNumber;
        private LabelControl m_lblActivationCode;
        private TextEdit m_txtActivationCode;
        private SimpleButton m_btnActivate;
        private SimpleButton m_btnCancel;

        #endregion

        internal ActivationDialog(IApplication application)
        {
            InitializeComponent();
            m_lblSerialNumber.Text = "Serial number: " + application.SerialNumber;
        }

        internal string ActivationCode
        {
            // Trimmed, so leading or trailing blanks are never sent on.
            get { return m_txtActivationCode.Text.Trim(); }
            set { m_txtActivationCode.Text = value; }
        }

        private void InitializeComponent()
        {
            m_lblSerialNumber = new LabelControl();
            m_lblActivationCode = new LabelControl();
            m_txtActivationCode = new TextEdit();
            m_btnActivate = new SimpleButton();
            m_btnCancel = new SimpleButton();
            SuspendLayout();
            m_lblSerialNumber.Location = new Point(13, 15);
            m_lblSerialNumber.Name = "lblSerialNumber";
            m_lblActivationCode.Location = new Point(13, 41);
            m_lblActivationCode.Name = "lblActivationCode";
            m_lblActivationCode.Text = "&Activation code:";
            m_txtActivationCode.Location = new Point(120, 38);
            m_txtActivationCode.Name = "txtActivationCode";
            m_txtActivationCode.Size = new Size(262, 20);
            m_txtActivationCode.TabIndex = 1;
            m_btnActivate.Location = new Point(196, 72);
            m_btnActivate.Name = "btnActivate";
            m_btnActivate.Size = new Size(90, 23);
            m_btnActivate.TabIndex = 2;
            m_btnActivate.Text = "Activate";
            m_btnActivate.Click += btnActivate_Click;
            m_btnCancel.DialogResult = DialogResult.Cancel;
            m_btnCancel.Location = new Point(292, 72);
            m_btnCancel.Name = "btnCancel";
            m_btnCancel.Size = new Size(90, 23);
            m_btnCancel.TabIndex = 3;
            m_btnCancel.Text = "Cancel";
            AcceptButton = m_btnActivate;
            CancelButton = m_btnCancel;
            ClientSize = new Size(394, 107);
            Controls.Add(m_lblSerialNumber);
            Controls.Add(m_lblActivationCode);
            Controls.Add(m_txtActivationCode);
            Controls.Add(m_btnActivate);
            Controls.Add(m_btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ActivationDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Activation";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            string reason;
            // Instance is set only by ExportConnectorSettings.CreateInstance, which must have run
            // first. Activate saves the code before asking the server, so a rejected code is still
            // stored.
            if (ExportConnectorSettings.Instance.Activate(ActivationCode, out reason))
            {
                XtraMessageBox.Show("The connector is activated.", Text);
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("Activation failed: " + reason, Text);
            }
        }
    }
}
