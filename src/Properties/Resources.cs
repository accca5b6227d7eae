using System.Drawing;

namespace CB_Macro.Properties
{
    /// <summary>
    /// The images of the dialogs.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap m_Info;

        /// <summary>The information sign beside a field with a tool tip: a blank placeholder image.</summary>
        internal static Bitmap Info
        {
            get { return m_Info ?? (m_Info = new Bitmap(16, 16)); }
        }
    }
}
