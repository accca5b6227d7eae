/*
 * Drives the setup dialog of each macro rule through the rule's own Setup call and checks two
 * things: the message shown when OK is pressed on bad input, and the values the rule keeps after a
 * good OK. The shared Setup helper hands UI three steps. The first waits for the dialog,
 * optionally spoils a field and presses OK. The second records the message that press brings up.
 * The third fills the fields and presses OK again. The asserts compare macros typed in braces,
 * such as {@Invoice}, with the tags the rule stores, such as <IndexValue2>.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CB_Macro.Rules.Macro;
using CB_Macro.Rules.Macro.CopyFile;
using CB_Macro.Rules.Macro.CopyFolder;
using CB_Macro.Rules.Macro.DeleteFile;
using CB_Macro.Rules.Macro.DeleteFolder;
using CB_Macro.Rules.Macro.ExecuteCommand;
using CB_Macro.Rules.Macro.ShowMessage;
using DevExpress.XtraBars;
using Xunit;

namespace CB_Macro.Tests
{
    /// <summary>Each rule's setup dialog, opened by the rule's Setup as the main dialog opens it (under Xvfb).</summary>
    public class DialogTests
    {
        private static readonly List<string> Fields = new List<string> { "Customer", "Invoice" };

        /// <summary>
        /// Opens the rule's dialog, presses OK with the fields as they are (or as first set), answers
        /// the message, then fills the fields and presses OK again; returns the messages shown.
        /// </summary>
        private static List<string> Setup<T>(IMacroRule rule, bool batch, string ok, Action<T> fill, Action<T> first = null) where T : Form
        {
            // Filled by UI.Answer with the text of each message box it answers. The callers
            // compare it with exactly one expected refusal.
            List<string> messages = new List<string>();
            // The first step returns false while the dialog is not yet open and visible. Only then
            // does it apply first and post the OK press. The last step clicks OK directly after
            // fill, and that press must be accepted for Setup to return true.
            using (UI ui = new UI(
                () => { T dialog = UI.Open<T>(); if (null == dialog || !dialog.Visible) return false; first?.Invoke(dialog); UI.Post(dialog, ok); return true; },
                UI.Answer(messages),
                () => { T dialog = UI.Open<T>(); fill(dialog); UI.Click(dialog, ok); return true; }))
            {
                // Setup returns true only through the accepted OK. ui.Done then checks that every
                // step was reached.
                Assert.True(rule.Setup(DateTime.Now, batch, Fields));
                Assert.True(ui.Done);
            }
            return messages;
        }

        /// <summary>
        /// Finds the text box by its control name and sets Text as a whole. Setting Text raises
        /// TextChanged, which the menu test relies on for the colour and the sample.
        /// </summary>
        private static void Type(Form dialog, string field, string text)
        {
            UI.Get<TextBox>(dialog, field).Text = text;
        }

        [Fact]
        public void CopyFileDialogRefusesAnEmptySourceAndHandsOnItsValues()
        {
            MRuleCopyFile rule = new MRuleCopyFile();
            // The source is left empty at the first OK, so that press gives the only message. The
            // later fill is what the rule keeps.
            Assert.Equal(new[] { "Please enter the source file name." }, Setup<MRuleCopyFileSetupDialog>(rule, false, "btnOK", dialog =>
            {
                Type(dialog, "txtSourceFileName", "/in/{@Invoice}.pdf");
                Type(dialog, "txtDestinationFileName", "/out/{Document Number With Zeros[4]}.pdf");
                // Index 2 of this list is stored as Abort (see the asserts below). The delete
                // dialog's list puts Abort at index 1.
                UI.Get<ComboBox>(dialog, "lstDestinationError").SelectedIndex = 2;
                Type(dialog, "txtDescription", "archive");
            }));
            // Invoice is the second entry of Fields, so {@Invoice} becomes <IndexValue2>. The
            // width in brackets is carried into <DocNumberWithZero[4]>.
            Assert.Equal("/in/<IndexValue2>.pdf", rule.SourceFileName);
            Assert.Equal("/out/<DocNumberWithZero[4]>.pdf", rule.DestinationFileName);
            Assert.Equal(MRuleCopyFile.DestinationErrorMode.Abort, rule.DestinationError);
            Assert.Equal("archive", rule.Description);
        }

        [Fact]
        public void CopyFolderDialogRefusesAnEmptyFolder()
        {
            MRuleCopyFolder rule = new MRuleCopyFolder();
            Assert.Equal(new[] { "Please enter the folder." }, Setup<MRuleCopyFolderSetupDialog>(rule, true, "btnOK", dialog =>
            {
                Type(dialog, "txtSourceFolder", "/in");
                Type(dialog, "txtDestinationFolder", "/out/{Batch Name}");
            }));
            // {Batch Name} is stored as the tag <BatchName>. The source folder typed above is not
            // checked.
            Assert.Equal("/out/<BatchName>", rule.DestinationFolder);
        }

        [Fact]
        public void DeleteDialogsRefuseAnEmptyName()
        {
            MRuleDeleteFile file = new MRuleDeleteFile();
            Assert.Equal(new[] { "Please enter the file name." }, Setup<MRuleDeleteFileSetupDialog>(file, false, "m_btnOK", dialog =>
            {
                Type(dialog, "m_txtFileName", "/in/{Document Number}.tif");
                UI.Get<ComboBox>(dialog, "m_lstExists").SelectedIndex = 1;
            }));
            Assert.Equal("/in/<DocNumber>.tif", file.FileName);
            // Index 1 of m_lstExists maps to Abort, while index 0 of m_lstInUse below maps to
            // Continue.
            Assert.Equal(MRuleDeleteFile.ErrorMode.Abort, file.Exists);

            MRuleDeleteFolder folder = new MRuleDeleteFolder();
            Assert.Equal(new[] { "Please enter the folder name." }, Setup<MRuleDeleteFolderSetupDialog>(folder, true, "m_btnOK", dialog =>
            {
                Type(dialog, "m_txtFolder", "/tmp/{Batch Name}");
                UI.Get<ComboBox>(dialog, "m_lstInUse").SelectedIndex = 0;
            }));
            Assert.Equal("/tmp/<BatchName>", folder.Folder);
            Assert.Equal(MRuleDeleteFolder.ErrorMode.Continue, folder.InUse);
        }

        [Fact]
        public void ShowMessageDialogRefusesAnEmptyMessageAndTakesFreeText()
        {
            MRuleShowMessage rule = new MRuleShowMessage();
            Assert.Equal(new[] { "Please enter the message." }, Setup<MRuleShowMessageSetupDialog>(rule, false, "m_btnOK", dialog =>
                Type(dialog, "m_txtMessage", "Is {@Customer} done? <yes|no>")));
            // Only the macro in braces is turned into a tag. The angle brackets and the bar typed
            // as plain text stay as they were.
            Assert.Equal("Is <IndexValue1> done? <yes|no>", rule.Message);
        }

        [Fact]
        public void ExecuteCommandDialogRefusesAnInvalidCommandOrParametersAndTestRunsTheCommand()
        {
            // A fresh name under the temp folder for each run, so the trace file of the Test
            // button cannot be one left from an earlier run.
            string trace = Path.Combine(Path.GetTempPath(), "cb_macro_test_" + Guid.NewGuid().ToString("N"));
            MRuleExecuteCommand rule = new MRuleExecuteCommand();
            // The first action puts the unknown macro {Unknown} into the parameters, so the first
            // OK is refused with "Invalid parameters". The fill then types a valid command before
            // the second OK.
            Assert.Equal(new[] { "Invalid parameters" }, Setup<MRuleExecuteCommandSetupDialog>(rule, false, "btnOK", dialog =>
            {
                // Test runs the command as set, with the dialog's sample document
                Type(dialog, "txtCommand", "/bin/sh");
                Type(dialog, "txtParameters", "-c \"echo {Document Number} > " + trace + "\"");
                UI.Click(dialog, "btnTest");
                // 12345 is the number the Test button put in place of {Document Number}, as
                // written by the shell's echo. The file is deleted so the temp folder is left as
                // before.
                Assert.Equal("12345", File.ReadAllText(trace).Trim());
                File.Delete(trace);
            }, dialog => Type(dialog, "txtParameters", "{Unknown}")));
            // The same rule object is set up again below, with batch set to true.
            Assert.Equal("/bin/sh", rule.Command);

            // A command the path check refuses is refused at OK, the dialog stays open
            Assert.Equal(new[] { "Invalid command" }, Setup<MRuleExecuteCommandSetupDialog>(rule, true, "btnOK",
                dialog => Type(dialog, "txtCommand", "/bin/echo"), dialog => Type(dialog, "txtCommand", "/bin/echo | more")));
            // "/bin/echo | more" is refused at the first OK with "Invalid command". The rule keeps
            // the /bin/echo typed before the second OK.
            Assert.Equal("/bin/echo", rule.Command);
        }

        [Fact]
        public void MacroMenuInsertsMacrosAndTheSampleFollows()
        {
            MRuleDeleteFile rule = new MRuleDeleteFile();
            // The whole exchange runs in one step and ends with Cancel, so the rule's Setup
            // returns false (asserted below).
            using (UI ui = new UI(() =>
            {
                MRuleDeleteFileSetupDialog dialog = UI.Open<MRuleDeleteFileSetupDialog>();
                if (null == dialog || !dialog.Visible)
                    return false;
                TextBox text = UI.Get<TextBox>(dialog, "m_txtFileName");
                Label sample = UI.Get<Label>(dialog, "m_txtSampleFileName");
                PopupMenu menu = UI.Get<PopupMenu>(dialog, "m_MnuPopupFileName");
                // Clicking the button beside the file name is what the menu entries below act on.
                // PerformClick on an item raises the same ItemClick as choosing it in the open
                // menu.
                UI.Click(dialog, "m_btnFileName");

                // Batch > Name, then Document > Index Values > the second field by its name
                BarSubItem batch = (BarSubItem)menu.ItemLinks.Single(link => link.Caption == "Batch").Item;
                batch.ItemLinks.Single(link => link.Caption == "Name").Item.PerformClick();
                // Moves the caret to the end, so the second macro is appended after {Batch Name}
                // and the text reads "{Batch Name}{@Invoice}".
                text.SelectionStart = text.Text.Length;
                BarSubItem document = (BarSubItem)menu.ItemLinks.Single(link => link.Caption == "Document").Item;
                BarSubItem values = (BarSubItem)document.ItemLinks.Single(link => link.Caption == "Index Values").Item;
                Assert.Equal(new[] { "Customer", "Invoice" }, values.ItemLinks.Select(link => link.Caption));
                values.ItemLinks[1].Item.PerformClick();
                Assert.Equal("{Batch Name}{@Invoice}", text.Text);
                // The sample shows {Batch Name} as Batch001 and {@Invoice} as @Invoice.
                Assert.Equal("Batch001@Invoice", sample.Text);
                Assert.NotEqual(Color.Red, text.ForeColor);

                // Index value 3 is beyond the two fields, so the text turns red. An unknown macro
                // turns it red too and also empties the sample.
                text.Text = "{Document Index Value[3]}";
                Assert.Equal(Color.Red, text.ForeColor);
                text.Text = "{Unknown}";
                Assert.Equal(Color.Red, text.ForeColor);
                Assert.Equal(string.Empty, sample.Text);

                // Clear empties the field
                menu.ItemLinks.Single(link => link.Caption == "Clear").Item.PerformClick();
                // Clear empties the whole text, not just the macros in it.
                Assert.Equal(string.Empty, text.Text);
                UI.Click(dialog, "m_btnCancel");
                return true;
            }))
            {
                Assert.False(rule.Setup(DateTime.Now, false, Fields));
                Assert.True(ui.Done);
            }
        }
    }
}
