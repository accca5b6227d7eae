using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CB_Macro.Dialog;
using CB_Macro.Rules.Macro;
using CB_Macro.Rules.Macro.CopyFile;
using CB_Macro.Rules.Macro.DeleteFolder;
using CB_Macro.Rules.Macro.ShowMessage;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using Xunit;

namespace CB_Macro.Tests
{
    internal class TestField : IIndexField
    {
        public string Label { get; set; }
    }

    internal class TestJob : IJob
    {
        public IList<IIndexField> IndexFields { get; } = new List<IIndexField>();

        internal TestJob(params string[] fields)
        {
            foreach (string field in fields)
                IndexFields.Add(new TestField { Label = field });
        }
    }

    internal class TestApplication : IApplication
    {
        /// <summary>
        /// A serial with level 2 gives Trial mode with Activate enabled. An empty serial with level
        /// 0 gives Demonstration mode with Activate disabled.
        /// </summary>
        public string SerialNumber { get; set; }
        public int LicenseLevel { get; set; }
    }

    /// <summary>The main setup dialog, opened by the connector's Setup as the host calls it (under Xvfb).</summary>
    public class SetupDialogTests
    {
        private static MacroSettings Settings(ExportConnector connector)
        {
            // The written stream is left at its end, so it is read back through a new stream at
            // position 0.
            MemoryStream stream = new MemoryStream();
            connector.SerializeSettings(stream);
            return MacroSettings.Deserialize(ExportConnector.StringId, new MemoryStream(stream.ToArray()));
        }

        private static void Setup(ExportConnector connector, IApplication application, params Func<bool>[] steps)
        {
            // The steps act on the dialogs in order. Done requires all of them to have run before
            // Setup returned.
            using (UI ui = new UI(steps))
            {
                connector.Setup(new List<IExporter>(), new TestJob("Customer", "Invoice"), new Dictionary<string, string>(), application);
                Assert.True(ui.Done);
            }
        }

        private static Func<bool> OnDialog(Action<SetupDialog> action)
        {
            return () =>
            {
                SetupDialog dialog = UI.Open<SetupDialog>();
                // The step does nothing until its dialog is open and visible.
                if (null == dialog || !dialog.Visible)
                    return false;
                action(dialog);
                return true;
            };
        }

        /// <summary>Opens the Add menu of a list and picks a rule type; its dialog opens after the step.</summary>
        private static Action<SetupDialog> Add(string addButton, string ruleItem)
        {
            return dialog =>
            {
                // Show the tab that holds the list first, as a user does
                Control page = UI.Get<Button>(dialog, addButton);
                while (!(page is TabPage))
                    page = page.Parent;
                ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                UI.Click(dialog, addButton);
                // Posted, so the modal rule dialog opens after this step returns instead of
                // blocking inside it.
                UI.Post(dialog, UI.Get<BarItem>(dialog, ruleItem).PerformClick);
            };
        }

        private static Func<bool> OnRuleDialog<T>(Action<T> fill) where T : Form
        {
            return () =>
            {
                T dialog = UI.Open<T>();
                if (null == dialog || !dialog.Visible)
                    return false;
                fill(dialog);
                return true;
            };
        }

        private static List<string> Column(SetupDialog dialog, string list, string column)
        {
            TreeList tree = UI.Get<TreeList>(dialog, list);
            TreeListColumn col = UI.Get<TreeListColumn>(dialog, column);
            // Convert.ToString makes numbers "1" and booleans "True" or "False".
            return tree.Nodes.Cast<TreeListNode>().Select(node => Convert.ToString(node[col])).ToList();
        }

        /// <summary>Clicks the cell of the node in the column, as the mouse does.</summary>
        private static void ClickCell(SetupDialog dialog, string list, int node, int shownColumn)
        {
            TreeList tree = UI.Get<TreeList>(dialog, list);
            ListView view = tree.Controls.OfType<ListView>().Single();
            System.Drawing.Rectangle cell = view.Items[node].SubItems[shownColumn].Bounds;
            // OnMouseClick is not public, so it is invoked through reflection, at the centre of
            // the cell.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
        }

