/*
 * Copies a whole folder per run as a macro rule built like the file copy rule, and expands both
 * folder paths through the shared EvaluateDocumentCopyFile evaluator. Serialize saves the settings
 * as version 0, and the Deserializer constructor reads only that version back, restoring defaults
 * on any failure. The Apply overloads choose the run level, and all of them lead to CopyFolder,
 * which repeats the copy for each split value of a source index field. Unlike the file rule,
 * Overwrite deletes an existing destination folder before copying.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GALRANIA.Common;
using CB_Macro.Rules.Macro.CopyFile;
using Kofax.Eclipse.Base;

namespace CB_Macro.Rules.Macro.CopyFolder
{
    /// <summary>Copy a folder</summary>
    class MRuleCopyFolder : IMacroRule
    {
        /// <summary>
        /// Serialize stores this as an integer (Continue 0, Abort 1), so member order is part of
        /// the saved format.
        /// </summary>
        internal enum SourceErrorMode
        {
            Continue,
            Abort,
        }

        /// <summary>
        /// Also stored as an integer (Overwrite 0, Continue 1, Abort 2); only Overwrite leads to
        /// deleting an existing target folder.
        /// </summary>
        internal enum DestinationErrorMode
        {
            Overwrite,
            Continue,
            Abort,
        }

        //+Settings
        // If this field is false, the rule will not execute.
        internal bool On;

        // Folder to copy
        internal string SourceFolder;

        // What should happen if the source does not exist?
        internal SourceErrorMode SourceError;

        // Target folder
        internal string DestinationFolder;

        // What should happen if the destination already exists?
        internal DestinationErrorMode DestinationError;

        #region Public Properties
        /// <summary>
        /// Returns the same fixed GUID on every call, different from the copy file rule's.
        /// </summary>
        public Guid Id
        {
            get { return new Guid("{F2FD0329-0E2C-4890-ABDB-9B1114AE359E}"); }
        }

        public string Name
        {
            get { return "Copy folder"; }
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
        /// <summary>
        /// Kept internal so the constructors, Serialize and Setup can set it directly; the
        /// Description property wraps it.
        /// </summary>
        internal string m_Description = String.Empty;

        /// <summary>
        /// Also serves as the source of fallback values when stored settings cannot be read.
        /// </summary>
        internal MRuleCopyFolder()
        {
            On = true;
            SourceFolder = String.Empty;
            SourceError = SourceErrorMode.Abort;
            DestinationFolder = String.Empty;
            DestinationError = DestinationErrorMode.Overwrite;
        }

        /// <summary>
        /// Accepts only version 0; any other number, or any read or conversion error, ends in the
        /// catch.
        /// </summary>
        internal MRuleCopyFolder(Deserializer reader)
        {
            try
            {
                int version = reader.ReadInt32();
                if (version == 0)
                {
                    On = reader.ReadBoolean();
                    SourceFolder = reader.ReadString();
                    SourceError = (SourceErrorMode)reader.ReadInt32();
                    DestinationFolder = reader.ReadString();
                    DestinationError = (DestinationErrorMode)reader.ReadInt32();
                    m_Description = reader.ReadString();
                }
                else
                    throw new Exception("Deserialization: Unexpected version.");
            }
            catch (Exception)
            {
                // Every field is reset to a new rule's values, so a failed read leaves no mix of
                // stored and default settings.
                MRuleCopyFolder defaultRule = new MRuleCopyFolder();
                On = defaultRule.On;
                SourceFolder = defaultRule.SourceFolder;
                SourceError = defaultRule.SourceError;
                DestinationFolder = defaultRule.DestinationFolder;
                DestinationError = defaultRule.DestinationError;
                m_Description = defaultRule.Description;
            }
        }

        /// <summary>
        /// Writes version 0 and then the fields in the order the constructor reads them; both sides
        /// must stay in step.
        /// </summary>
        public void Serialize(Serializer writer)
        {	// version
            writer.Write(0);
            writer.Write(On);
            writer.Write(SourceFolder);
            writer.Write((int)SourceError);
            writer.Write(DestinationFolder);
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
            using (MRuleCopyFolderSetupDialog dialog =
                new MRuleCopyFolderSetupDialog(setupStart, batch, indexFieldNames, this))
            {
                // On OK the dialog's folders, error modes and description replace the current ones
                // and true is returned; On stays as it was.
                if (DialogResult.OK == dialog.ShowDialog())
                {	// Transfer settings from dialog to business object
                    SourceFolder = dialog.SourceFolder;
                    SourceError = dialog.SourceError;
                    DestinationFolder = dialog.DestinationFolder;
                    DestinationError = dialog.DestinationError;
                    m_Description = dialog.Description;
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Uses the copy file rule's evaluator to render both folder paths into a Copy
        /// &lt;source&gt; to &lt;destination&gt; summary, or Error if anything throws.
        /// </summary>
        public string Settings(List<string> indexFieldNames)
        {
            try
            {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
                string text = "Copy " + EvaluateDocumentCopyFile.Instance.Localize(SourceFolder);
                text += " to " + EvaluateDocumentCopyFile.Instance.Localize(DestinationFolder);
                return text;
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Copy the folder when the paths use no batch information.
        /// </summary>
        public void Apply()
        {
            // Runs once with no batch data, and only when neither folder path uses batch
            // information.
            bool indexFieldUsed = Utilities.UsesBatchInfo(SourceFolder) ||
                Utilities.UsesBatchInfo(DestinationFolder);
            if (!indexFieldUsed)
                CopyFolder(string.Empty, DateTime.Now, null, new List<string>());
        }

        /// <summary>
        /// The negation of the parameterless overload's test, so only one of these two levels
        /// copies a given pair of folders.
        /// </summary>
        public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
        {
            bool indexFieldUsed = Utilities.UsesBatchInfo(SourceFolder) ||
                Utilities.UsesBatchInfo(DestinationFolder);
            if (indexFieldUsed)
                CopyFolder(batchName, batchExportTime, null, indexFieldValues);
        }

        /// <summary>
        /// Copies per document with no batch information check.
        /// </summary>
        public void Apply(string batchName, DateTime batchExportTime,
            IDocument document, List<string> indexFieldValues)
        {
            CopyFolder(batchName, batchExportTime, document, indexFieldValues);
        }

        private void CopyFolder(string batchName, DateTime batchExportTime,
            IDocument document, List<string> indexFieldValues)
        {
            // Split values are looked for only among the index fields in the source folder path.
            int[] indexFieldNumbers = Utilities.IndexFieldsUsed(SourceFolder);
            int splittingIndexFieldNumber = -1;
            // One empty placeholder gives exactly one pass when nothing splits.
            string[] splittingIndexFieldValues = new string[] { string.Empty };
            // The first field with more than one split part decides the variations; later ones are
            // not split.
            foreach (int i in indexFieldNumbers)
                if (1 < Utilities.Split(indexFieldValues[i]).Length)
                {	// This OCR'ed indexfield may be split.
                    splittingIndexFieldNumber = i;
                    splittingIndexFieldValues = Utilities.Split(indexFieldValues[splittingIndexFieldNumber]);
                    break;
                }
            // Example: three split values A, B and C in field 1 give three passes, each with a
            // fresh list whose element 1 is A, B or C.
            foreach (string splittingIndexFieldValue in splittingIndexFieldValues)
            {	// Iterate over all variations of the splitting indexfield
                List<string> variationFieldValues;
                if (-1 == splittingIndexFieldNumber)
                {
                    // The caller's list is used directly and is not modified.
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

                // Despite the variable names, both results are folder paths, evaluated with
                // document number and page count 0 when there is no document.
                string sourceFilename = EvaluateDocumentCopyFile.Instance.Evaluate(SourceFolder, batchName,
                    batchExportTime, (null == document) ? 0 : document.Number,
                    (null == document) ? 0 : document.PageCount, variationFieldValues);
                string destinationFilename = EvaluateDocumentCopyFile.Instance.Evaluate(DestinationFolder, batchName,
                    batchExportTime, (null == document) ? 0 : document.Number,
                    (null == document) ? 0 : document.PageCount, variationFieldValues);

                // An empty expanded source or destination skips this variation silently.
                if (!string.IsNullOrEmpty(sourceFilename) && !string.IsNullOrEmpty(destinationFilename))
                {	// Copy a folder
                    switch (SourceError)
                    {
                        // continue here skips to the next variation of the foreach loop.
                        case SourceErrorMode.Continue: if (!System.IO.Directory.Exists(sourceFilename)) continue; break;
                        case SourceErrorMode.Abort:
                        default:
                            if (!System.IO.Directory.Exists(sourceFilename))
                                throw new Exception("Macro rule 'Copy Folder': Source folder not found: " + sourceFilename);
                            break;
                    }

                    switch (DestinationError)
                    {
                        case DestinationErrorMode.Continue:
                            if (System.IO.Directory.Exists(destinationFilename)) continue;
                            break;
                        // Deletes an existing target folder before the copy, so nothing from it
                        // remains alongside the copied content.
                        case DestinationErrorMode.Overwrite:
                            if (System.IO.Directory.Exists(destinationFilename))
                                GALRANIA.Common.Utilities.DeleteDirectory(destinationFilename);
                            break;
                        // There is no default case, so any value other than these three goes
                        // straight to CopyDirectory without checking the target.
                        case DestinationErrorMode.Abort:
                            if (System.IO.Directory.Exists(destinationFilename))
                                throw new Exception("Macro rule 'Copy Folder': Target folder already exists: " + destinationFilename);
                            break;
                    }

                    GALRANIA.Common.Utilities.CopyDirectory(sourceFilename, destinationFilename);
                }
            }
        }
        #endregion
    }
}
