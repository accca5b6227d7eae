using System;
using System.Collections.Generic;
using System.IO;
using CB_Macro.Rules.Macro;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace CB_Macro
{
    /// <summary>
    /// The Macro export connector: the class the capture host loads. Its settings are a MacroSettings.
    /// </summary>
    public class ExportConnector : IReleaseScript2
    {
        #region Fields

        /// <summary>Identifies this connector among the installed ones, and names its settings.</summary>
        internal const string StringId = "CB_Macro.ExportConnector";

        private MacroSettings m_Settings = MacroSettings.Deserialize(StringId, new MemoryStream());

        private IJob m_Job;
        private IReleaseScript2 m_Connector;
        private string m_BatchName;
        private DateTime m_BatchExportTime;

        #endregion Fields

        #region IReleaseScript2 Members

        public Guid Id
        {
            get { return new Guid("{5E0D0D21-8C5B-4C47-9E0A-0C8D2B0A6F31}"); }
        }

        public string Name
        {
            get { return "Macro"; }
        }

        public void SerializeSettings(Stream output)
        {
            m_Settings.Serialize(StringId, output);
        }

        public void DeserializeSettings(Stream input)
        {
            m_Settings = MacroSettings.Deserialize(StringId, input);
        }

        public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication application)
        {
            m_Settings.Setup(StringId, exporters, job, releaseData, application);
        }

        #endregion IReleaseScript2 Members

        #region Export

        /// <summary>Starts the export: the connector to hand on to.</summary>
        public void StartRelease(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication application)
        {
            m_Job = job;
            m_Connector = null;
            if (m_Settings.Export)
            {
                m_Connector = GALRANIA.Common.Utilities.DeserializeConnector(m_Settings.Connector.Guid, m_Settings.Connector.ConnectorSettings);
            }
            if (null != m_Connector)
            {
                m_Connector.StartRelease(GALRANIA.Common.Utilities.DeserializeExporters(m_Settings.Connector.ExporterSettings), job, releaseData, application);
            }
        }

        public void StartBatch(IBatch batch)
        {
            m_BatchName = batch.Name;
            m_BatchExportTime = DateTime.Now;
            ApplyBatch(m_Settings.RulesBeforeBatch);
            if (null != m_Connector)
            {
                m_Connector.StartBatch(batch);
            }
        }

        public void ReleaseDocument(IDocument document)
        {
            NoNullFieldDocument values = new NoNullFieldDocument(document);
            List<string> indexFieldValues = new List<string>();
            for (int i = 0; i < values.IndexDataCount; i++)
            {
                indexFieldValues.Add(values.GetIndexDataValue(i));
            }
            Apply(m_Settings.RulesBeforeDocument, rule => rule.Apply(m_BatchName, m_BatchExportTime, values, indexFieldValues));
            if (null != m_Connector)
            {
                m_Connector.ReleaseDocument(document);
            }
            Apply(m_Settings.RulesAfterDocument, rule => rule.Apply(m_BatchName, m_BatchExportTime, values, indexFieldValues));
        }

        public void EndBatch(IBatch batch)
        {
            if (null != m_Connector)
            {
                m_Connector.EndBatch(batch);
            }
            ApplyBatch(m_Settings.RulesAfterBatch);
        }

        public void EndRelease()
        {
            if (null != m_Connector)
            {
                m_Connector.EndRelease();
            }
        }

        /// <summary>Applies the batch rules in list order, each as Execute command's Test does: first the
        /// part that needs no batch data, then the part with the batch.</summary>
        private void ApplyBatch(IMacroRule[] rules)
        {
            Apply(rules, rule => { rule.Apply(); rule.Apply(m_BatchName, m_BatchExportTime, BatchIndexValues()); });
        }

        /// <summary>Applies the enabled rules in list order; an exception fails the export.</summary>
        private static void Apply(IMacroRule[] rules, Action<IMacroRule> apply)
        {
            foreach (IMacroRule rule in rules)
            {
                if (rule.Enabled)
                {
                    apply(rule);
                }
            }
        }

        /// <summary>A batch has no document: its index values are empty, one for each field of the job.</summary>
        private List<string> BatchIndexValues()
        {
            List<string> values = new List<string>();
            int count = (null == m_Job || null == m_Job.IndexFields) ? 0 : m_Job.IndexFields.Count;
            for (int i = 0; i < count; i++)
            {
                values.Add(string.Empty);
            }
            return values;
        }

        #endregion Export
    }
}
