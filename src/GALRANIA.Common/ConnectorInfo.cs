using System;

namespace GALRANIA.Common
{
    /// <summary>An export connector installed beside this one, as the Export list shows it.</summary>
    internal class ConnectorInfo
    {
        internal readonly Guid Guid;
        internal readonly string Name;

        internal ConnectorInfo(Guid guid, string name)
        {
            Guid = guid;
            Name = name;
        }

        /// <summary>
        /// List controls display this text, so a connector appears by its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
