using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace GALRANIA.Common
{
    /// <summary>
    /// This serializer packs all values as length-prefixed text lines to make it
    /// easy to debug quickly.
    /// </summary>
    public class Serializer : IDisposable
    {
        private readonly BinaryWriter m_Writer;

        #region Data sequencer

        /// <summary>Binary serializer</summary>
        internal Serializer(Stream stream)
        {
            m_Writer = new BinaryWriter(stream);
        }

        /// <summary>
        /// Dispose(false) closes nothing, because the writer is a managed object that may already
        /// be finalized.
        /// </summary>
        ~Serializer()
        {
            Dispose(false);
        }

        /// <summary>
        /// Closes the stream, and releases all resources associated with the 
        /// object. This uses the standard implementation of IDisposable.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called to release all resources associated with the object. This method 
        /// is also called by the Dispose() method of the base IDisposable class.
        /// </summary>
        /// <param name="disposing">
        /// A true value indicates that Dispose() was called on the object; this is
        /// a standard design pattern for implementing IDisposable.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Closing the BinaryWriter also closes the stream it was given.
            if (disposing && null != m_Writer)
                m_Writer.Close();
        }

        private void WriteLine(string value)
        {
            // A null string throws here.
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            // The prefix counts UTF-8 bytes, not characters, written as ASCII digits: "héllo" is 6
            // bytes and becomes "6,héllo" followed by CR LF.
            m_Writer.Write(Encoding.UTF8.GetBytes(String.Format("{0}", bytes.Length)));
            m_Writer.Write(',');
            m_Writer.Write(bytes);
            m_Writer.Write('\r');
            m_Writer.Write('\n');
        }
        #endregion

        /// <summary>Write values as length-prefixed text lines.</summary>
        internal void Write(string value)
        {
            WriteLine(value);
        }

        internal void Write(bool value)
        {
            // Written as "True" or "False".
            Write(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        internal void Write(int value)
        {
            Write(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        internal void Write(float value)
        {
            Write(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        internal void Write(decimal value)
        {
            Write(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        internal void Write(DateTime value)
        {
            // The round-trip "o" format keeps the full ticks and the DateTimeKind.
            Write(value.ToString("o", System.Globalization.CultureInfo.InvariantCulture));
        }

        internal void Write(Guid value)
        {
            Write(value.ToString());
        }

        internal void Write(Point value)
        {
            Write(value.X);
            Write(value.Y);
        }

        internal void Write(PointF value)
        {
            Write(value.X);
            Write(value.Y);
        }

        internal void Write(Size value)
        {
            Write(value.Width);
            Write(value.Height);
        }

        internal void Write(SizeF value)
        {
            Write(value.Width);
            Write(value.Height);
        }

        internal void Write(Rectangle value)
        {
            Write(value.Location);
            Write(value.Size);
        }

        internal void Write(RectangleF value)
        {
            Write(value.Location);
            Write(value.Size);
        }

        internal void Write(Color value)
        {
            // Each byte goes through the int overload, so a colour takes four lines in A, R, G, B
            // order.
            Write(value.A);
            Write(value.R);
            Write(value.G);
            Write(value.B);
        }

        internal void Write(Font value)
        {
            Write(value.Name);
            // Size is a float in the font's own unit, followed by the style flags as an int.
            Write(value.Size);
            Write((int)value.Style);
        }

        /// <summary>Serialize an byte[].</summary>
        internal void Write(byte[] value)
        {
            Write(Convert.ToBase64String(value));
        }

        /// <summary>Passwords are encrypted for this machine (DPAPI).</summary>
        internal void WritePassword(string value)
        {
            // The mode line comes before the cipher text so a reader knows how to decrypt it.
            // LocalMachine scope lets any user on this machine decrypt it, but no other machine.
            Write(2);			// Password encryption mode
            Write(Convert.ToBase64String(System.Security.Cryptography.ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(value),
                null, System.Security.Cryptography.DataProtectionScope.LocalMachine)));
        }

        /// <summary>Unicode values not supported by all deserialization programs.</summary>
        internal void WriteBase64(string value)
        {
            // The bytes are UTF-16, so a reader must decode them with Encoding.Unicode rather than
            // UTF-8.
            Write(ToBase64(value));
        }

        /// <summary>Identify well known folders as tags.</summary>
        internal void WritePath(string value)
        {
            Write(TagPath(value));
        }

        #region Lists: generic and specific

        internal void Write(List<short> values)
        {
            // Every list is its count line followed by one line per item. short values use the int
            // overload.
            Write(values.Count);
            foreach (short value in values)
                Write(value);
        }

        internal void Write(List<int> values)
        {
            Write(values.Count);
            foreach (int value in values)
                Write(value);
        }

        internal void Write(List<string> values)
        {
            Write(values.Count);
            foreach (string value in values)
                Write(value);
        }

        internal void Write(string[] values)
        {
            // A null array throws when the list is made.
            Write(new List<string>(values));
        }

        internal void Write(List<Point> values)
        {
            Write(values.Count);
            foreach (Point value in values)
                Write(value);
        }
        #endregion

        internal void Write(System.Globalization.NumberFormatInfo currencyFormat)
        {
            // A leading version line lets the currency format change without breaking older files.
            Write(0);			// version
            Write(currencyFormat.CurrencySymbol);
            Write(currencyFormat.CurrencyDecimalSeparator);
            Write(currencyFormat.CurrencyDecimalDigits);
            Write(currencyFormat.CurrencyGroupSeparator);
            Write(currencyFormat.CurrencyPositivePattern);
            Write(currencyFormat.CurrencyNegativePattern);
        }

        internal void WriteConnectorSettings(ICollection<KeyValuePair<Guid, byte[]>> value)
        {
            // Each blob is a Guid line and a length line, then the raw bytes and CR LF. A reader
            // must take exactly that many bytes, because the blob may itself hold CR or LF.
            Write(value.Count);
            foreach (KeyValuePair<Guid, byte[]> connectorSettings in value)
            {
                Write(connectorSettings.Key);
                Write(connectorSettings.Value.Length);
                m_Writer.Write(connectorSettings.Value);
                m_Writer.Write('\r');
                m_Writer.Write('\n');
            }
        }

        #region Local functions
        private static string ToBase64(string value)
        {
            return Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(value));
        }

        /// <summary>Recognize paths to well known folders.</summary>
        /// <param name="path">path that may point to a well known folder.</param>
        /// <returns>tagged path</returns>
        private static string TagPath(string path)
        {
            foreach (Environment.SpecialFolder specialFolder in new Environment.SpecialFolder[] {
				Environment.SpecialFolder.CommonApplicationData,
				Environment.SpecialFolder.DesktopDirectory,
				Environment.SpecialFolder.Personal})
            {
                string knownFolder = Environment.GetFolderPath(specialFolder);
                // The prefix test ignores case, and the first match wins in the order listed. An
                // empty folder path, as on a machine without that folder, is skipped.
                if (0 < knownFolder.Length && 0 == String.Compare(knownFolder, 0, path, 0, knownFolder.Length, true))
                {	// This path starts with a special folder 
                    // E.g. "<Documents>\a.txt" becomes "%Personal%\a.txt", using the enum name of
                    // the folder.
                    return string.Format("%{0}%", specialFolder) + path.Substring(knownFolder.Length);
                }
            }
            // This path does not point to a well known folder
            return path;
        }
        #endregion
    }
}
