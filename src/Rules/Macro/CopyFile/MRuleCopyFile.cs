/*
 * Copies one file per run as a configurable macro rule, with the source and destination paths
 * expanded by EvaluateDocumentCopyFile from batch name, export time, document number, page count
 * and index field values. Serialize writes the settings as versioned values, and the Deserializer
 * constructor reads versions 0 and 1 back and falls back to defaults on any read error. The three
 * Apply overloads decide at which level the copy runs, and all of them lead to CopyFile. When a
 * source index field holds several split values, CopyFile repeats the copy once for each value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace CB_Macro.Rules.Macro.CopyFile
{
    /// <summary>Copy a file</summary>
    class MRuleCopyFile : IMacroRule
    {
        #region Settings
        /// <summary>
        /// Serialize stores this as its integer value, so Continue is 0 and Abort is 1 in saved
        /// settings; reordering the members changes what stored rules mean.
        /// </summary>
        internal enum SourceErrorMode
        {
            Continue,
            Abort,
        }

        /// <summary>
        /// Also stored as an integer (Overwrite 0, Continue 1, Abort 2), so the member order is
        /// part of the saved format.
        /// </summary>
        internal enum DestinationErrorMode
        {
            Overwrite,
            Continue,
            Abort,
        }

        // If this field is false, the rule will not execute.
        internal bool On;

        // File to copy
        internal string SourceFileName;

        // What should happen if the source does not exist?
        internal SourceErrorMode SourceError;

        // Target file
        internal string DestinationFileName;

        // What should happen if the destination already exists?
        internal DestinationErrorMode DestinationError;
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns the same fixed GUID on every call, identifying this rule type.
        /// </summary>
        public Guid Id
        {
            get { return new Guid("{23B847D4-66B1-4d9d-813D-F605BA1942DE}"); }
        }

        public string Name
        {
            get { return "Copy file"; }
        }

        public bool Enabled
        {
            get { return On; }
            set { On = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
        #endregion

        #region Construction, Serialization
        internal string m_Description = String.Empty;

        /// <summary>
        /// These defaults are also copied field by field into a rule whose stored settings cannot
        /// be read.
        /// </summary>
        internal MRuleCopyFile()
        {
            On = true;
            SourceFileName = String.Empty;
            SourceError = SourceErrorMode.Abort;
            DestinationFileName = String.Empty;
            DestinationError = DestinationErrorMode.Overwrite;
        }

        /// <summary>
        /// Reads a version number first, then the fields in that version's layout; an unknown
        /// version throws and lands in the catch below.
        /// </summary>
        internal MRuleCopyFile(Deserializer reader)
        {
            try
            {
                switch (reader.ReadInt32())
                {
                    // Version 0 stored no source error mode, so such rules get Abort, the same as
                    // a new rule.
                    case 0:
                        On = reader.ReadBoolean();
                        SourceFileName = reader.ReadString();
                        SourceError = MRuleCopyFile.SourceErrorMode.Abort;
                        DestinationFileName = reader.ReadString();
                        DestinationError = (DestinationErrorMode)reader.ReadInt32();
                        m_Description = reader.ReadString();
                        break;
                    case 1:
                        On = reader.ReadBoolean();
                        SourceFileName = reader.ReadString();
                        SourceError = (SourceErrorMode)reader.ReadInt32();
                        DestinationFileName = reader.ReadString();
                        DestinationError = (DestinationErrorMode)reader.ReadInt32();
                        m_Description = reader.ReadString();
                        break;
                    default:
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // Any read or conversion failure resets every field to a new rule's values, so no
                // partially read settings remain.
                MRuleCopyFile defaultRule = new MRuleCopyFile();
                On = defaultRule.On;
                SourceFileName = defaultRule.SourceFileName;
                SourceError = defaultRule.SourceError;
                DestinationFileName = defaultRule.DestinationFileName;
                DestinationError = defaultRule.DestinationError;
                m_Description = defaultRule.Description;
            }

        }

        /// <summary>
        /// Writes version 1, then the fields in exactly the order the version 1 branch of the
        /// constructor reads them; changing one side means changing the other.
        /// </summary>
        public void Serialize(Serializer writer)
        {	// version
            writer.Write(1);
            writer.Write(On);
            writer.Write(SourceFileName);
            writer.Write((int)SourceError);
            writer.Write(DestinationFileName);
            writer.Write((int)DestinationError);
            writer.Write(m_Description);
        }
        #endregion

        public override string ToString()
        {
            return Name;
        }

        #region Executable rules

        /// <summary>Settings dialog</summary>
        public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
        {
            using (MRuleCopyFileSetupDialog dialog =
                new MRuleCopyFileSetupDialog(setupStart, batch, indexFieldNames, this))
            {
                // Only on OK are the dialog's paths, error modes and description copied back and
                // true returned; On is not taken from the dialog.
                if (DialogResult.OK == dialog.ShowDialog())
                {	// Transfer settings from dialog to business object
                    SourceFileName = dialog.SourceFileName;
                    SourceError = dialog.SourceError;
                    DestinationFileName = dialog.DestinationFileName;
                    DestinationError = dialog.DestinationError;
                    m_Description = dialog.Description;
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Builds a summary of the form Copy &lt;source&gt; to &lt;destination&gt; after refreshing
        /// the evaluator's menu with the given index field names; any exception gives the text
        /// Error instead.
        /// </summary>
        public string Settings(List<string> indexFieldNames)
        {
            try
            {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
                string text = "Copy " + EvaluateDocumentCopyFile.Instance.Localize(SourceFileName);
                text += " to " + EvaluateDocumentCopyFile.Instance.Localize(DestinationFileName);
                return text;
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Copy the file when the paths use no batch information.
        /// </summary>
        public void Apply()
        {
            // Copies once, with an empty batch name, the current time, no document and no index
            // values, and only when neither path uses batch information.
            bool indexFieldUsed = Utilities.UsesBatchInfo(SourceFileName) ||
                Utilities.UsesBatchInfo(DestinationFileName);
            if (!indexFieldUsed)
                CopyFile(string.Empty, DateTime.Now, null, new List<string>());
        }

        /// <summary>
        /// Uses the exact opposite condition of the parameterless Apply, so for a given pair of
        /// paths only one of these two overloads copies.
        /// </summary>
        public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
        {
            bool indexFieldUsed = Utilities.UsesBatchInfo(SourceFileName) ||
                Utilities.UsesBatchInfo(DestinationFileName);
            if (indexFieldUsed)
                CopyFile(batchName, batchExportTime, null, indexFieldValues);
        }

        /// <summary>
        /// Copies for every document without checking for batch information.
        /// </summary>
        public void Apply(string batchName, DateTime batchExportTime,
            IDocument document, List<string> indexFieldValues)
        {
            CopyFile(batchName, batchExportTime, document, indexFieldValues);
        }

        private void CopyFile(string batchName, DateTime batchExportTime,
            IDocument document, List<string> indexFieldValues)
        {
            // Only index fields used in the source path are checked for split values, but the
            // chosen variation feeds both paths.
            int[] indexFieldNumbers = Utilities.IndexFieldsUsed(SourceFileName);
            int splittingIndexFieldNumber = -1;
            // A single empty placeholder makes the loop below run once when no field splits.
            string[] splittingIndexFieldValues = new string[] { string.Empty };
            // Stops at the first field whose value splits into more than one part; any later
            // splitting fields pass on unsplit.
            foreach (int i in indexFieldNumbers)
                if (1 < Utilities.Split(indexFieldValues[i]).Length)
                {	// This OCR'ed indexfield may be split.
                    splittingIndexFieldNumber = i;
                    splittingIndexFieldValues = Utilities.Split(indexFieldValues[splittingIndexFieldNumber]);
                    break;
                }
            // Example: if field 2 splits into A and B, the loop runs twice, first with field 2
            // replaced by A, then by B, with the other fields unchanged.
            foreach (string splittingIndexFieldValue in splittingIndexFieldValues)
            {	// Iterate over all variations of the splitting indexfield
                List<string> variationFieldValues;
                if (-1 == splittingIndexFieldNumber)
                {
                    // Without a split, the caller's list is passed as is; with one, a copy is
                    // built, so the caller's list is never changed.
                    variationFieldValues = indexFieldValues;
                }
                else
                {	// Create a copy and change the value of the indexfield
                    variationFieldValues = new List<string>();
                    for (int i = 0; i < splittingIndexFieldNumber; ++i)
                        variationFieldValues.Add(indexFieldValues[i]);
                    variationFieldValues.Add(splittingIndexFieldValue);
                    for (int i = splittingIndexFieldNumber + 1; i < indexFieldValues.Count; ++i)
                        variationFieldValues.Add(indexFieldValues[i]);
                }

                // Without a document, the document number and page count are evaluated as 0.
                string sourceFilename = EvaluateDocumentCopyFile.Instance.Evaluate(SourceFileName, batchName,
                    batchExportTime, (null == document) ? 0 : document.Number,
                    (null == document) ? 0 : document.PageCount, variationFieldValues);
                string destinationFilename = EvaluateDocumentCopyFile.Instance.Evaluate(DestinationFileName, batchName,
                    batchExportTime, (null == document) ? 0 : document.Number,
                    (null == document) ? 0 : document.PageCount, variationFieldValues);

                // A variation whose source or destination expands to an empty string is skipped
                // without error.
                if (!string.IsNullOrEmpty(sourceFilename) && !string.IsNullOrEmpty(destinationFilename))
                {	// Copy a file
                    switch (SourceError)
                    {
                        // The continue inside this switch moves on to the next variation of the
                        // outer loop.
                        case SourceErrorMode.Continue: if (!System.IO.File.Exists(sourceFilename)) continue; break;
                        case SourceErrorMode.Abort:
                        default:
                            if (!System.IO.File.Exists(sourceFilename))
                                throw new Exception("Macro rule 'Copy File': Source file not found: " + sourceFilename);
                            break;
                    }

                    // Overwrite has no case here, so it, like any unlisted value, goes straight to
                    // the copy.
                    switch (DestinationError)
                    {
                        case DestinationErrorMode.Continue: if (System.IO.File.Exists(destinationFilename)) continue; break;
                        case DestinationErrorMode.Abort:
                            if (System.IO.File.Exists(destinationFilename))
                                throw new Exception("Macro rule 'Copy File': Target file already exists: " + destinationFilename);
                            break;
                    }

                    GALRANIA.Common.Utilities.CopyFile(sourceFilename, destinationFilename);
                }
            }
        }
        #endregion
    }
}
