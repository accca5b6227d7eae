using System;
using System.Collections.Generic;

namespace GALRANIA.Common
{
    /// <summary>
    /// Helpers shared by the rules, their dialogs and the setup dialog.
    /// </summary>
    internal static class Utilities
    {
        #region Station

        internal static string UserName
        {
            get { return Environment.UserName; }
        }

        internal static string ComputerName
        {
            get { return Environment.MachineName; }
        }

        #endregion Station

        #region Values

        /// <summary>Returns the value at the index, or an empty string where there is none.</summary>
        internal static string GetValue(List<string> values, int index)
        {
            return (null != values && 0 <= index && index < values.Count) ? values[index] : string.Empty;
        }

        #endregion Values
    }
}
