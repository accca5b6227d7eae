// Stand-in for DevExpress.XtraEditors (DevExpress WinForms editors), built on System.Windows.Forms.
// Each editor is the matching Windows Forms control; only the members that CB_Macro uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode m_AutoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            // Only ForeColor reaches the label; a BackColor or TextOptions set in Appearance does
            // nothing here, whereas a DevExpress LabelControl paints with them.
            Appearance.Changed += delegate { ForeColor = Appearance.ForeColor; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return m_AutoSizeMode; }
            // Horizontal and Vertical both just turn on Windows Forms AutoSize; in DevExpress,
            // Vertical keeps the width and wraps the text.
            set { m_AutoSizeMode = value; AutoSize = LabelAutoSizeMode.None != value; }
        }
    }

    /// <summary>A one-line text editor.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Appearance.Changed += delegate { ForeColor = Properties.Appearance.ForeColor; };
            TextChanged += delegate { EditValueChanged?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return Text; }
            // A non-string value is stored as its string, so the getter gives back Text; a
            // DevExpress TextEdit keeps the assigned object itself as EditValue.
            set { Text = Convert.ToString(value); }
        }
    }

    /// <summary>A drop-down list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            // The style is fixed to DropDownList, so Properties.TextEditStyle and
            // Properties.Buttons change nothing here; a DevExpress ComboBoxEdit lets the user type
            // unless TextEditStyle disables that.
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    /// <summary>A group of radio buttons, one for each item.</summary>
    public class RadioGroup : Panel
    {
        private readonly List<RadioButton> m_Buttons = new List<RadioButton>();

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += delegate { CreateButtons(); };
            Properties.Appearance.Changed += delegate { BackColor = Properties.Appearance.BackColor; };
        }

        public RepositoryItemRadioGroup Properties { get; }

        /// <summary>
        /// Selection is by position only and item Value is never read; a DevExpress RadioGroup also
        /// gives the chosen item's Value as EditValue.
        /// </summary>
        public int SelectedIndex
        {
            get { return m_Buttons.FindIndex(button => button.Checked); }
            set
            {
                for (int i = 0; i < m_Buttons.Count; i++)
                    m_Buttons[i].Checked = (i == value);
            }
        }

        private void CreateButtons()
        {
            Controls.Clear();
            m_Buttons.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton button = new RadioButton { Text = item.Description };
                Controls.Add(button);
                m_Buttons.Add(button);
            }
            PlaceButtons();
        }

        /// <summary>The items share the height of the group, one below the other.</summary>
        private void PlaceButtons()
        {
            for (int i = 0; i < m_Buttons.Count; i++)
                m_Buttons[i].SetBounds(0, i * Height / m_Buttons.Count, Width, Height / m_Buttons.Count);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceButtons();
        }
    }

    /// <summary>Shows an image; EditValue is the image.</summary>
    public class PictureEdit : PictureBox
    {
        private readonly ToolTip m_ToolTip = new ToolTip();
        private SuperToolTip m_SuperTip;

        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.CenterImage;
            Properties = new RepositoryItemPictureEdit();
            Properties.Appearance.Changed += delegate { BackColor = Properties.Appearance.BackColor; };
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return Image; }
            set { Image = value as Image; }
        }

        public SuperToolTip SuperTip
        {
            get { return m_SuperTip; }
            set { m_SuperTip = value; m_ToolTip.SetToolTip(this, null == value ? null : value.ToString()); }
        }
    }

    public class SplitGroupPanel : Panel
    {
        public new BorderStyles BorderStyle { get; set; }
    }

    /// <summary>Two panels with a splitter between them; side by side unless Horizontal is false.</summary>
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        private readonly Splitter m_Splitter = new Splitter();
        private bool m_Horizontal = true;

        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Controls.Add(Panel2);
            Controls.Add(m_Splitter);
            Controls.Add(Panel1);
            Horizontal = true;
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public SplitFixedPanel FixedPanel { get; set; }

        public bool Horizontal
        {
            get { return m_Horizontal; }
            set
            {
                m_Horizontal = value;
                Panel1.Dock = m_Splitter.Dock = value ? DockStyle.Left : DockStyle.Top;
            }
        }

        public int SplitterPosition
        {
            get { return m_Horizontal ? Panel1.Width : Panel1.Height; }
            set { if (m_Horizontal) Panel1.Width = value; else Panel1.Height = value; }
        }

        /// <summary>Suspends the panels too, so their controls anchor to the panels' final sizes.</summary>
        public new void SuspendLayout()
        {
            base.SuspendLayout();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
        }

        public new void ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(true);
            Panel1.ResumeLayout(performLayout);
            Panel2.ResumeLayout(performLayout);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The arguments of a message box: its text, caption, buttons, icon and default button.</summary>
    public class XtraMessageBoxArgs
    {
        /// <summary>
        /// lookAndFeel is dropped here, so the box has the plain Windows look rather than a
        /// DevExpress skin.
        /// </summary>
        public XtraMessageBoxArgs(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
        {
            Owner = owner;
            Text = text;
            Caption = caption;
            Buttons = buttons;
            Icon = icon;
            DefaultButtonIndex = defaultButtonIndex;
        }

        public IWin32Window Owner { get; }
        public string Text { get; }
        public string Caption { get; }
        public DialogResult[] Buttons { get; }
        public Icon Icon { get; }
        public int DefaultButtonIndex { get; }
    }

    /// <summary>The window of a message box.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        /// <summary>Shows the message modally and returns the button the user chose.</summary>
        public DialogResult ShowMessageBoxDialog(XtraMessageBoxArgs args)
        {
            Text = args.Caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            int left = 12;
            if (null != args.Icon)
            {
                Controls.Add(new PictureBox { Image = args.Icon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage });
                left = 56;
            }
            Label message = new Label { Text = args.Text, AutoSize = true, MaximumSize = new Size(480, 0), Location = new Point(left, 16) };
            Controls.Add(message);
            int top = Math.Max(52, message.Bottom + 16);
            int width = Math.Max(left + message.PreferredSize.Width + 12, args.Buttons.Length * 90 + 12);
            int x = width - args.Buttons.Length * 90;
            for (int i = 0; i < args.Buttons.Length; i++)
            {
                Button button = new Button { Text = args.Buttons[i].ToString(), DialogResult = args.Buttons[i], Location = new Point(x + i * 90, top), Size = new Size(80, 25) };
                Controls.Add(button);
                if (i == args.DefaultButtonIndex)
                {
                    AcceptButton = button;
                    ActiveControl = button;
                }
                CancelButton = button;
            }
            ClientSize = new Size(width, top + 37);
            return ShowDialog(args.Owner);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            using (XtraMessageBoxForm form = new XtraMessageBoxForm())
            {
                return form.ShowMessageBoxDialog(new XtraMessageBoxArgs(UserLookAndFeel.Default, null, text, caption, new[] { DialogResult.OK }, null, 0));
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis, Glyph }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, Style3D }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal event EventHandler Changed;

        /// <summary>
        /// Only AddRange raises Changed, so Add, Remove or Clear leave the shown buttons as they
        /// were, unlike DevExpress, which updates the group on any change of Items.
        /// </summary>
        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The items of a drop-down list, kept in the list itself.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBox m_Owner;

        internal ComboBoxItemCollection(ComboBox owner)
        {
            m_Owner = owner;
        }

        public void AddRange(IEnumerable items)
        {
            foreach (object item in items)
                m_Owner.Items.Add(item);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Owner.Items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// BorderStyle, AutoHeight and AllowFocused only hold their value here; none reaches the
        /// editor, unlike DevExpress.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private readonly ComboBox m_Owner;

        internal RepositoryItemComboBox(ComboBox owner)
        {
            m_Owner = owner;
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }

        public int DropDownRows
        {
            get { return m_Owner.MaxDropDownItems; }
            set { m_Owner.MaxDropDownItems = value; }
        }

        public bool Sorted
        {
            get { return m_Owner.Sorted; }
            set { m_Owner.Sorted = value; }
        }
    }

    /// <summary>The settings of a check box; in a tree list column, the editor of its cells.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox m_Owner;

        public RepositoryItemCheckEdit() { }

        internal RepositoryItemCheckEdit(CheckBox owner)
        {
            m_Owner = owner;
        }

        /// <summary>Raised with the check box that holds the new state.</summary>
        public event EventHandler CheckedChanged;

        public string Caption
        {
            // Without an owning check box, as in a tree list column, Caption reads empty and a set
            // is dropped; DevExpress keeps the caption in the item itself.
            get { return null == m_Owner ? string.Empty : m_Owner.Text; }
            set { if (null != m_Owner) m_Owner.Text = value; }
        }

        internal void RaiseCheckedChanged(CheckEdit editor)
        {
            CheckedChanged?.Invoke(editor, EventArgs.Empty);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
