namespace CB
{
    /// <summary>
    /// The settings of the application profile that the connector's windows follow.
    /// </summary>
    internal class AppProfileSettings
    {
        private static AppProfileSettings m_Instance;

        internal static AppProfileSettings Instance
        {
            // Created on first access; every later call returns that same instance.
            get { return m_Instance ?? (m_Instance = new AppProfileSettings()); }
        }

        /// <summary>The theme of the application's windows.</summary>
        internal string ThemeName = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
    }
}
