using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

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

        /// <summary>
        /// Tags use angle brackets and macros use braces. Neither may nest, so "&lt;a&lt;b&gt;"
        /// matches only "&lt;b&gt;".
        /// </summary>
        private static readonly Regex m_TagPattern = new Regex("<[^<>]+>");
        private static readonly Regex m_MacroPattern = new Regex("{[^{}]+}");
        private static readonly char[] m_InvalidPathChars = { '<', '>', '|', '?', '*' };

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
            // A null formula gives an empty list.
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
                // A tag with no value is kept as written, so an unknown tag survives evaluation
                // unchanged.
                return OptionValue(tag.Value, true) ?? tag.Value;
            });
        }

        /// <summary>Turns the macros a user sees into tags, and checks the text's syntax.</summary>
        internal string Normalize(string text)
        {
            text = text ?? string.Empty;
            StringBuilder literal = new StringBuilder();
            StringBuilder normalized = new StringBuilder();
            int position = 0;
            foreach (Match macro in m_MacroPattern.Matches(text))
            {
                // A macro matches either an option's Value or its ShowValue, so "{@FieldName}" is
                // accepted as well as the plain macro.
                EvaluateOption option = FindMacro(macro.Value);
                if (null == option)
                {
                    throw new FormatException(string.Format("Unknown macro {0}.", macro.Value));
                }
                // literal gets only the text between macros, so the path check below never sees
                // the braces of a macro or the brackets of its tag.
                literal.Append(text, position, macro.Index - position);
                normalized.Append(text, position, macro.Index - position).Append(option.Tag);
                position = macro.Index + macro.Length;
            }
            literal.Append(text, position, text.Length - position);
            normalized.Append(text, position, text.Length - position);

            // Control characters and <, >, |, ? and * are rejected. Colon and backslash pass, so a
            // full path is accepted.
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
                    // Several options may share a tag. The first shown option wins over any hidden
                    // one; without a shown one, the first hidden one is used.
                    if (option.Tag == tag.Value && (null == found || (found.Id < 0 && option.Id >= 0)))
                    {
                        found = option;
                    }
                }
                if (null == found)
                {
                    return tag.Value;
                }
                // ShowValue comes first, so index value tags come back as "{@FieldName}" rather
                // than the generic macro.
                return string.IsNullOrEmpty(found.ShowValue) ? found.Value : found.ShowValue;
            });
        }

        /// <summary>Returns the value at the index, or null where there is none.</summary>
        internal static string GetValue(List<string> values, int index, bool allowAllFields)
        {
            // A null list or an index out of range gives null, which Evaluate treats as a tag
            // without a value.
            return (null != values && 0 <= index && index < values.Count) ? values[index] : null;
        }

        private EvaluateOption FindMacro(string macro)
        {
            foreach (EvaluateOption option in Options())
            {
                // Options without a tag, such as separators and Clear, never match a macro.
                if (!string.IsNullOrEmpty(option.Tag) && (option.Value == macro || option.ShowValue == macro))
                {
                    return option;
                }
            }
            return null;
        }

        #endregion Formulas

        #region Menu

        /// <summary>
        /// Shows the index field names in the options and, when a menu is given, fills it with the
        /// options: sub menus, separators, and the index values of the job's fields only.
        /// </summary>
        internal void UpdateMenu(PopupMenu popupMenu, ItemClickEventHandler itemClick, List<string> indexFieldNames)
        {
            EvaluateOption[] options = Options();
            int firstIndexFieldId = -1;
            // This renumbering must run before any Caption call, because Caption computes Id -
            // firstIndexFieldId. If no shown option is an index value, firstIndexFieldId stays -1.
            for (int i = 0; i < options.Length; i++)
            {
                options[i].UpdateShow(indexFieldNames);
                // Hidden options keep -1, so they are never renumbered and never shown.
                if (options[i].Id >= 0)
                {
                    options[i].Id = i;
                    if (firstIndexFieldId < 0 && options[i].Tag.StartsWith("<IndexValue"))
                    {
                        firstIndexFieldId = i;
                    }
                }
            }
            // With no menu, only ShowValue and Id are refreshed. Localize and Normalize depend on
            // these.
            if (null == popupMenu)
            {
                return;
            }

            popupMenu.ClearLinks();
            Dictionary<string, BarSubItem> subMenus = new Dictionary<string, BarSubItem>();
            bool beginGroup = false;
            foreach (EvaluateOption option in options)
            {
                string caption = option.Caption(firstIndexFieldId, indexFieldNames);
                if (option.Id < 0 || string.IsNullOrEmpty(caption))
                {
                    // An empty option separates groups; a hidden one only reads older formulas
                    beginGroup |= option.Id < 0 && string.IsNullOrEmpty(option.Value);
                    continue;
                }
                BarButtonItem item = new BarButtonItem(popupMenu.Manager, caption) { Tag = option };
                item.ItemClick += itemClick;
                // link stays null when the item goes into a sub menu that already exists. A
                // pending separator then waits for the next top level link.
                BarItemLink link = null;
                if (string.IsNullOrEmpty(option.Menu))
                {
                    link = popupMenu.AddItem(item);
                }
                else
                {
                    BarSubItem menu = SubMenu(subMenus, option.Menu, null, popupMenu, ref link);
                    if (!string.IsNullOrEmpty(option.SubMenu))
                    {
                        // The key joins menu and sub menu, so two sub menus with the same name
                        // under different menus stay apart. Only one level of nesting is built.
                        menu = SubMenu(subMenus, option.Menu + "\\" + option.SubMenu, menu, popupMenu, ref link);
                    }
                    menu.AddItem(item);
                }
                // Separators are set only on top level links, never inside sub menus.
                if (null != link)
                {
                    link.BeginGroup = beginGroup;
                    beginGroup = false;
                }
            }
        }

        /// <summary>Returns the sub menu; a new one is added to its parent, and a new top one gives its link.</summary>
        private static BarSubItem SubMenu(Dictionary<string, BarSubItem> subMenus, string path, BarSubItem parent, PopupMenu popupMenu, ref BarItemLink link)
        {
            BarSubItem menu;
            if (!subMenus.TryGetValue(path, out menu))
            {
                // The caption is the last part of the path, e.g. "SubMenu" for "Menu\SubMenu".
                menu = new BarSubItem(popupMenu.Manager, path.Substring(path.LastIndexOf('\\') + 1));
                subMenus.Add(path, menu);
                if (null == parent)
                {
                    link = popupMenu.AddItem(menu);
                }
                else
                {
                    parent.AddItem(menu);
                }
            }
            return menu;
        }

        /// <summary>Inserts the clicked option's macro at the caret; "Clear" empties the field.</summary>
        internal static void UpdateText(TextEdit textEdit, BarItem item)
        {
            EvaluateOption option = item.Tag as EvaluateOption;
            if (null == option)
            {
                return;
            }
            // The option with an empty Value empties the whole field instead of inserting
            // anything.
            if (string.IsNullOrEmpty(option.Value))
            {
                textEdit.Text = string.Empty;
            }
            else
            {
                string value = string.IsNullOrEmpty(option.ShowValue) ? option.Value : option.ShowValue;
                int start = textEdit.SelectionStart;
                // The selection is replaced by the macro, and the caret is put just after the
                // inserted text.
                textEdit.Text = textEdit.Text.Remove(start, textEdit.SelectionLength).Insert(start, value);
                textEdit.SelectionStart = start + value.Length;
            }
            textEdit.Focus();
        }

        /// <summary>Shows the help of the option under the mouse.</summary>
        internal static void ToolTip(BarManager barManager, BarItemLink link)
        {
            // A null link, when the mouse is over no item, hides the hint.
            EvaluateOption option = null == link ? null : link.Item.Tag as EvaluateOption;
            if (null == option || string.IsNullOrEmpty(option.Help))
            {
                barManager.ToolTipController.HideHint();
            }
            else
            {
                barManager.ToolTipController.ShowHint(option.Help);
            }
        }

        #endregion Menu
    }
}