        [Fact]
        public void ListOperationsAreKeptOnOK()
        {
            ExportConnector connector = new ExportConnector();
            Setup(connector, new TestApplication(),
                OnDialog(Add("btnBRuleAdd", "btnRuleCopyFile")),
                OnRuleDialog<MRuleCopyFileSetupDialog>(rule =>
                {
                    UI.Get<TextBox>(rule, "txtSourceFileName").Text = "/in/{@Customer}.txt";
                    UI.Get<TextBox>(rule, "txtDestinationFileName").Text = "/out/{Batch Name}.txt";
                    UI.Click(rule, "btnOK");
                }),
                OnDialog(Add("btnBRuleAdd", "btnRuleShowMessage")),
                OnRuleDialog<MRuleShowMessageSetupDialog>(rule =>
                {
                    UI.Get<TextBox>(rule, "m_txtMessage").Text = "Done: {Batch Name}";
                    UI.Click(rule, "m_btnOK");
                }),
                OnDialog(dialog =>
                {
                    Assert.Equal(new[] { "Copy file", "Show message" }, Column(dialog, "lstBRules", "colBRule"));
                    // The settings column shows formulas as typed, not in the stored form.
                    Assert.Equal("Copy /in/{@Customer}.txt to /out/{Batch Name}.txt", Column(dialog, "lstBRules", "colBSettings")[0]);
                    // Duplicate the focused (new) rule, move the copy up to the top and down again, then delete it
                    UI.Click(dialog, "btnBRuleDuplicate");
                    Assert.Equal(new[] { "Copy file", "Show message", "Show message" }, Column(dialog, "lstBRules", "colBRule"));
                    UI.Click(dialog, "btnBRuleMoveUp");
                    // Two moves take the copy from third to first. At the top, Move Up is
                    // disabled.
                    UI.Click(dialog, "btnBRuleMoveUp");
                    Assert.Equal(new[] { "Show message", "Copy file", "Show message" }, Column(dialog, "lstBRules", "colBRule"));
                    Assert.Equal(0, UI.Get<TreeList>(dialog, "lstBRules").Nodes.IndexOf(UI.Get<TreeList>(dialog, "lstBRules").FocusedNode));
                    Assert.False(UI.Get<Button>(dialog, "btnBRuleMoveUp").Enabled);
                    UI.Click(dialog, "btnBRuleMoveDown");
                    // Move Down gives [Copy, copy, Show], and deleting the copy at index 1 leaves
                    // the original Show message there.
                    UI.Click(dialog, "btnBRuleDelete");
                    Assert.Equal(new[] { "Copy file", "Show message" }, Column(dialog, "lstBRules", "colBRule"));
                    // The rule after the deleted one has the focus
                    Assert.Equal(1, UI.Get<TreeList>(dialog, "lstBRules").Nodes.IndexOf(UI.Get<TreeList>(dialog, "lstBRules").FocusedNode));
                    Assert.True(UI.Get<Button>(dialog, "btnBRuleEdit").Enabled && UI.Get<Button>(dialog, "btnBRuleDelete").Enabled);
                    // Numbers start at 1 and follow the deletion.
                    Assert.Equal(new[] { "1", "2" }, Column(dialog, "lstBRules", "colBNumber"));
                    // Untick the second rule in the Enabled column
                    ClickCell(dialog, "lstBRules", 1, 1);
                    Assert.Equal(new[] { "True", "False" }, Column(dialog, "lstBRules", "colBEnabled"));
                }),
                OnDialog(Add("btnDRuleAdd", "btnRuleDeleteFolder")),
                OnRuleDialog<MRuleDeleteFolderSetupDialog>(rule =>
                {
                    UI.Get<TextBox>(rule, "m_txtFolder").Text = "/tmp/{Document Number}";
                    UI.Click(rule, "m_btnOK");
                }),
                OnDialog(dialog => UI.Click(dialog, "btnOK")));

            MacroSettings settings = Settings(connector);
            Assert.Equal(2, settings.RulesBeforeBatch.Length);
            // Stored form: {@Customer} becomes <IndexValue1>, {Batch Name} becomes <BatchName>,
            // {Document Number} becomes <DocNumber>.
            Assert.Equal("/in/<IndexValue1>.txt", ((MRuleCopyFile)settings.RulesBeforeBatch[0]).SourceFileName);
            Assert.Equal("Done: <BatchName>", ((MRuleShowMessage)settings.RulesBeforeBatch[1]).Message);
            Assert.True(settings.RulesBeforeBatch[0].Enabled);
            // The unticked Enabled cell is kept on OK.
            Assert.False(settings.RulesBeforeBatch[1].Enabled);
            Assert.Empty(settings.RulesAfterBatch);
            Assert.Empty(settings.RulesBeforeDocument);
            Assert.Equal("/tmp/<DocNumber>", ((MRuleDeleteFolder)settings.RulesAfterDocument.Single()).Folder);

            // Opened on the saved rules, the last is focused and a new rule goes after it
            Setup(connector, new TestApplication(),
                OnDialog(dialog =>
                {
                    // Edit is enabled because a rule is focused on opening.
                    Assert.True(UI.Get<Button>(dialog, "btnBRuleEdit").Enabled);
                    Add("btnBRuleAdd", "btnRuleDeleteFolder")(dialog);
                }),
                OnRuleDialog<MRuleDeleteFolderSetupDialog>(rule =>
                {
                    UI.Get<TextBox>(rule, "m_txtFolder").Text = "/tmp/{Batch Name}";
                    UI.Click(rule, "m_btnOK");
                }),
                OnDialog(dialog => UI.Click(dialog, "btnOK")));
            // Index 2: after the two saved rules, since the last one had the focus.
            Assert.IsType<MRuleDeleteFolder>(Settings(connector).RulesBeforeBatch[2]);
        }

