/*
 * Inspects formula strings through the tag list returned by EvaluateBatchCopyFile.Instance.Tags.
 * It reports whether batch or index-value tags occur and which index fields they use, and it also
 * splits text into lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CB_Macro.Rules.Macro
{
    internal class Utilities
    {
        internal static bool UsesBatchInfo(string formula)
        {
            // Tags is called separately for each prefix, and the second call happens only when no
            // "<Batch" tag matched.
            return
                Utilities.AnyTagStartingWith(formula, "<Batch") ||
                Utilities.AnyTagStartingWith(formula, "<IndexValue");
        }

        private static bool AnyTagStartingWith(string formula, string tagName)
        {
            foreach (string tag in CB_Macro.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.Tags(formula))
            {
                if (tag.StartsWith(tagName))
                {
                    return true;
                }
            }
            return false;
        }

        internal static int[] IndexFieldsUsed(string formula)
        {
            List<int> indexFields = new List<int>();
            foreach (string tag in CB_Macro.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.Tags(formula))
            {
                if (tag.StartsWith("<IndexValue"))
                {
                    // A tag "<IndexValueN>" yields the zero-based N-1, so "<IndexValue3>" gives 2;
                    // duplicates are dropped and first-seen order is kept.
                    int id = System.Convert.ToInt32(tag.Substring(11, tag.Length - 12)) - 1;
                    if (!indexFields.Contains(id))
                    {
                        indexFields.Add(id);
                    }
                }
            }
            return indexFields.ToArray();
        }

        internal static string[] Split(string value)
        {
            // CRLF and lone CR become LF first, so "a\r\nb\rc" gives three lines; an empty string
            // gives one empty line.
            return value.Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
        }
    }
}
