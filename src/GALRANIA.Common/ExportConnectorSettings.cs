using System;
using System.IO;

namespace GALRANIA.Common
{
    /// <summary>
    /// The licence state of the export connector, kept in a small settings file of the connector:
    /// the start of its trial and the activation code last entered. The connector is activated only
    /// when the licence server accepts an activation code.
    /// </summary>
    internal class ExportConnectorSettings
    {
        #region Fields

        /// <summary>
        /// The trial runs for this many days from m_TrialStart.
        /// </summary>
        private const int TrialDays = 30;

        private static ExportConnectorSettings m_Instance;

        private readonly string m_FileName;
        private readonly string m_StringId;
        private readonly string m_SerialNumber;
        private readonly int m_LicenseLevel;
        /// <summary>
        /// Without a readable settings file, the trial starts when the instance is created. It is
        /// kept only once Save runs.
        /// </summary>
        private DateTime m_TrialStart = DateTime.Now;
        private bool m_Activated;

        internal string ActivationCode = string.Empty;

        #endregion Fields

        #region Events

        /// <summary>Raised when the licence server has activated the connector.</summary>
        internal static event EventHandler Activated;

        /// <summary>Raised when the trial has run out.</summary>
        internal static event EventHandler Expired;

        #endregion Events

        #region Construction

        private ExportConnectorSettings(string stringId, string serialNumber, int licenseLevel)
        {
            m_StringId = stringId;
            m_SerialNumber = serialNumber ?? string.Empty;
            m_LicenseLevel = licenseLevel;
            // The file lives in the user's application data folder, e.g.
            // "<AppData>\<stringId>\Settings.dat", so each Windows user has their own trial.
            m_FileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), stringId), "Settings.dat");
            try
            {
                using (Deserializer reader = new Deserializer(File.OpenRead(m_FileName)))
                {
                    // Only format 0 is read. Any other number leaves the defaults: the trial
                    // starts now, with no code.
                    switch (reader.ReadInt32())
                    {
                        case 0:
                            m_TrialStart = reader.ReadDate();
                            ActivationCode = reader.ReadString();
                            break;
                    }
                }
            }
            catch (Exception)
            {   // No settings yet: the trial starts now
            }
            string reason;
            // An empty code never calls the licence server. A stored code is sent to the server
            // again each time an instance is made, and the reason is discarded.
            m_Activated = 0 < ActivationCode.Length && Licensing.LicenseServer.Activate(m_StringId, m_SerialNumber, ActivationCode, out reason);
        }

        internal static void CreateInstance(string stringId, string serialNumber, int licenseLevel)
        {
            // Instance stays null until this runs, and each call replaces the previous instance.
            m_Instance = new ExportConnectorSettings(stringId, serialNumber, licenseLevel);
        }

        internal static ExportConnectorSettings Instance
        {
            get { return m_Instance; }
        }

        internal void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(m_FileName));
            using (Serializer writer = new Serializer(File.Create(m_FileName)))
            {
                // The format number and field order must match what the constructor reads.
                writer.Write(0);
                writer.Write(m_TrialStart);
                writer.Write(ActivationCode);
            }
            // Expired is raised on every save while the trial has run out, not just once.
            if (IsExpired)
            {
                Expired?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion Construction

        #region Licence state

        /// <summary>True when the licence server has activated the connector.</summary>
        internal bool IsActivated
        {
            get { return m_Activated; }
        }

        /// <summary>True when the capture application itself is licensed: the connector may then be activated, and is on trial until it is.</summary>
        internal bool ExpressActivated
        {
            get { return 0 < m_LicenseLevel && 0 < m_SerialNumber.Length; }
        }

        internal bool IsExpiring
        {
            // Only a licensed capture application that has not activated the connector is on
            // trial.
            get { return !m_Activated && ExpressActivated; }
        }

        internal bool IsExpired
        {
            // Strictly after start plus 30 days: a trial started at 10:00 on day 1 is still valid
            // at 10:00 on day 31.
            get { return IsExpiring && DateTime.Now > m_TrialStart.AddDays(TrialDays); }
        }

        /// <summary>Asks the licence server to activate the connector with the code; returns its answer.</summary>
        internal bool Activate(string activationCode, out string reason)
        {
            // The code is saved before the server answers, so a rejected code is still stored and
            // is retried at the next start. A failure leaves m_Activated as it was.
            ActivationCode = activationCode;
            Save();
            if (!Licensing.LicenseServer.Activate(m_StringId, m_SerialNumber, activationCode, out reason))
            {
                return false;
            }
            m_Activated = true;
            Activated?.Invoke(this, EventArgs.Empty);
            return true;
        }

        #endregion Licence state
    }
}
