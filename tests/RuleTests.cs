/*
 * Drives each macro rule directly through its Apply overloads, as the export does, inside a
 * temporary folder per test. Formulas are stored through EvaluateDocumentCopyFile.Normalize,
 * documents are FakeDocuments with numbered pages, and index values are a plain list. Apply takes
 * the batch name, the export time, an optional document and the values; the bare Apply() stands
 * for the batch moment without batch data. Failures come back as a plain Exception whose message
 * the tests match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CB_Macro.Rules.Macro;
using CB_Macro.Rules.Macro.CopyFile;
using CB_Macro.Rules.Macro.CopyFolder;
using CB_Macro.Rules.Macro.DeleteFile;
using CB_Macro.Rules.Macro.DeleteFolder;
using CB_Macro.Rules.Macro.ExecuteCommand;
using CB_Macro.Rules.Macro.ShowMessage;
using Kofax.VRS.UI.Common.Tools;
using Xunit;

namespace CB_Macro.Tests
{
    /// <summary>Each rule's action, called as the export calls it, on a temporary folder.</summary>
    public class RuleTests : IDisposable
    {
        private static readonly DateTime Export = new DateTime(2026, 2, 3, 14, 5, 9);
        /// <summary>
        /// A fresh GUID per instance; xUnit builds a new instance for each test, so folders are
        /// never shared.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "cb_macro_" + Guid.NewGuid().ToString("N"));

        public RuleTests()
        {
            Directory.CreateDirectory(m_Folder);
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        private string In(string name)
        {
            return Path.Combine(m_Folder, name);
        }

        private string Write(string name, string text)
        {
            // Creates the parent folders, so names like in/Smith.txt work.
            Directory.CreateDirectory(Path.GetDirectoryName(In(name)));
            File.WriteAllText(In(name), text);
            return In(name);
        }

        private static string Formula(string shown)
        {
            // Every path formula here goes through this one document-scope normalizer, including
            // the command and the working directory.
            return EvaluateDocumentCopyFile.Instance.Normalize(shown);
        }

        private static FakeDocument Document(int number, int pages)
        {
            List<FakePage> list = new List<FakePage>();
            // Pages are numbered from 1, each with an empty string.
            for (int i = 1; i <= pages; i++)
                list.Add(new FakePage(i, string.Empty));
            return new FakeDocument(number, list);
        }

        private static List<string> Values(params string[] values)
        {
            return new List<string>(values);
        }

        [Fact]
        public void CopyFileInDocumentScopeWithEachErrorMode()
        {
            Write("in/Smith.txt", "new");
            MRuleCopyFile rule = new MRuleCopyFile
            {
                SourceFileName = Formula(In("in") + @"\{Document Index Value[1]}.txt".Replace('\\', Path.DirectorySeparatorChar)),
                DestinationFileName = Formula(In("out") + "/{Batch Name}_{Document Number With Zeros[4]}.txt"),
            };
            // Document 3 with value Smith copies in/Smith.txt to out/B7_0003.txt.
            rule.Apply("B7", Export, Document(3, 1), Values("Smith"));
            Assert.Equal("new", File.ReadAllText(In("out/B7_0003.txt")));

            // Target exists: Overwrite, Continue, Abort
            Write("out/B7_0003.txt", "old");
            // Continue leaves the existing target alone, so it still reads old.
            rule.DestinationError = MRuleCopyFile.DestinationErrorMode.Continue;
            rule.Apply("B7", Export, Document(3, 1), Values("Smith"));
            Assert.Equal("old", File.ReadAllText(In("out/B7_0003.txt")));
            rule.DestinationError = MRuleCopyFile.DestinationErrorMode.Abort;
            // Assert.Throws checks the exact type, so the rule must throw a plain Exception.
            Assert.Contains("Target file already exists", Assert.Throws<Exception>(() => rule.Apply("B7", Export, Document(3, 1), Values("Smith"))).Message);
            rule.DestinationError = MRuleCopyFile.DestinationErrorMode.Overwrite;
            // Overwrite replaces the target with the source again.
            rule.Apply("B7", Export, Document(3, 1), Values("Smith"));
            Assert.Equal("new", File.ReadAllText(In("out/B7_0003.txt")));

            // Source missing: Continue, Abort
            rule.SourceError = MRuleCopyFile.SourceErrorMode.Continue;
            // Document 4 looks for Jones.txt, which was never written.
            rule.Apply("B7", Export, Document(4, 1), Values("Jones"));
            Assert.False(File.Exists(In("out/B7_0004.txt")));
            rule.SourceError = MRuleCopyFile.SourceErrorMode.Abort;
            Assert.Contains("Source file not found", Assert.Throws<Exception>(() => rule.Apply("B7", Export, Document(4, 1), Values("Jones"))).Message);
        }

        [Fact]
        public void BatchScopeActsOnceAtTheMomentItsFormulasNeed()
        {
            Write("a.txt", "a");
            // plain uses no batch data; batch uses {Batch Name}.
            MRuleCopyFile plain = new MRuleCopyFile { SourceFileName = Formula(In("a.txt")), DestinationFileName = Formula(In("plain.txt")) };
            MRuleCopyFile batch = new MRuleCopyFile { SourceFileName = Formula(In("a.txt")), DestinationFileName = Formula(In("{Batch Name}.txt")) };
            // Each rule acts only on the overload its formulas need: plain ignores the call that
            // carries batch data, and batch ignores the bare call, so nothing is written yet.
            plain.Apply("B7", Export, Values());
            batch.Apply();
            Assert.False(File.Exists(In("plain.txt")));
            Assert.Empty(Directory.GetFiles(m_Folder, "B7*"));
            // With the calls swapped, each rule acts once.
            plain.Apply();
            batch.Apply("B7", Export, Values());
            Assert.True(File.Exists(In("plain.txt")));
            Assert.True(File.Exists(In("B7.txt")));
        }

        [Fact]
        public void MultiLineIndexValueGivesOneActionPerLine()
        {
            Write("in/x.txt", "x");
            Write("in/y.txt", "y");
            MRuleCopyFile rule = new MRuleCopyFile
            {
                SourceFileName = Formula(In("in") + "/{Document Index Value[2]}.txt"),
                DestinationFileName = Formula(In("out") + "/{Document Index Value[1]}_{Document Index Value[2]}.txt"),
            };
            // The second value holds two lines, x and y; the rule runs once per line with the same
            // line in source and destination, giving K_x and K_y.
            rule.Apply("B7", Export, Document(1, 1), Values("K", "x\r\ny"));
            // GetFiles gives no fixed order, hence the sort.
            string[] copies = Array.ConvertAll(Directory.GetFiles(In("out")), Path.GetFileName);
            Array.Sort(copies);
            Assert.Equal(new[] { "K_x.txt", "K_y.txt" }, copies);
        }

        [Fact]
        public void CopyFolderWithEachErrorMode()
        {
            Write("src/sub/a.txt", "a");
            // The destination comes from the batch name, so the copy lands in dst/B7 with its
            // subfolder kept.
            MRuleCopyFolder rule = new MRuleCopyFolder { SourceFolder = Formula(In("src")), DestinationFolder = Formula(In("dst/{Batch Name}")) };
            rule.Apply("B7", Export, Document(1, 1), Values());
            Assert.Equal("a", File.ReadAllText(In("dst/B7/sub/a.txt")));

            // A stale file marks the target as already there: Continue keeps it, and Overwrite is
            // expected to remove it along with the old folder.
            Write("dst/B7/stale.txt", "s");
            rule.DestinationError = MRuleCopyFolder.DestinationErrorMode.Continue;
            rule.Apply("B7", Export, Document(1, 1), Values());
            Assert.True(File.Exists(In("dst/B7/stale.txt")));
            rule.DestinationError = MRuleCopyFolder.DestinationErrorMode.Abort;
            Assert.Contains("Target folder already exists", Assert.Throws<Exception>(() => rule.Apply("B7", Export, Document(1, 1), Values())).Message);
            rule.DestinationError = MRuleCopyFolder.DestinationErrorMode.Overwrite;
            rule.Apply("B7", Export, Document(1, 1), Values());
            Assert.False(File.Exists(In("dst/B7/stale.txt")));
            Assert.True(File.Exists(In("dst/B7/sub/a.txt")));

            rule.SourceFolder = Formula(In("missing"));
            rule.SourceError = MRuleCopyFolder.SourceErrorMode.Continue;
            // A missing source with Continue must not throw.
            rule.Apply("B7", Export, Document(1, 1), Values());
            rule.SourceError = MRuleCopyFolder.SourceErrorMode.Abort;
            Assert.Contains("Source folder not found", Assert.Throws<Exception>(() => rule.Apply("B7", Export, Document(1, 1), Values())).Message);
        }

        [Fact]
        public void DeleteFileAndFolderWithMissingTarget()
        {
            Write("doc0002.txt", "d");
            Write("B7/a.txt", "a");
            // Both rules abort on a missing target; the file name pads document 2 to doc0002.
            MRuleDeleteFile file = new MRuleDeleteFile { FileName = Formula(In("doc{Document Number With Zeros[4]}.txt")), Exists = MRuleDeleteFile.ErrorMode.Abort };
            MRuleDeleteFolder folder = new MRuleDeleteFolder { Folder = Formula(In("{Batch Name}")), Exists = MRuleDeleteFolder.ErrorMode.Abort };
            file.Apply("B7", Export, Document(2, 1), Values());
            // The folder rule is applied here through the batch overload and later through the
            // document overload; both are expected to act.
            folder.Apply("B7", Export, Values());
            Assert.False(File.Exists(In("doc0002.txt")));
            Assert.False(Directory.Exists(In("B7")));

            // Missing now: Abort fails the export, Continue goes on
            Assert.Contains("File not found", Assert.Throws<Exception>(() => file.Apply("B7", Export, Document(2, 1), Values())).Message);
            Assert.Contains("Folder not found", Assert.Throws<Exception>(() => folder.Apply("B7", Export, Document(2, 1), Values())).Message);
            file.Exists = MRuleDeleteFile.ErrorMode.Continue;
            folder.Exists = MRuleDeleteFolder.ErrorMode.Continue;
            // With Continue, the same missing targets pass without throwing.
            file.Apply("B7", Export, Document(2, 1), Values());
            folder.Apply("B7", Export, Values());
        }

        [Fact]
        public void ExecuteCommandRunsAndWaits()
        {
            MRuleExecuteCommand rule = new MRuleExecuteCommand
            {
                Command = Formula("/bin/sh"),
                Parameters = EvaluateDocumentParameters.Instance.Normalize("-c \"echo {Document Index Value[1]} {Document Number} > trace.txt\""),
                WorkingDirectory = Formula(m_Folder),
            };
            rule.Apply("B7", Export, Document(5, 2), Values("Smith"));
            // The file is read right after Apply, which relies on the rule waiting for the
            // command; Trim drops echo's line break.
            Assert.Equal("Smith 5", File.ReadAllText(In("trace.txt")).Trim());

            rule.Command = Formula(In("no-such-program"));
            // A program that cannot start gives a message naming the rule.
            Assert.Contains("Macro rule 'Execute Command': Failed", Assert.Throws<Exception>(() => rule.Apply("B7", Export, Document(5, 2), Values("Smith"))).Message);
        }

        [Fact]
        public void ShowMessageShowsTheEvaluatedText()
        {
            MRuleShowMessage rule = new MRuleShowMessage { Message = EvaluateDocumentParameters.Instance.Normalize("Document {Document Number} of {Batch Name}: {Document Index Value[1]}?") };
            List<string> shown = new List<string>();
            using (UI ui = new UI(UI.Answer(shown)))
            {
                // The message is evaluated like a formula: document 9, batch B7, first value
                // Smith.
                rule.Apply("B7", Export, Document(9, 1), Values("Smith"));
                Assert.True(ui.Done);
            }
            // Exactly one message was shown, with every macro filled.
            Assert.Equal(new[] { "Document 9 of B7: Smith?" }, shown);
        }
    }
}