        [Fact]
        public void CaptionShowsTheLicenceModeActivationIsRefusedAndCancelDropsChanges()
        {
            ExportConnector connector = new ExportConnector();
            List<string> messages = new List<string>();
            string caption = null;
            Setup(connector, new TestApplication { SerialNumber = "KX-1234", LicenseLevel = 2 },
                OnDialog(dialog =>
                {
                    caption = dialog.Text;
                    // Posted, because Activate opens a modal dialog.
                    UI.Post(dialog, UI.Get<Button>(dialog, "btnActivate").PerformClick);
                }),
                OnRuleDialog<ActivationDialog>(activation =>
                {
                    Assert.Equal(string.Empty, activation.ActivationCode);
                    activation.ActivationCode = "ABCD-EFGH";
                    // The code is refused. The failure shows in a message box, which the next step
                    // records, and an activation dialog is then still open.
                    UI.Post(activation, UI.Get<Button>(activation, "m_btnActivate").PerformClick);
                }),
                UI.Answer(messages),
                OnRuleDialog<ActivationDialog>(activation => UI.Click(activation, "m_btnCancel")),
                OnDialog(Add("btnZRuleAdd", "btnRuleShowMessage")),
                OnRuleDialog<MRuleShowMessageSetupDialog>(rule =>
                {
                    UI.Get<TextBox>(rule, "m_txtMessage").Text = "Hello";
                    UI.Click(rule, "m_btnOK");
                }),
                OnDialog(dialog =>
                {
                    Assert.Single(Column(dialog, "lstZRules", "colZRule"));
                    // A refused code leaves Activate enabled.
                    Assert.True(UI.Get<Button>(dialog, "btnActivate").Enabled);
                    UI.Click(dialog, "btnCancel");
                }));
            // "Macro", the version in digits and dots, then "Setup" and the licence mode.
            Assert.Matches(@"^Macro - [0-9.]+ - Setup - Trial mode$", caption);
            Assert.Equal(new[] { "Activation failed: The licence server refused the activation code." }, messages);
            // Cancel keeps no changes, so the rule added in that session is not saved.
            Assert.Empty(Settings(connector).RulesBeforeDocument);

            // Without a licensed application: demonstration mode, and no activation
            Setup(connector, new TestApplication { SerialNumber = string.Empty, LicenseLevel = 0 }, OnDialog(dialog =>
            {
                caption = dialog.Text;
                Assert.False(UI.Get<Button>(dialog, "btnActivate").Enabled);
                UI.Click(dialog, "btnCancel");
            }));
            Assert.EndsWith(" - Setup - Demonstration mode", caption);
        }
    }
}
