/*
 * Runs an external program as a macro rule, building its command, parameters and working directory
 * from templates that are filled in from batch, document and index field values. Serialize writes
 * format version 3, and the reading constructor accepts versions 0 to 3, giving defaults to fields
 * that older versions lack. The three Apply overloads share the work between batch-independent,
 * batch-level and per-document calls, depending on what Utilities.UsesBatchInfo reports for the
 * templates. ExecuteCommand evaluates the templates and, when an index field used in the
 * parameters holds several values, starts the program once for each value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_Macro.Rules.Macro.CopyFile;
using DevExpress.XtraBars;
using Kofax.Eclipse.Base;

namespace CB_Macro.Rules.Macro.ExecuteCommand
{
    /// <summary>
    /// The ExecuteCommand rule class.
    /// </summary>
    /// <example>
    /// MRuleExecuteCommand somerulename = new MRuleExecuteCommand();
    /// </example>
    /// <remarks>
    /// This class holds the rule information in the document class.
    /// The class is responsible for serializing and deserializing itself.
    /// Executing the command is done in the Apply functions.
    /// </remarks>
    internal class MRuleExecuteCommand : IMacroRule
    {
        #region Internal Members

        /// <summary>
        /// Backing value for Enabled.
        /// </summary>
        internal bool On;
        internal string Command;
        internal string Parameters;
        internal string WorkingDirectory;
        /// <summary>
        /// Chooses the process window style: true gives Normal, false gives Hidden.
        /// </summary>
        internal bool ShowWindow;
        /// <summary>
        /// When true, the caller blocks until each started process exits.
        /// </summary>
        internal bool Wait;
        internal string m_Description = string.Empty;

        #endregion

        #region Construction and base rule implementation

        /// <summary>
        /// Default constructor - initializes the object's data members
        /// </summary>
        internal MRuleExecuteCommand()
        {
            // These defaults are also what the reading constructor falls back to when reading
            // fails.
            On = true;
            Command = string.Empty;
            Parameters = string.Empty;
            WorkingDirectory = string.Empty;
            ShowWindow = true;
            Wait = true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reader">populated main configuration file</param>
        internal MRuleExecuteCommand(Deserializer reader)
        {
            try
            {
                // The stream starts with a version number, and each later version adds one field
                // in a fixed spot: 1 adds WorkingDirectory after Parameters, 2 adds ShowWindow, 3
                // adds Wait. The order of reads must match Serialize, or later fields get the
                // wrong bytes.
                switch (reader.ReadInt32())
                {
                    case 0:
                        {
                            On = reader.ReadBoolean();
                            Command = reader.ReadString();
                            Parameters = reader.ReadString();
                            WorkingDirectory = string.Empty;
                            ShowWindow = true;
                            Wait = true;
                            m_Description = reader.ReadString();
                            break;
                        }
                    case 1:
                        {
                            On = reader.ReadBoolean();
                            Command = reader.ReadString();
                            Parameters = reader.ReadString();
                            WorkingDirectory = reader.ReadString();
                            ShowWindow = true;
                            Wait = true;
                            m_Description = reader.ReadString();
                            break;
                        }
                    case 2:
                        {
                            On = reader.ReadBoolean();
                            Command = reader.ReadString();
                            Parameters = reader.ReadString();
                            WorkingDirectory = reader.ReadString();
                            ShowWindow = reader.ReadBoolean();
                            Wait = true;
                            m_Description = reader.ReadString();
                            break;
                        }
                    case 3:
                        {
                            On = reader.ReadBoolean();
                            Command = reader.ReadString();
                            Parameters = reader.ReadString();
                            WorkingDirectory = reader.ReadString();
                            ShowWindow = reader.ReadBoolean();
                            Wait = reader.ReadBoolean();
                            m_Description = reader.ReadString();
                            break;
                        }
                    default:
                        {
                            // An unknown version lands in the catch below, so the rule ends up
                            // with default settings.
                            throw (new System.Exception("Deserialization: Unexpected version."));
                        }
                }
            }
            catch (System.Exception)
            {
                // Any failure, including one partway through the reads, resets every field so that
                // no partly read values survive.
                MRuleExecuteCommand defaultRule = new MRuleExecuteCommand();
                On = defaultRule.On;
                Command = defaultRule.Command;
                Parameters = defaultRule.Parameters;
                WorkingDirectory = defaultRule.WorkingDirectory;
                ShowWindow = defaultRule.ShowWindow;
                Wait = defaultRule.Wait;
                m_Description = defaultRule.Description;
            }
        }

        /// <summary>
        /// Serialization of rule information
        /// </summary>
        /// <param name="writer">serializer object</param>
        public void Serialize(Serializer writer)
        {
            // Writes the current version, and the field order must stay in step with case 3 of the
            // reading constructor.
            writer.Write(3);
            writer.Write(On);
            writer.Write(Command);
            writer.Write(Parameters);
            writer.Write(WorkingDirectory);
            writer.Write(ShowWindow);
            writer.Write(Wait);
            writer.Write(m_Description);
        }

        #endregion

        #region IMacroRule Members

        /// <summary>
        /// A unique ID of the rule class.
        /// </summary>
        public Guid Id
        {
            // A fresh Guid is built on each call, but it always has the same value, so it
            // identifies the rule class across saves.
            get { return new Guid("{5B7C4B61-8AF0-4d28-ACD7-B32EF4B6D177}"); }
        }

        public string Name
        {
            get { return "Execute command"; }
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

        public string Settings(List<string> indexFieldNames)
        {
            // Need to execute this for both subject classes so that our localize function can pick up 
            // any variables used in just one.
            try
            {
                // Both evaluators get their menus refreshed before either of them localizes
                // anything.
                EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
                EvaluateDocumentParameters.Instance.UpdateMenu(null, null, indexFieldNames);

                // Yields the localized command, plus a space and the localized parameters if there
                // are any. With empty Parameters, only the command is returned. Any exception
                // shows as "Error" in the summary instead of being thrown.
                string setting = EvaluateDocumentCopyFile.Instance.Localize(this.Command);
                if (!String.IsNullOrEmpty(this.Parameters))
                {
                    setting = setting + " " + EvaluateDocumentParameters.Instance.Localize(this.Parameters);
                }
                return setting;
            }
            catch (System.Exception)
            {
                return "Error";
            }
        }

        public override string ToString()
        {
            return this.Name;
        }

        public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
        {
            // The dialog gets this rule to prefill its controls. Values are copied back only on
            // OK, so Cancel leaves the rule unchanged and returns false. Enabled is not touched by
            // the dialog.
            using (MRuleExecuteCommandSetupDialog setup = new MRuleExecuteCommandSetupDialog(setupStart, batch, indexFieldNames, this))
            {
                if (DialogResult.OK == setup.ShowDialog())
                {
                    Command = setup.Command;
                    Parameters = setup.Parameters;
                    WorkingDirectory = setup.WorkingDirectory;
                    ShowWindow = setup.ShowWindow;
                    Wait = setup.Wait;
                    m_Description = setup.Description;
                    return (true);
                }
            }
            return (false);
        }


        public void Apply()
        {
            // if there aren't any batch level informations to be utilized we can
            // call these functions directly..
            if (false == Utilities.UsesBatchInfo(Command) &&
                false == Utilities.UsesBatchInfo(Parameters) &&
                false == Utilities.UsesBatchInfo(WorkingDirectory))
            {
                // Runs once with no batch name, the current time, no document and an empty index
                // list. This happens only when none of the three templates needs batch info.
                ExecuteCommand(string.Empty, DateTime.Now, null, new List<string>());
            }
        }

        /// <summary>
        /// This is the complement of Apply(), because it runs only when at least one template uses
        /// batch info. For a given configuration, only one of the two overloads ever starts the
        /// program.
        /// </summary>
        public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
        {
            // if there are any batch level informations to be utilized,
            // then we need to call this function. 
            if (true == Utilities.UsesBatchInfo(Command) ||
                true == Utilities.UsesBatchInfo(Parameters) ||
                true == Utilities.UsesBatchInfo(WorkingDirectory))
            {
                ExecuteCommand(batchName, batchExportTime, null, indexFieldValues);
            }
        }

        /// <summary>
        /// The per-document call has no condition, so it runs for every document it is given.
        /// </summary>
        public void Apply(string batchName, DateTime batchExportTime, Kofax.Eclipse.Base.IDocument document, List<string> indexFieldValues)
        {
            ExecuteCommand(batchName, batchExportTime, document, indexFieldValues);
        }

        private void ExecuteCommand(string batchName,
            DateTime batchExportTime,
            Kofax.Eclipse.Base.IDocument document,
            List<string> indexFieldValues)
        {
            // Gets array of index fields used in the parameter section...
            int[] indexFieldNumbers = Utilities.IndexFieldsUsed(this.Parameters);
            // A value of -1 means no index field in the parameters split into several values.
            int indexFieldIndexToUse = -1;

            // A single empty entry makes the loop below run exactly once when no multi-valued
            // field is found.
            string[] indexFieldValuesForSubstitution = { string.Empty };

            // Only the first field whose value splits into more than one part drives the
            // repetition. Any other multi-valued fields are passed through unsplit.
            foreach (int indexFieldIndex in indexFieldNumbers)
            {
                if (Utilities.Split(indexFieldValues[indexFieldIndex]).Length > 1)
                {
                    indexFieldIndexToUse = indexFieldIndex;
                    indexFieldValuesForSubstitution = Utilities.Split(indexFieldValues[indexFieldIndexToUse]);
                    break;
                }
            }

            foreach (string indexFieldValue in indexFieldValuesForSubstitution)
            {
                List<string> newIndexFieldValues;
                // if we found a multi index value we need to replace them
                // and call the execute command functionality n times (depending on n # of doc)
                if (-1 == indexFieldIndexToUse)
                {
                    // The caller's list is used as is, and no copy is made.
                    newIndexFieldValues = indexFieldValues;
                }
                else
                {
                    // else we need to create a replacement list
                    // replace the index field value, and call execute command
                    newIndexFieldValues = new List<string>();
                    // Builds a list that matches the caller's, except for one slot. For example,
                    // with values [A, B, C] where field 1 splits into p and q, the runs see [A, p,
                    // C] and then [A, q, C].
                    for (int i = 0; i < indexFieldIndexToUse; i++)
                    {
                        newIndexFieldValues.Add(indexFieldValues[i]);
                    }
                    newIndexFieldValues.Add(indexFieldValue);
                    for (int i = indexFieldIndexToUse + 1; i < indexFieldValues.Count; i++)
                    {
                        newIndexFieldValues.Add(indexFieldValues[i]);
                    }
                }

                string evaluatedCommand = string.Empty;
                string evaluatedParameters = string.Empty;
                string evaluatedWorkingDir = string.Empty;

                try
                {
                    // With no document, both the document number and the page count are passed as
                    // 0. The command and the working directory use the copy-file evaluator, and
                    // the parameters use the parameters evaluator.
                    evaluatedCommand = EvaluateDocumentCopyFile.Instance.Evaluate(this.Command,
                        batchName,
                        batchExportTime,
                        document == null ? 0 : document.Number,
                        document == null ? 0 : document.PageCount,
                        newIndexFieldValues);
                    evaluatedParameters = EvaluateDocumentParameters.Instance.Evaluate(this.Parameters,
                        batchName,
                        batchExportTime,
                        document == null ? 0 : document.Number,
                        document == null ? 0 : document.PageCount,
                        newIndexFieldValues);
                    evaluatedWorkingDir = EvaluateDocumentCopyFile.Instance.Evaluate(this.WorkingDirectory,
                        batchName,
                        batchExportTime,
                        document == null ? 0 : document.Number,
                        document == null ? 0 : document.PageCount,
                        newIndexFieldValues);

                    // Do we actually have a command string?
                    if (string.IsNullOrEmpty(evaluatedCommand))
                        continue;

                    // An empty command skips only the current value, and later values in the loop
                    // still run.
                    using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                    {
                        // Surrounding double quotes are stripped, so a quoted path such as "C:\My
                        // Tools\x.exe" becomes a plain file name. Trim removes every leading and
                        // trailing quote character.
                        p.StartInfo.FileName = evaluatedCommand.Trim('"');
                        p.StartInfo.Arguments = evaluatedParameters;
                        // The working directory is set only when it evaluates to something.
                        // Otherwise, the process default applies.
                        if (!string.IsNullOrEmpty(evaluatedWorkingDir))
                        {
                            p.StartInfo.WorkingDirectory = evaluatedWorkingDir;
                        }
                        p.StartInfo.WindowStyle = (ShowWindow == true) ?
                            System.Diagnostics.ProcessWindowStyle.Normal : System.Diagnostics.ProcessWindowStyle.Hidden;

                        // The program is started with the evaluated parameters as its argument
                        // string, unchanged.
                        p.Start();

                        if (Wait)
                        {
                            // Without the wait, the next value's process starts at once and
                            // several can run side by side. Disposing the Process object at the
                            // end of the using block releases the handle but does not end the
                            // process.
                            p.WaitForExit();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // The rethrown message includes the evaluated strings. Ones still empty show
                    // how far evaluation got: if parameter evaluation fails, both Parameters and
                    // Working Directory show empty. Throwing here also ends the loop, so any
                    // remaining values are not run.
                    throw new System.Exception("Macro rule 'Execute Command': Failed.\r\nCommand: " +
                        evaluatedCommand
                        + "\r\nParameters: " +
                        evaluatedParameters
                        + "\r\nWorking Directory: " +
                        evaluatedWorkingDir
                        + "\r\nError: " +
                        ex.Message);
                }
            }
        }

        #endregion // IMacroRule Members
    }
}
