using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace GALRANIA.Common
{
    /// <summary>
    /// The formula engine: a formula is stored as literal text with tags (&lt;BatchName&gt;),
    /// shown to the user with macros ({Batch Name}, {@FieldName}) and evaluated at export time.
    /// Each derived class supplies its options and the value of each tag.
    /// </summary>
    internal abstract class EvaluateText
    {
        #region Syntax

        /// <summary>What the literal text of a formula may hold.</summary>
        internal enum Syntax
        {
            /// <summary>No character that a Windows path forbids.</summary>
            WindowsPath,
            /// <summary>Free text.</summary>
            Text
        }

        #endregion Syntax

        #region Fields

        private static readonly Regex m_TagPattern = new Regex("<[^<>]+>");
        private static readonly Regex m_MacroPattern = new Regex("{[^{}]+}");
        private static readonly char[] m_InvalidPathChars = { '<', '>', '"', '|', '?', '*' };

        #endregion Fields

        #region Abstract members

        internal abstract string Label();

        internal abstract EvaluateOption[] Options();

        internal abstract Syntax SyntaxCheck();

        /// <summary>Returns the value of the tag, or null where it has none.</summary>
        internal abstract string OptionValue(string tag, bool allowAllFields);

        #endregion Abstract members

        #region Formulas

        /// <summary>Lists the tags of a stored formula, in order.</summary>
        internal List<string> Tags(string formula)
        {
            List<string> tags = new List<string>();
            foreach (Match tag in m_TagPattern.Matches(formula ?? string.Empty))
            {
                tags.Add(tag.Value);
            }
            return tags;
        }

        /// <summary>Puts each tag's value in place of the tag; a tag without a value stays as it is.</summary>
        internal string Evaluate(string text)
        {
            return m_TagPattern.Replace(text ?? string.Empty, delegate (Match tag)
            {
                return OptionValue(tag.Value, true) ?? tag.Value;
            });
        }

        /// <summary>Turns the macros a user sees into tags, and checks the text's syntax.</summary>
        internal string Normalize(string text)
        {
            StringBuilder literal = new StringBuilder();
            StringBuilder normalized = new StringBuilder();
            int position = 0;
            foreach (Match macro in m_MacroPattern.Matches(text ?? string.Empty))
            {
                EvaluateOption option = FindMacro(macro.Value);
                if (null == option)
                {
                    throw new FormatException(string.Format("Unknown macro {0}.", macro.Value));
                }
                literal.Append(text, position, macro.Index - position);
                normalized.Append(text, position, macro.Index - position).Append(option.Tag);
                position = macro.Index + macro.Length;
            }
            literal.Append(text, position, text.Length - position);
            normalized.Append(text, position, text.Length - position);

            if (Syntax.WindowsPath == SyntaxCheck())
            {
                foreach (char c in literal.ToString())
                {
                    if (c < ' ' || Array.IndexOf(m_InvalidPathChars, c) >= 0)
                    {
                        throw new FormatException(string.Format("The character '{0}' is not allowed in a path.", c));
                    }
                }
            }
            return normalized.ToString();
        }

        /// <summary>Turns the tags of a stored formula into the macros a user sees.</summary>
        internal string Localize(string text)
        {
            return m_TagPattern.Replace(text ?? string.Empty, delegate (Match tag)
            {
                EvaluateOption found = null;
                foreach (EvaluateOption option in Options())
                {
                    if (option.Tag == tag.Value && (null == found || (found.Id < 0 && option.Id >= 0)))
                    {
                        found = option;
                    }
                }
                if (null == found)
                {
                    return tag.Value;
                }
                return string.IsNullOrEmpty(found.ShowValue) ? found.Value : found.ShowValue;
            });
        }

        /// <summary>Returns the value at the index, or null where there is none.</summary>
        internal static string GetValue(List<string> values, int index, bool allowAllFields)
        {
            return (null != values && 0 <= index && index < values.Count) ? values[index] : null;
        }

        private EvaluateOption FindMacro(string macro)
        {
            foreach (EvaluateOption option in Options())
            {
                if (!string.IsNullOrEmpty(option.Tag) && (option.Value == macro || option.ShowValue == macro))
                {
                    return option;
                }
            }
            return null;
        }

        #endregion Formulas
    }
}
