/*
 * Static helpers for station names, index-value lookup, file and folder copying, and discovery of
 * installed export connectors and exporters. Discovery scans every DLL in this assembly's folder
 * and creates each matching class through its parameterless constructor. It restores or captures
 * settings as byte arrays through MemoryStreams, so each Deserialize/Serialize pair must
 * round-trip the same bytes. The window helpers apply the DevExpress skin, drop popup menus under
 * buttons and raise forms above others.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common
{
    /// <summary>
    /// Helpers shared by the rules, their dialogs and the setup dialog.
    /// </summary>
    internal static class Utilities
    {
        #region Station

        internal static string UserName
        {
            get { return Environment.UserName; }
        }

        internal static string ComputerName
        {
            get { return Environment.MachineName; }
        }

        #endregion Station

        #region Values

        /// <summary>Returns the value at the index, or an empty string where there is none.</summary>
        internal static string GetValue(List<string> values, int index)
        {
            // A null list, a negative index or one past the end gives an empty string; index 3 of
            // a three-item list returns "". EvaluateText.GetValue returns null in the same cases.
            return (null != values && 0 <= index && index < values.Count) ? values[index] : string.Empty;
        }

        #endregion Values

        #region Files

        /// <summary>Copies a file over any file of that name, making the target's folder where it is missing.</summary>
        internal static void CopyFile(string sourceFileName, string destinationFileName)
        {
            // GetFullPath first, so a bare name such as "out.txt" yields the current folder rather
            // than an empty string, which CreateDirectory rejects.
            string folder = Path.GetDirectoryName(Path.GetFullPath(destinationFileName));
            Directory.CreateDirectory(folder);
            File.Copy(sourceFileName, destinationFileName, true);
        }

        /// <summary>Copies a folder with all its files and sub folders.</summary>
        internal static void CopyDirectory(string sourceFolder, string destinationFolder)
        {
            // CreateDirectory does nothing when the folder exists, so copying into an existing
            // folder merges into it and overwrites same-named files.
            Directory.CreateDirectory(destinationFolder);
            foreach (string file in Directory.GetFiles(sourceFolder))
            {
                File.Copy(file, Path.Combine(destinationFolder, Path.GetFileName(file)), true);
            }
            foreach (string folder in Directory.GetDirectories(sourceFolder))
            {
                // Recurses depth first, and each sub folder keeps its name under the target.
                CopyDirectory(folder, Path.Combine(destinationFolder, Path.GetFileName(folder)));
            }
        }

        /// <summary>Deletes a folder with all it holds.</summary>
        internal static void DeleteDirectory(string folder)
        {
            // With true the contents go too; without it a non-empty folder throws IOException.
            Directory.Delete(folder, true);
        }

        #endregion Files

        #region Connectors

        /// <summary>The export connectors installed beside this one, this one left out.</summary>
        internal static List<ConnectorInfo> LoadConnectorInfo(string stringId)
        {
            List<ConnectorInfo> connectors = new List<ConnectorInfo>();
            // Compared with Type.FullName, so stringId must be the namespace-qualified class name,
            // as "CB_Macro.ExportConnector" is.
            foreach (Type type in InstalledTypes(typeof(IReleaseScript2)))
            {
                if (type.FullName != stringId)
                {
                    // Each candidate is instantiated only to read its Id and Name, so its
                    // constructor runs every time the list loads.
                    IReleaseScript2 connector = (IReleaseScript2)Activator.CreateInstance(type);
                    connectors.Add(new ConnectorInfo(connector.Id, connector.Name));
                }
            }
            return connectors;
        }

        /// <summary>The installed export connector with the Id, its settings read.</summary>
        internal static IReleaseScript2 DeserializeConnector(Guid guid, byte[] settings)
        {
            foreach (Type type in InstalledTypes(typeof(IReleaseScript2)))
            {
                IReleaseScript2 connector = (IReleaseScript2)Activator.CreateInstance(type);
                // The first type whose instance has the Id wins, and earlier instances are
                // dropped.
                if (connector.Id == guid)
                {
                    // Null or empty settings leave the connector as its constructor made it.
                    if (null != settings && 0 < settings.Length)
                    {
                        connector.DeserializeSettings(new MemoryStream(settings));
                    }
                    return connector;
                }
            }
            // Reached when no installed connector has the Id, so an export set to a removed
            // connector fails in StartRelease.
            throw new Exception(string.Format("The export connector {0} is not installed.", guid));
        }

        internal static void SerializeConnector(IReleaseScript2 connector, ref byte[] settings)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                connector.SerializeSettings(stream);
                // ToArray copies only the bytes written, not the stream's spare capacity, and the
                // ref array is replaced rather than filled.
                settings = stream.ToArray();
            }
        }

        /// <summary>The host's exporters, each with its settings kept by its Id.</summary>
        internal static IList<IExporter> DeserializeExporters(IDictionary<Guid, byte[]> settings)
        {
            List<IExporter> exporters = new List<IExporter>();
            foreach (Type type in InstalledTypes(typeof(IExporter)))
            {
                IExporter exporter = (IExporter)Activator.CreateInstance(type);
                byte[] exporterSettings;
                // An exporter without stored bytes keeps its defaults; every installed exporter is
                // returned either way.
                if (settings.TryGetValue(exporter.Id, out exporterSettings))
                {
                    exporter.DeserializeSettings(new MemoryStream(exporterSettings));
                }
                exporters.Add(exporter);
            }
            return exporters;
        }

        internal static void SerializeExporters(IList<IExporter> exporters, IDictionary<Guid, byte[]> settings)
        {
            foreach (IExporter exporter in exporters)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    exporter.SerializeSettings(stream);
                    // Adds or overwrites the bytes by Id, and entries for exporters not in the
                    // list remain.
                    settings[exporter.Id] = stream.ToArray();
                }
            }
        }

        /// <summary>The classes of a kind in the assemblies beside this one.</summary>
        private static List<Type> InstalledTypes(Type kind)
        {
            List<Type> found = new List<Type>();
            // Only the folder holding this assembly is searched, not its sub folders.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(typeof(Utilities).Assembly.Location), "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetTypes();
                }
                catch (ReflectionTypeLoadException error)
                {
                    // When some types fail to load, Types holds the loaded ones with null in place
                    // of the rest, hence the null check below.
                    types = error.Types;
                }
                catch (Exception)
                {
                    // Any other failure, such as a DLL that is not a .NET assembly, skips the
                    // file.
                    continue;
                }
                foreach (Type type in types)
                {
                    // Only concrete classes with a public parameterless constructor pass, because
                    // Activator.CreateInstance(type) needs one.
                    if (null != type && kind.IsAssignableFrom(type) && type.IsClass && !type.IsAbstract && null != type.GetConstructor(Type.EmptyTypes))
                    {
                        found.Add(type);
                    }
                }
            }
            return found;
        }

        internal static string GetAssemblyVersion(Type type)
        {
            // The version of the assembly defining the type, formatted as
            // major.minor.build.revision.
            return type.Assembly.GetName().Version.ToString();
        }

        #endregion Connectors

        #region Windows

        /// <summary>Opens the popup menu under the button.</summary>
        internal static void ShowMenu(Form form, Control button, PopupMenu popupMenu)
        {
            // Point (0, Height) is the button's bottom-left corner; converting it to screen
            // coordinates drops the menu directly below the button.
            popupMenu.ShowPopup(button.PointToScreen(new Point(0, button.Height)));
        }

        /// <summary>Gives the connector's windows the theme.</summary>
        internal static void SetThemeName(string themeName)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(themeName);
        }

        /// <summary>Keeps the window above all others.</summary>
        internal static void SetWindowTopMost(IntPtr handle)
        {
            // FromHandle gives null for a handle that is no Windows Forms control of this process,
            // and then nothing changes.
            Form form = Control.FromHandle(handle) as Form;
            if (null != form)
            {
                form.TopMost = true;
            }
        }

        #endregion Windows
    }
}
