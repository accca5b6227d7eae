using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;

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
            return (null != values && 0 <= index && index < values.Count) ? values[index] : string.Empty;
        }

        #endregion Values

        #region Files

        /// <summary>Copies a file over any file of that name, making the target's folder where it is missing.</summary>
        internal static void CopyFile(string sourceFileName, string destinationFileName)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(destinationFileName));
            Directory.CreateDirectory(folder);
            File.Copy(sourceFileName, destinationFileName, true);
        }

        /// <summary>Copies a folder with all its files and sub folders.</summary>
        internal static void CopyDirectory(string sourceFolder, string destinationFolder)
        {
            Directory.CreateDirectory(destinationFolder);
            foreach (string file in Directory.GetFiles(sourceFolder))
            {
                File.Copy(file, Path.Combine(destinationFolder, Path.GetFileName(file)), true);
            }
            foreach (string folder in Directory.GetDirectories(sourceFolder))
            {
                CopyDirectory(folder, Path.Combine(destinationFolder, Path.GetFileName(folder)));
            }
        }

        /// <summary>Deletes a folder with all it holds.</summary>
        internal static void DeleteDirectory(string folder)
        {
            Directory.Delete(folder, true);
        }

        #endregion Files

        #region Windows

        /// <summary>Opens the popup menu under the button.</summary>
        internal static void ShowMenu(Form form, Control button, PopupMenu popupMenu)
        {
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
            Form form = Control.FromHandle(handle) as Form;
            if (null != form)
            {
                form.TopMost = true;
            }
        }

        #endregion Windows
    }
}
