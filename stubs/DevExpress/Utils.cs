// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel (DevExpress WinForms), built on
// System.Windows.Forms. Only the types and members that CB_Macro uses; style members keep their value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
    }

    /// <summary>Colours and text options of a control; a change of colour is handed to the owner.</summary>
    public class AppearanceObject
    {
        private Color m_ForeColor = Color.Empty;
        private Color m_BackColor = Color.Empty;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color ForeColor
        {
            get { return m_ForeColor; }
            set { m_ForeColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Color BackColor
        {
            get { return m_BackColor; }
            set { m_BackColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
    }

    /// <summary>A tool tip made of items; shown as their texts, one a line.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (ToolTipItem item in Items)
                lines.Add(item.Text);
            return string.Join(Environment.NewLine, lines.ToArray());
        }
    }

    /// <summary>Shows hints through a Windows Forms tool tip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip m_ToolTip = new ToolTip();
        private IWin32Window m_Window;

        public ToolTipController() { }

        public ToolTipController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public int AutoPopDelay
        {
            get { return m_ToolTip.AutoPopDelay; }
            set { m_ToolTip.AutoPopDelay = value; }
        }

        /// <summary>Shows the text at the mouse, over the active window (else the newest open one).</summary>
        public void ShowHint(string text)
        {
            HideHint();
            Form window = Form.ActiveForm ?? (0 < Application.OpenForms.Count ? Application.OpenForms[Application.OpenForms.Count - 1] : null);
            if (string.IsNullOrEmpty(text) || null == window)
                return;
            m_Window = window;
            m_ToolTip.Show(text, window, window.PointToClient(Cursor.Position), AutoPopDelay);
        }

        public void HideHint()
        {
            if (null != m_Window)
                m_ToolTip.Hide(m_Window);
            m_Window = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The look and feel of the controls: only a theme name here.</summary>
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public string SkinName { get; set; } = "Default";

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }
}
