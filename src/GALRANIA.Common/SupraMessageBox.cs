/*
 * A DevExpress message box form shown modally, either as a Yes/No question or as a single-OK
 * notice, and kept above other windows. Every static Show overload ends in one of two paths. Each
 * path creates a new instance and calls InitializeComponent to set TopMost and attach the Load
 * handler. It then runs ShowMessageBoxDialog with XtraMessageBoxArgs built from the look and feel,
 * text and caption. The question path offers Yes and No with the system question icon; the other
 * path offers only OK with a chosen icon.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Drawing;

namespace GALRANIA.Common
{
    public class SupraMessageBox : XtraMessageBoxForm
    {
        #region Components

        #region Dispose

        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // SupraMessageBox
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "SupraMessageBox";
            this.Text = "SupraMessageBox";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SupraMessageBox_Load);
            this.ResumeLayout(false);
        }

        #endregion Components

        #region Public Static Methods

        internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption)
        {
            // The short question form passes 1 as the default button index.
            return Show(lookAndFeel, text, caption, 1);
        }

        internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, int defaultButton)
        {
            SupraMessageBox messageBox = new SupraMessageBox();
            // The form has no constructor of its own that calls InitializeComponent, so each Show
            // calls it before displaying; without this, TopMost and the Load handler would not be
            // set.
            messageBox.InitializeComponent();
            return messageBox.ShowMessageBoxDialog(new XtraMessageBoxArgs(lookAndFeel, null, text, caption, new DialogResult[] { DialogResult.Yes, DialogResult.No }, SystemIcons.Question, defaultButton));
        }

        internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, bool question)
        {
            if (question)
            {
                return Show(lookAndFeel, text, caption);
            }
            else
            {
                // A non-question box uses the system error icon when the caller gives no icon.
                return Show(lookAndFeel, text, caption, question, SystemIcons.Error);
            }
        }

        internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, bool question, Icon icon)
        {
            if (question)
            {
                // With question true, the icon argument is ignored and the Yes/No form with the
                // question icon is shown.
                return Show(lookAndFeel, text, caption);
            }
            else
            {
                SupraMessageBox messageBox = new SupraMessageBox();
                messageBox.InitializeComponent();
                // Only an OK button is offered, with index 0 as the default.
                return messageBox.ShowMessageBoxDialog(new XtraMessageBoxArgs(lookAndFeel, null, text, caption, new DialogResult[] { DialogResult.OK }, icon, 0));
            }
        }

        #endregion Public Static Methods

        private void SupraMessageBox_Load(object sender, System.EventArgs e)
        {
            // Besides the TopMost property set in InitializeComponent, the window handle is passed
            // to Utilities.SetWindowTopMost once the form has loaded and its handle exists.
            Utilities.SetWindowTopMost(this.Handle);
        }
    }
}
