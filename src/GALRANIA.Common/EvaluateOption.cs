/*
 * Holds the data for one selectable option: where it sits in a menu, its display text, help, tag
 * and value, plus an Id and a ShowValue. Caption and UpdateShow act only on options whose Tag
 * starts with "<IndexValue". For those, they replace the generic Text or display value with a name
 * from the caller's list of index field names. Other options keep their Text and ShowValue as they
 * are.
 */
using System;
using System.Collections.Generic;

namespace GALRANIA.Common
{
    internal class EvaluateOption
    {
        #region Fields

        internal string Menu;
        internal string SubMenu;
        internal string Text;
        internal string Help;
        internal string Tag;

        internal string Value;
        internal int Id;
        internal string ShowValue;

        #endregion Fields

        #region Constructors

        internal EvaluateOption(string menu, string subMenu, string text, string value, string help, string tag, bool inMenu)
        {
            this.Menu = menu;
            this.SubMenu = subMenu;
            this.Text = text;
            this.Value = value;
            this.Help = help;
            this.Tag = tag;
            // Id is 0 for options created with inMenu true and -1 otherwise; the shorter
            // constructor always passes false.
            this.Id = inMenu ? 0 : -1;
            this.ShowValue = string.Empty;
        }

        internal EvaluateOption(string menu, string subMenu, string text, string value, string help, string tag)
            : this(menu, subMenu, text, value, help, tag, false)
        {
        }

        internal EvaluateOption(EvaluateOption option, string value)
            : this(option.Menu, option.SubMenu, option.Text, value, option.Help, option.Tag)
        {
            // The chained constructor resets Id to -1 and ShowValue to empty, so both are copied
            // back here; only Value differs from the source option.
            this.Id = option.Id;
            this.ShowValue = option.ShowValue;
        }

        #endregion Constructors

        internal string Caption(int firstIndexFieldId, List<string> indexFieldNames)
        {
            if (this.Tag.StartsWith("<IndexValue"))
            {
                // Ids at or past the end of the name range get an empty caption. For example,
                // firstIndexFieldId 10 with 3 names covers Ids 10 to 12, so Id 13 returns empty.
                if ((firstIndexFieldId + indexFieldNames.Count) <= this.Id)
                {
                    return string.Empty;
                }
                string indexFieldName = Utilities.GetValue(indexFieldNames, this.Id - firstIndexFieldId);
                // A null or empty name from the list falls back to Text.
                if (!string.IsNullOrEmpty(indexFieldName))
                {
                    return indexFieldName;
                }
            }
            return this.Text;
        }

        internal void UpdateShow(List<string> indexFieldNames)
        {
            if (this.Tag.StartsWith("<IndexValue"))
            {
                this.ShowValue = string.Empty;
                // The text between the 11-character "<IndexValue" prefix and the last character is
                // read as a one-based index, so "<IndexValue2>" gives 2; non-numeric text makes
                // Convert.ToInt32 throw.
                int index = System.Convert.ToInt32(this.Tag.Substring(11, this.Tag.Length - 12));
                if ((0 < index) && (index <= indexFieldNames.Count))
                {
                    // Doubled braces are literal, so the name "Date" becomes "{@Date}"; an index
                    // outside 1..Count leaves ShowValue empty.
                    this.ShowValue = string.Format("{{@{0}}}", indexFieldNames[index - 1]);
                }
            }
        }
    }
}
