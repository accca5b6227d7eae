/*
 * Checks how macro settings survive the stream the host stores. The tests cover a full write and
 * read-back, hand-built streams in the layouts of versions 0 to 2, password storage, and damaged
 * input. Rules are compared as strings of their Id plus their serialized bytes, so two rules match
 * only when their kind and every written field match. Write and WriteRules build raw streams with
 * the Serializer in the layout the reader expects: a version number, then each list as a count
 * followed by every rule's Id and data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CB_Macro.Rules.Macro;
using CB_Macro.Rules.Macro.CopyFile;
using CB_Macro.Rules.Macro.CopyFolder;
using CB_Macro.Rules.Macro.DeleteFile;
using CB_Macro.Rules.Macro.DeleteFolder;
using CB_Macro.Rules.Macro.ExecuteCommand;
using CB_Macro.Rules.Macro.ShowMessage;
using CB_MetaTool;
using GALRANIA.Common;
using Xunit;

namespace CB_Macro.Tests
{
    /// <summary>The macro settings as the host keeps them: written, read back, older versions, damage.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// The connector GUID the tests expect in default settings.
        /// </summary>
        private static readonly Guid Standard = new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}");

        private static IMacroRule[] AllRules(string tag)
        {
            // One rule of each of the six kinds, each with non-default options and the tag in a
            // field, so a mixed-up list or kind shows in the comparison.
            return new IMacroRule[]
            {
                new MRuleCopyFile { SourceFileName = tag + "a", DestinationFileName = "<BatchName>", SourceError = MRuleCopyFile.SourceErrorMode.Continue, DestinationError = MRuleCopyFile.DestinationErrorMode.Abort, Description = "copy " + tag },
                new MRuleCopyFolder { SourceFolder = tag + "b", DestinationFolder = "c", DestinationError = MRuleCopyFolder.DestinationErrorMode.Continue },
                new MRuleDeleteFile { FileName = tag + "d", Exists = MRuleDeleteFile.ErrorMode.Abort, InUse = MRuleDeleteFile.ErrorMode.Continue, Enabled = false },
                new MRuleDeleteFolder { Folder = tag + "e", Exists = MRuleDeleteFolder.ErrorMode.Abort },
                new MRuleExecuteCommand { Command = tag + "f", Parameters = "-x <IndexValue1>", WorkingDirectory = "w", ShowWindow = false, Wait = false },
                new MRuleShowMessage { Message = tag + " <DocNumber>" },
            };
        }

        /// <summary>A rule's settings as text, to compare rules.</summary>
        private static string Text(IMacroRule rule)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (Serializer writer = new Serializer(stream))
                    rule.Serialize(writer);
                // The Id prefix keeps rules of different kinds apart even when their data bytes
                // are equal.
                return rule.Id + ":" + Convert.ToBase64String(stream.ToArray());
            }
        }

        private static string[] Texts(IMacroRule[] rules)
        {
            return rules.Select(Text).ToArray();
        }

        private static MacroSettings Read(byte[] bytes)
        {
            return MacroSettings.Deserialize(ExportConnector.StringId, new MemoryStream(bytes));
        }

        private static byte[] Write(Action<Serializer> write)
        {
            MemoryStream stream = new MemoryStream();
            using (Serializer writer = new Serializer(stream))
                write(writer);
            return stream.ToArray();
        }

        private static void WriteRules(Serializer writer, IMacroRule[] rules)
        {
            writer.Write(rules.Length);
            foreach (IMacroRule rule in rules)
            {
                writer.Write(rule.Id);
                rule.Serialize(writer);
            }
        }

        [Fact]
        public void SettingsWrittenAndReadBackKeepEveryRuleAndTheConnector()
        {
            // An empty stream gives the defaults to start from.
            MacroSettings settings = Read(new byte[0]);
            settings.RulesBeforeBatch = AllRules("bb");
            settings.RulesAfterBatch = AllRules("ab");
            settings.RulesBeforeDocument = AllRules("bd");
            settings.RulesAfterDocument = AllRules("ad");
            settings.Export = false;
            Guid exporter = Guid.NewGuid();
            // Bytes 13, 10 and 0 check that binary connector data comes back unchanged, not
            // treated as text.
            settings.Connector = new Connector(Standard, false) { ConnectorSettings = new byte[] { 1, 2, 13, 10, 0 } };
            // Exporter settings are keyed by GUID; a fresh GUID shows that the key itself is
            // written and read.
            settings.Connector.ExporterSettings.Add(exporter, new byte[] { 44, 13, 10 });

            MemoryStream stream = new MemoryStream();
            settings.Serialize(ExportConnector.StringId, stream);
            MacroSettings read = Read(stream.ToArray());

            Assert.Equal(Texts(settings.RulesBeforeBatch), Texts(read.RulesBeforeBatch));
            Assert.Equal(Texts(settings.RulesAfterBatch), Texts(read.RulesAfterBatch));
            Assert.Equal(Texts(settings.RulesBeforeDocument), Texts(read.RulesBeforeDocument));
            Assert.Equal(Texts(settings.RulesAfterDocument), Texts(read.RulesAfterDocument));
            Assert.False(read.Export);
            Assert.Equal(Standard, read.Connector.Guid);
            Assert.False(read.Connector.Enabled);
            Assert.Equal(new byte[] { 1, 2, 13, 10, 0 }, read.Connector.ConnectorSettings);
            Assert.Equal(new byte[] { 44, 13, 10 }, read.Connector.ExporterSettings[exporter]);
        }

        [Fact]
        public void OlderVersionsAreRead()
        {
            Connector connector = new Connector(Standard, true);
            IMacroRule[] before = AllRules("b");
            IMacroRule[] after = AllRules("a");
            IMacroRule[] document = AllRules("d");

            // 0: only the rules after the batch
            MacroSettings read = Read(Write(writer => { writer.Write(0); writer.Write(true); WriteRules(writer, after); connector.Serialize(writer); }));
            Assert.Empty(read.RulesBeforeBatch);
            Assert.Equal(Texts(after), Texts(read.RulesAfterBatch));
            Assert.True(read.Export);

            // 1: and before the batch
            read = Read(Write(writer => { writer.Write(1); WriteRules(writer, before); writer.Write(false); WriteRules(writer, after); connector.Serialize(writer); }));
            Assert.Equal(Texts(before), Texts(read.RulesBeforeBatch));
            Assert.Equal(Texts(after), Texts(read.RulesAfterBatch));
            Assert.Empty(read.RulesAfterDocument);
            Assert.False(read.Export);

            // 2: and after each document
            read = Read(Write(writer => { writer.Write(2); WriteRules(writer, before); writer.Write(true); WriteRules(writer, after); WriteRules(writer, document); connector.Serialize(writer); }));
            Assert.Equal(Texts(document), Texts(read.RulesAfterDocument));
            Assert.Empty(read.RulesBeforeDocument);
            Assert.Equal(Standard, read.Connector.Guid);
        }

        [Fact]
        public void PasswordIsStoredEncryptedAndOlderEncodedOnesAreRead()
        {
            string encoded = Convert.ToBase64String(Encoding.UTF8.GetBytes("s3cret pass"));
            byte[] bytes = Write(writer => writer.WritePassword("s3cret pass"));
            // Neither the plain text nor its Base64 form may appear in the written bytes.
            Assert.DoesNotContain("s3cret", Encoding.UTF8.GetString(bytes));
            Assert.DoesNotContain(encoded, Encoding.UTF8.GetString(bytes));
            using (Deserializer reader = new Deserializer(new MemoryStream(bytes)))
                Assert.Equal("s3cret pass", reader.ReadPassword());
            // The older form, a 1 followed by the Base64 string, must still be read back to the
            // plain text.
            using (Deserializer reader = new Deserializer(new MemoryStream(Write(writer => { writer.Write(1); writer.Write(encoded); }))))
                Assert.Equal("s3cret pass", reader.ReadPassword());
        }

        [Fact]
        public void DamagedStreamGivesTheDefaults()
        {
            // A valid start headed 3, cut in half below.
            byte[] bytes = Write(writer => { writer.Write(3); WriteRules(writer, AllRules("x")); });
            // Three damaged inputs: the truncated stream, an unknown version 9 with nothing after
            // it, and three loose bytes.
            foreach (byte[] damaged in new[] { bytes.Take(bytes.Length / 2).ToArray(), Write(writer => writer.Write(9)), new byte[] { 1, 2, 3 } })
            {
                // Each must read as defaults rather than throw: empty lists, Export on, and the
                // Standard connector enabled.
                MacroSettings read = Read(damaged);
                Assert.Empty(read.RulesBeforeBatch);
                Assert.Empty(read.RulesAfterBatch);
                Assert.Empty(read.RulesBeforeDocument);
                Assert.Empty(read.RulesAfterDocument);
                Assert.True(read.Export);
                Assert.Equal(Standard, read.Connector.Guid);
                Assert.True(read.Connector.Enabled);
            }
        }
    }
}
