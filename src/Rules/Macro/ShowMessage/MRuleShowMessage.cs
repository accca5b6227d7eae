using CB;
using GALRANIA.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CB_Macro.Rules.Macro.ShowMessage
{
    /// <summary>
    /// A macro rule that shows a message.
    /// </summary>
    class MRuleShowMessage : IMacroRule, IRule
    {
        /// <summary>
        /// The unique ID of the MRuleShowMessage rule.
        /// </summary>
        public Guid Id { get { return new Guid(@"{D86D8153-4B38-4911-B8AD-B54A62749523}"); } }

        /// <summary>
        /// The name of the MRuleShowMessage rule.
        /// </summary>
        public string Name { get { return @"Show message"; } }

        /// <summary>
        /// Backs Enabled; stored and restored with the rule's settings.
        /// </summary>
        internal bool On;
        internal string Message;

        /// <summary>
        /// An consumer- or production-defined description of the MRuleShowMessageInstance.
        /// </summary>
        internal string m_Description = string.Empty;

        /// <summary>
        /// Gets or sets whether the MRuleShowMessageInstance is enabled or disabled.
        /// </summary>
        public bool Enabled { get { return On; } set { On = value; } }

        /// <summary>
        /// Gets or sets the consumer- or production-defined description of the MRuleShowMessageInstance.
        /// </summary>
        public string Description { get { return m_Description; } set { m_Description = value; } }

        /// <summary>
        /// Provide a summary of the settings.
        /// </summary>
        /// <param name="indexFieldNames">The list of all index field names</param>
        /// <returns>The summary string.</returns>
        public string Settings(List<string> indexFieldNames)
        {
            // Any failure gives "Error" as the summary, so listing the rule never throws.
            try
            {
                // Make sure the _Description strings are up-to-date.
                CopyFile.EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);

                // Message is kept in the normalized form the setup dialog returns; Localize turns
                // it back into the text a user sees.
                return CopyFile.EvaluateDocumentCopyFile.Instance.Localize(Message);
            }
            catch (Exception)
            {
                return @"Error";
            }
        }

        /// <summary>
        /// Sets an MRuleShowMessageInstance to its default settings.
        /// </summary>
        internal MRuleShowMessage()
        {
            On = true;
            Message = string.Empty;
        }

        /// <summary>
        /// Reads an MRuleShowMessageInstance from an input stream.
        /// </summary>
        /// <param name="reader">The serial input stream.</param>
        internal MRuleShowMessage(Deserializer reader)
        {
            // Never throws: an unknown version or any read failure leaves the default settings
            // instead.
            try
            {
                int version = reader.ReadInt32();
                // Version 0 is the only layout read. Its field order must match Serialize.
                if (0 == version)
                {
                    On = reader.ReadBoolean();
                    Message = reader.ReadString();
                    m_Description = reader.ReadString();
                }
                else
                {
                    throw new Exception(@"Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // Defaults come from the parameterless constructor, so both paths agree: enabled,
                // with an empty message and description.
                MRuleShowMessage defaultConfiguration = new MRuleShowMessage();
                On = defaultConfiguration.On;
                Message = defaultConfiguration.Message;
                m_Description = defaultConfiguration.Description;
            }
        }

        /// <summary>
        /// Saves an MRuleShowMessageInstance to an output stream.
        /// </summary>
        /// <param name="writer">The serial output stream.</param>
        public void Serialize(Serializer writer)
        {
            // The version is written first. Adding a field needs a new version here and a matching
            // branch in the reading constructor.
            writer.Write(0); // Version

            writer.Write(On);
            writer.Write(Message);
            writer.Write(m_Description);
        }

        /// <summary>
        /// Convert an MRuleShowMessageInstance to a string.
        /// </summary>
        /// <returns>The name property of the instance.  This is an optimization for anticipated use.</returns>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Configure an instance of MRuleShowMessage.
        /// </summary>
        /// <param name="setupStart">The starting time of the Setup command.</param>
        /// <param name="batch">Whether the setup occurs during a batch or document scope.</param>
        /// <param name="indexFieldNames">The list of all index field names</param>
        /// <returns>Returns true if the OK button is pushed.</returns>
        public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
        {
            // Only OK copies the message and description back; Cancel leaves the rule unchanged.
            // Enabled is never changed by the dialog.
            using (MRuleShowMessageSetupDialog dialog = new MRuleShowMessageSetupDialog(setupStart, batch, indexFieldNames, this))
            {
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    Message = dialog.Message;
                    m_Description = dialog.Description;

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Apply the rule to the current batch.  Assume that the current batch is selected, ready-to-process.  Operate on the currently selected batch.
        /// </summary>
        public void Apply()
        {
            // Only messages that need no batch information are shown here, with an empty batch
            // name, the current time and no index values. The batch overload shows the rest, so
            // these two overloads never both show the same message.
            bool usesBatchInfo = Utilities.UsesBatchInfo(Message);

            // Cannot be evaluated without batch information.
            if (!usesBatchInfo)
            {
                ShowMessage(
                    string.Empty,
                    DateTime.Now,
                    null,
                    new List<string>());
            }
        }

        /// <summary>
        /// Applies the rule to the provided batch.
        /// </summary>
        /// <param name="batchName">The name, not ID, of the batch.</param>
        /// <param name="batchExportTime">The recorded time of the batch export, or the current time if not available.</param>
        /// <param name="indexFieldValues">The list of all index field values, arranged in order of the list of index fields in the batch class.</param>
        public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
        {
            // This is the counterpart of Apply(): only messages that use batch information are
            // shown here.
            bool usesBatchInfo = Utilities.UsesBatchInfo(Message);

            // Only shown here when the message uses batch information.
            if (usesBatchInfo)
            {
                ShowMessage(
                    batchName,
                    batchExportTime,
                    null,
                    indexFieldValues);
            }
        }

        /// <summary>
        /// Add Applies the rule to the provided document.
        /// </summary>
        /// <param name="batchName">The name, not ID, of the batch.</param>
        /// <param name="batchExportTime">The recorded time of the batch export, or the current time if not available.</param>
        /// <param name="document">The subject document.</param>
        /// <param name="indexFieldValues">The list of all index field values, arranged in order of the list of index fields in the batch class.</param>
        public void Apply(string batchName, DateTime batchExportTime, Kofax.Eclipse.Base.IDocument document, List<string> indexFieldValues)
        {
            // Document scope always evaluates the message, whether or not it uses batch
            // information.
            ShowMessage(batchName, batchExportTime, document, indexFieldValues);
        }

        private void ShowMessage(string batchName, DateTime batchExportTime, Kofax.Eclipse.Base.IDocument document, List<string> indexFieldValues)
        {
            // A null document selects the batch evaluator; otherwise the document's number and
            // page count are also available.
            string message = (null == document) ?
                CopyFile.EvaluateBatchCopyFile.Instance.Evaluate(Message, batchName, batchExportTime, indexFieldValues) :
                CopyFile.EvaluateDocumentCopyFile.Instance.Evaluate(Message, batchName, batchExportTime, document.Number, document.PageCount, indexFieldValues);
            // A message that evaluates to empty shows no box at all.
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            // The theme is set from the profile before the box is created, so the box follows it.
            GALRANIA.Common.Utilities.SetThemeName(AppProfileSettings.Instance.ThemeName);
            SupraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, message, @"Kofax Express", false, SystemIcons.Exclamation);
        }
    }
}
