/*
 * Runs whole exports end to end. Each test builds macro settings, serializes them into its own
 * temporary folder, and calls the Host assembly's non-public Main with an export command on the
 * batch file the constructor writes. Rules record their runs by appending echo lines to log.txt.
 * The tests then check run order, evaluated macros, the exit code and the captured console text.
 * The tests need /bin/sh and a Host assembly that loads by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CB_Macro.Rules.Macro;
using CB_Macro.Rules.Macro.CopyFile;
using CB_Macro.Rules.Macro.DeleteFile;
using CB_Macro.Rules.Macro.ExecuteCommand;
using CB_MetaTool;
using Xunit;

namespace CB_Macro.Tests
{
    /// <summary>Exports through the host stand-in, which loads the connector and drives the export.</summary>
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance; xUnit builds a new instance for each test, so tests never
        /// share a folder.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "cb_macro_export_" + Guid.NewGuid().ToString("N"));

        public ExportTests()
        {
            // The standard connector's output folder; Settings points the connector here, so a
            // test can check what the export handed on.
            Directory.CreateDirectory(Path.Combine(m_Folder, "standard"));
            // Two fields and two documents; the second document's last value holds an escaped line
            // break, which the first test expects to give two after-document runs, a and b.
            File.WriteAllText(Path.Combine(m_Folder, "batch.txt"),
                "Batch: B42\nFields: Customer|Invoice\nDocument: 2|Smith|4711\nDocument: 1|Jones|a\\nb\n");
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        private string In(string name)
        {
            return Path.Combine(m_Folder, name);
        }

        /// <summary>A command rule that appends a line to the log.</summary>
        private IMacroRule Log(string line, bool enabled = true)
        {
            // The shell appends with >> relative to WorkingDirectory, so every rule writes to one
            // log.txt in run order; the line goes through Normalize, so macros are filled before
            // the shell sees it.
            return new MRuleExecuteCommand
            {
                Command = "/bin/sh",
                Parameters = EvaluateDocumentParameters.Instance.Normalize("-c \"echo " + line + " >> log.txt\""),
                WorkingDirectory = m_Folder,
                Enabled = enabled,
            };
        }

        /// <summary>Writes the settings and runs the host's export of the batch file; returns its exit code and output.</summary>
        private int Export(MacroSettings settings, out string output)
        {
            using (FileStream stream = File.Create(In("settings.dat")))
                settings.Serialize(ExportConnector.StringId, stream);
            // Both streams go to one writer so errors and normal messages land in one output
            // string; finally restores them even when Main throws.
            TextWriter console = Console.Out, errors = Console.Error;
            StringWriter written = new StringWriter();
            Console.SetOut(written);
            Console.SetError(written);
            try
            {
                int code = (int)System.Reflection.Assembly.Load("Host").GetType("Host.Program").GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { new[] { "export", In("settings.dat"), In("batch.txt") } });
                output = written.ToString();
                return code;
            }
            finally
            {
                Console.SetOut(console);
                Console.SetError(errors);
            }
        }

        private MacroSettings Settings()
        {
            // An empty stream yields the default settings, which the tests then adjust.
            MacroSettings settings = MacroSettings.Deserialize(ExportConnector.StringId, new MemoryStream());
            // The connector settings bytes are the standard folder path in UTF-8.
            settings.Connector = new Connector { ConnectorSettings = Encoding.UTF8.GetBytes(In("standard")) };
            return settings;
        }

        [Fact]
        public void RulesRunAtTheirMomentsAndTheStandardConnectorGetsTheExport()
        {
            MacroSettings settings = Settings();
            // A disabled rule sits between enabled ones; the expected log shows it never runs
            // while the others keep list order.
            settings.RulesBeforeBatch = new[] { Log("before-batch-plain"), Log("before-batch-{Batch Name}"), Log("disabled", false), Log("before-batch-last") };
            settings.RulesBeforeDocument = new[] { Log("before-document-{Document Number}-{Document Index Value[1]}") };
            settings.RulesAfterDocument = new[] { Log("after-document-{Document Number}-{Document Index Value[2]}") };
            settings.RulesAfterBatch = new IMacroRule[]
            {
                Log("after-batch-plain"),
                // The standard connector's file is complete once the batch has ended
                new MRuleCopyFile { SourceFileName = In("standard") + "/<BatchName>.txt", DestinationFileName = In("copy-<BatchName>.txt") },
                Log("after-batch-{Batch Name}"),
            };

            string output;
            Assert.Equal(0, Export(settings, out output));
            Assert.Contains("Exported document 2 of batch B42", output);
            // The rules of a batch list run in list order, whether they use batch data or not
            Assert.Equal(new[]
            {
                "before-batch-plain", "before-batch-B42", "before-batch-last",
                "before-document-1-Smith", "after-document-1-4711",
                "before-document-2-Jones", "after-document-2-a", "after-document-2-b",
                "after-batch-plain", "after-batch-B42",
            }, File.ReadAllLines(In("log.txt")));
            // The expected standard file has a tab after the document number, ';' between index
            // values, and the escaped break kept literal.
            Assert.Equal(new[] { "1\tSmith;4711", "2\tJones;a\\nb" }, File.ReadAllLines(In("copy-B42.txt")));
        }

        [Fact]
        public void RuleExceptionFailsTheExportAndExportUncheckedHandsNothingOn()
        {
            MacroSettings settings = Settings();
            // With Export off, nothing may reach the standard folder.
            settings.Export = false;
            // Abort makes a missing file throw; the name uses the stored tag form directly instead
            // of going through Normalize.
            settings.RulesBeforeDocument = new IMacroRule[] { Log("document-{Document Number}"), new MRuleDeleteFile { FileName = In("missing-<DocNumber>.txt"), Exists = MRuleDeleteFile.ErrorMode.Abort } };

            string output;
            // Exit code 1 signals failure; the log holds only document 1's line, so the failing
            // rule ended the export before document 2's rules ran.
            Assert.Equal(1, Export(settings, out output));
            Assert.Contains("Macro rule 'Delete File': File not found: " + In("missing-1.txt"), output);
            Assert.Equal(new[] { "document-1" }, File.ReadAllLines(In("log.txt")));
            Assert.Empty(Directory.GetFiles(In("standard")));
        }
    }
}
