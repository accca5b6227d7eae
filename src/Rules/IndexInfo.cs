using System;

namespace CB_Macro.Rules
{
    /// <summary>
    /// A container for label and value(s) itentifying a custom index.
    /// Supports multi-value custom indexes.
    /// </summary>
    internal class IndexInfo
    {
        /// <summary>
        /// Label is the index name.
        /// </summary>
        internal readonly string Label;
        /// <summary>
        /// Values are the contents of the index.
        /// </summary>
        internal string[] Values;
        /// <summary>
        /// Populates label and splits value into multivalues.  The currently recognized separator is ';'.
        /// </summary>
        /// <param name="label">The name of the index.</param>
        /// <param name="value">The concatenated value(s) of the index.</param>
        internal IndexInfo(string label, string value)
        {
            Label = label;

            // Split multivalues.
            if(string.IsNullOrEmpty(value))
            {
                // Null and empty both give no values, so AllValues returns an empty string instead
                // of failing on null.
                Values = new string[0];
            }
            else
            {
                // Empty entries are kept, so "a;;b" gives three values and a trailing ';' adds an
                // empty last value; AllValues(";") rebuilds the input exactly.
                Values = value.Split(';');
            }
        }
        /// <summary>
        /// Recreates the conatenated value of all values of an index.
        /// </summary>
        /// <param name="separator">The separator string.</param>
        /// <returns>The values joined by the separator.</returns>
        internal string AllValues(string separator)
        {
            return string.Join(separator, Values);
        }
    }
}
