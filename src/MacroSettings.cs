/*
 * Holds a macro export configuration: four rule lists (before and after batch, before and after
 * document), an Export flag and a connector, read from and written to a versioned binary stream.
 * Deserialize builds the object through the private constructor, which understands stream versions
 * 0 to 3. Serialize always writes version 3 with every field, so an older stream that has been
 * loaded is written in the newer layout on its next save. Each rule is stored as its Guid followed
 * by its own data, and DeserializeMacroRule maps that Guid back to one of six concrete rule types.
 * Setup edits the settings through a dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace CB_Macro
{
    internal class MacroSettings
    {
        internal CB_Macro.Rules.Macro.IMacroRule[] RulesBeforeBatch;
        internal bool Export;
        internal CB_Macro.Rules.Macro.IMacroRule[] RulesAfterBatch;
        internal CB_Macro.Rules.Macro.IMacroRule[] RulesBeforeDocument;
        internal CB_Macro.Rules.Macro.IMacroRule[] RulesAfterDocument;
        internal CB_MetaTool.Connector Connector;

        /// <summary>
        /// Field order in the stream depends on the leading version number. Lists a version lacks
        /// become empty arrays, so loading never leaves a rule array null.
        /// </summary>
        private MacroSettings(string stringId, System.IO.Stream input)
        {
            using (GALRANIA.Common.Deserializer reader = new GALRANIA.Common.Deserializer(input))
            {
                try
                {
                    switch (reader.ReadInt32())
                    {
                        // Version 0 stores only the Export flag, the after-batch rules and the
                        // connector.
                        case 0:
                            this.RulesBeforeBatch = new CB_Macro.Rules.Macro.IMacroRule[] { };
                            this.Export = reader.ReadBoolean();
                            this.RulesAfterBatch = DeserializeMacroRules(reader);
                            this.RulesBeforeDocument = new CB_Macro.Rules.Macro.IMacroRule[] { };
                            this.RulesAfterDocument = new CB_Macro.Rules.Macro.IMacroRule[] { };
                            this.Connector = new CB_MetaTool.Connector(reader);
                            break;

                        // Version 1 adds before-batch rules ahead of the Export flag.
                        case 1:
                            this.RulesBeforeBatch = DeserializeMacroRules(reader);
                            this.Export = reader.ReadBoolean();
                            this.RulesAfterBatch = DeserializeMacroRules(reader);
                            this.RulesBeforeDocument = new CB_Macro.Rules.Macro.IMacroRule[] { };
                            this.RulesAfterDocument = new CB_Macro.Rules.Macro.IMacroRule[] { };
                            this.Connector = new CB_MetaTool.Connector(reader);
                            break;

                        // Version 2 adds after-document rules after the after-batch rules.
                        case 2:
                            this.RulesBeforeBatch = DeserializeMacroRules(reader);
                            this.Export = reader.ReadBoolean();
                            this.RulesAfterBatch = DeserializeMacroRules(reader);
                            this.RulesBeforeDocument = new CB_Macro.Rules.Macro.IMacroRule[] { };
                            this.RulesAfterDocument = DeserializeMacroRules(reader);
                            this.Connector = new CB_MetaTool.Connector(reader);
                            break;

                        // Version 3 also adds before-document rules, in the same order that
                        // Serialize writes them.
                        case 3:
                            this.RulesBeforeBatch = DeserializeMacroRules(reader);
                            this.Export = reader.ReadBoolean();
                            this.RulesAfterBatch = DeserializeMacroRules(reader);
                            this.RulesBeforeDocument = DeserializeMacroRules(reader);
                            this.RulesAfterDocument = DeserializeMacroRules(reader);
                            this.Connector = new CB_MetaTool.Connector(reader);
                            break;

                        default:
                            // An unknown version throws, and the catch below turns that into the
                            // default settings.
                            throw new System.Exception(stringId + ": Deserialization: Unexpected version.");
                    }
                }
                catch (System.Exception)
                {
                    // Any read failure, including an unknown version or an unrecognised rule Guid,
                    // discards whatever was already read. It resets every field to the defaults:
                    // no rules, Export true, and a connector built from a fixed Guid with true.
                    this.RulesBeforeBatch = new CB_Macro.Rules.Macro.IMacroRule[] { };
                    this.Export = true;
                    this.RulesAfterBatch = new CB_Macro.Rules.Macro.IMacroRule[] { };
                    this.RulesBeforeDocument = new CB_Macro.Rules.Macro.IMacroRule[] { };
                    this.RulesAfterDocument = new CB_Macro.Rules.Macro.IMacroRule[] { };
                    this.Connector = new CB_MetaTool.Connector(new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}"), true);
                }
            }
        }

        private static CB_Macro.Rules.Macro.IMacroRule[] DeserializeMacroRules(GALRANIA.Common.Deserializer reader)
        {
            List<CB_Macro.Rules.Macro.IMacroRule> macroRules = new List<CB_Macro.Rules.Macro.IMacroRule>();
            // The count prefix matches the Length written by SerializeRules, and a count of zero
            // or less yields an empty array. Each entry is read as its Guid, then passed to
            // DeserializeMacroRule to read its body.
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                macroRules.Add(DeserializeMacroRule(reader, reader.ReadGuid()));
            }
            return macroRules.ToArray();
        }

        internal static CB_Macro.Rules.Macro.IMacroRule DeserializeMacroRule(GALRANIA.Common.Deserializer reader, Guid ruleId)
        {
            // Holds the exception thrown by a rule constructor so it can become the inner
            // exception; it stays null when the Guid matches no known type.
            System.Exception cause = null;
            try
            {
                // Each known type is identified by comparing the Guid with the Id of a throwaway
                // default-constructed instance, tried in this fixed order. The first match reads
                // its own data from the reader.
                if (ruleId.Equals(new CB_Macro.Rules.Macro.CopyFile.MRuleCopyFile().Id))
                {
                    return new CB_Macro.Rules.Macro.CopyFile.MRuleCopyFile(reader);
                }
                else if (ruleId.Equals(new CB_Macro.Rules.Macro.CopyFolder.MRuleCopyFolder().Id))
                {
                    return new CB_Macro.Rules.Macro.CopyFolder.MRuleCopyFolder(reader);
                }
                else if (ruleId.Equals(new CB_Macro.Rules.Macro.DeleteFile.MRuleDeleteFile().Id))
                {
                    return new CB_Macro.Rules.Macro.DeleteFile.MRuleDeleteFile(reader);
                }
                else if (ruleId.Equals(new CB_Macro.Rules.Macro.DeleteFolder.MRuleDeleteFolder().Id))
                {
                    return new CB_Macro.Rules.Macro.DeleteFolder.MRuleDeleteFolder(reader);
                }
                else if (ruleId.Equals(new CB_Macro.Rules.Macro.ExecuteCommand.MRuleExecuteCommand().Id))
                {
                    return new CB_Macro.Rules.Macro.ExecuteCommand.MRuleExecuteCommand(reader);
                }
                else if (ruleId.Equals(new CB_Macro.Rules.Macro.ShowMessage.MRuleShowMessage().Id))
                {
                    return new CB_Macro.Rules.Macro.ShowMessage.MRuleShowMessage(reader);
                }
            }
            catch (System.Exception error)
            {
                cause = error;
            }

            // Reached when no type matches or a rule constructor failed, so an unreadable rule is
            // never silently skipped; the message carries the Guid.
            throw new System.Exception(string.Format("Unable to deserialize macro rule with Id: {0}", ruleId), cause);
        }

        internal static MacroSettings Deserialize(string stringId, System.IO.Stream input)
        {
            return new MacroSettings(stringId, input);
        }

        internal void Serialize(string stringId, System.IO.Stream output)
        {
            using (GALRANIA.Common.Serializer writer = new GALRANIA.Common.Serializer(output))
            {
                // The version written here must stay in step with case 3 of the constructor, which
                // reads the same fields in the same order.
                writer.Write(3);
                SerializeRules(writer, this.RulesBeforeBatch);
                writer.Write(this.Export);
                SerializeRules(writer, this.RulesAfterBatch);
                SerializeRules(writer, this.RulesBeforeDocument);
                SerializeRules(writer, this.RulesAfterDocument);
                this.Connector.Serialize(writer);
            }
        }

        private static void SerializeRules(GALRANIA.Common.Serializer writer, CB_Macro.Rules.IRule[] rules)
        {
            // Accepts any IRule array. A null array throws on Length; the constructor never
            // produces one.
            writer.Write(rules.Length);
            for (int i = 0; i < rules.Length; i++)
            {
                // The Id is written before the rule's own data so that DeserializeMacroRule can
                // pick the type before that data is read.
                writer.Write(rules[i].Id);
                rules[i].Serialize(writer);
            }
        }

        internal void Setup(string stringId, IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            // The ExportConnectorSettings singleton is created from the stringId, serial number
            // and license level, and saved before the dialog opens.
            GALRANIA.Common.ExportConnectorSettings.CreateInstance(stringId, licenseData.SerialNumber, licenseData.LicenseLevel);
            GALRANIA.Common.ExportConnectorSettings.Instance.Save();
            using (CB_Macro.Dialog.SetupDialog setupDialog = new CB_Macro.Dialog.SetupDialog(exporters, job, releaseData, licenseData))
            {
                // The dialog starts from the current values, receiving the same rule arrays and
                // connector objects.
                setupDialog.RulesBeforeBatch = this.RulesBeforeBatch;
                setupDialog.Export = this.Export;
                setupDialog.RulesAfterBatch = this.RulesAfterBatch;
                setupDialog.RulesBeforeDocument = this.RulesBeforeDocument;
                setupDialog.RulesAfterDocument = this.RulesAfterDocument;
                setupDialog.Connector = this.Connector;
                // The fields are reassigned from the dialog only when it closes with OK.
                if (System.Windows.Forms.DialogResult.OK == setupDialog.ShowDialog())
                {
                    this.RulesBeforeBatch = setupDialog.RulesBeforeBatch;
                    this.Export = setupDialog.Export;
                    this.RulesAfterBatch = setupDialog.RulesAfterBatch;
                    this.RulesBeforeDocument = setupDialog.RulesBeforeDocument;
                    this.RulesAfterDocument = setupDialog.RulesAfterDocument;
                    this.Connector = setupDialog.Connector;
                }
            }
        }
    }
}
