/*
 * Holds which export connector to hand on to, an enabled flag, that connector's own settings
 * bytes, and the settings bytes of each host exporter keyed by exporter Id. A connector is either
 * built fresh with empty settings or read back from a Deserializer. Serialize writes the same
 * fields in the same order after a leading version number 0, and the reading constructor accepts
 * only that version.
 */
using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace CB_MetaTool
{
    /// <summary>
    /// The export connector that the export is handed on to, with its settings and the settings of
    /// the host's exporters it uses.
    /// </summary>
    internal class Connector
    {
        #region Fields

        internal Guid Guid;
        internal bool Enabled;
        internal byte[] ConnectorSettings;
        internal IDictionary<Guid, byte[]> ExporterSettings;

        #endregion Fields

        #region Constructors

        /// <summary>The standard export connector, enabled.</summary>
        internal Connector()
            : this(new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}"), true)
        {
        }

        internal Connector(Guid guid, bool enabled)
        {
            Guid = guid;
            Enabled = enabled;
            // Empty rather than null, so a fresh connector already has values for Serialize to
            // write.
            ConnectorSettings = new byte[0];
            ExporterSettings = new Dictionary<Guid, byte[]>();
        }

        internal Connector(Deserializer reader)
        {
            // The leading Int32 is the format version. Only 0 is read and any other value throws,
            // so the field order below must match Serialize exactly.
            switch (reader.ReadInt32())
            {
                case 0:
                    Guid = reader.ReadGuid();
                    Enabled = reader.ReadBoolean();
                    ConnectorSettings = reader.ReadArrayByte();
                    ExporterSettings = reader.ReadConnectorSettings();
                    break;
                default:
                    throw new Exception("Deserialization: Unexpected connector version.");
            }
        }

        #endregion Constructors

        internal void Serialize(Serializer writer)
        {
            // Version 0 comes first, then the fields in the order the reading constructor expects.
            // Reordering these breaks reading of saved settings.
            writer.Write(0);
            writer.Write(Guid);
            writer.Write(Enabled);
            writer.Write(ConnectorSettings);
            writer.WriteConnectorSettings(ExporterSettings);
        }
    }
}
