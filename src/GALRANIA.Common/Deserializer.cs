using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Globalization;

namespace GALRANIA.Common
{
    /// <summary>
    /// This deserializer reads all values from length-prefixed text lines.
    /// </summary>
    public class Deserializer : IDisposable
    {
        private readonly BinaryReader m_Reader;

        #region Data sequencer

        /// <summary>Binary deserializer</summary>
        internal Deserializer(Stream stream)
        {
            // Each value is a record "<byte count>,<bytes>\r\n" read through this reader. Closing
            // the reader closes the stream it was given.
            m_Reader = new BinaryReader(stream);
        }

        ~Deserializer()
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
            // Only an explicit Dispose closes the reader. The finalizer path leaves it alone,
            // because the reader may already have been finalized.
            if (disposing && null != m_Reader)
                m_Reader.Close();
        }
        #endregion

        #region Read values

        internal string ReadString()
        {
            // The prefix is decimal digits ended by a comma. Twenty bytes without a comma reject
            // the record, so at most 19 digits fit.
            const int maxPrefixLength = 20;
            byte[] prefix = new byte[maxPrefixLength];
            int i = 0;
            do
            {
                // The prefix is read one byte at a time so that nothing past the comma is
                // consumed.
                m_Reader.Read(prefix, i, 1);
                if (prefix[i] == ',')
                    break;
                if (++i == prefix.Length)
                    throw new InvalidDataException("Deserialization failed");
            }
            while (true);

            // For example, "5,hello\r\n" gives a length of 5 and "hello". The count is in bytes,
            // so "é" counts as 2.
            int length = Convert.ToInt32(Encoding.UTF8.GetString(prefix, 0, i));
            byte[] buffer = m_Reader.ReadBytes(length);

            // Every record ends in CR LF. Skipping it here lets the next read start at a prefix.
            m_Reader.ReadBytes(2); // Terminating CR LF
            return Encoding.UTF8.GetString(buffer);
        }

        // Boolean
        internal bool ReadBoolean()
        {
            return Convert.ToBoolean(
                ReadString(), CultureInfo.InvariantCulture);
        }

        // Integer types
        internal byte ReadByte()
        {
            return Convert.ToByte(
                ReadString(), CultureInfo.InvariantCulture);
        }

        internal short ReadInt16()
        {
            return Convert.ToInt16(
                ReadString(), CultureInfo.InvariantCulture);
        }

        internal int ReadInt32()
        {
            return Convert.ToInt32(
                ReadString(), CultureInfo.InvariantCulture);
        }

        // Floating point types
        internal float ReadSingle()
        {
            return Convert.ToSingle(
                ReadString(), CultureInfo.InvariantCulture);
        }

        internal decimal ReadDecimal()
        {
            return Convert.ToDecimal(
                ReadString(), CultureInfo.InvariantCulture);
        }

        // Draw objects
        internal DateTime ReadDate()
        {
            // RoundtripKind keeps the UTC or local kind that was written in the text.
            return DateTime.Parse(
                ReadString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        internal Guid ReadGuid()
        {
            return new Guid(ReadString());
        }

        internal Point ReadPoint()
        {
            // Each coordinate is its own record, read X then Y. Point(3,4) is stored as
            // "1,3\r\n1,4\r\n".
            return new Point(ReadInt32(), ReadInt32());
        }

        internal PointF ReadPointF()
        {
            return new PointF(ReadSingle(), ReadSingle());
        }

        internal Size ReadSize()
        {
            return new Size(ReadInt32(), ReadInt32());
        }

        internal SizeF ReadSizeF()
        {
            return new SizeF(ReadSingle(), ReadSingle());
        }

        internal Rectangle ReadRectangle()
        {
            // Four records are read in the order X, Y, Width, Height.
            return new Rectangle(ReadPoint(), ReadSize());
        }

        internal RectangleF ReadRectangleF()
        {
            return new RectangleF(ReadPointF(), ReadSizeF());
        }

        internal Color ReadColor()
        {
            // The order is alpha, red, green, blue. A value outside 0–255 makes FromArgb throw.
            return Color.FromArgb(ReadInt32(), ReadInt32(), ReadInt32(), ReadInt32());
        }

        internal Font ReadFont()
        {
            // C# evaluates arguments left to right, so the records are read as name, size, style.
            return new Font(ReadString(), ReadSingle(), (FontStyle)(ReadInt32()));
        }

        /// <summary>Deserialize an byte[].</summary>
        internal byte[] ReadArrayByte()
        {
            return Convert.FromBase64String(ReadString());
        }

        /// <summary>Passwords written encrypted for this machine (DPAPI), or only encoded by older versions.</summary>
        internal string ReadPassword()
        {
            // The mode comes first. Mode 1 is Base64 of UTF-8. Mode 2 is DPAPI with machine scope,
            // so it decrypts only on the machine that wrote it. Any other mode yields an empty
            // string, but its value is still read, which keeps the stream aligned.
            int mode = ReadInt32();
            string base64Value = ReadString();
            switch (mode)
            {
                case 1:			// Password encoding mode of older versions (Base64 only)
                    return System.Text.Encoding.UTF8.GetString(
                        Convert.FromBase64String(base64Value));
                case 2:			// Password encryption mode
                    return System.Text.Encoding.UTF8.GetString(System.Security.Cryptography.ProtectedData.Unprotect(
                        Convert.FromBase64String(base64Value), null, System.Security.Cryptography.DataProtectionScope.LocalMachine));
                default:		// not supported
                    return string.Empty;
            }
        }

        /// <summary>Unicode values not supported by all deserialization programs.</summary>
        internal string ReadBase64()
        {
            // These bytes are UTF-16, unlike the UTF-8 used by ReadString and ReadPassword.
            return FromBase64(ReadString());
        }

        internal string ReadPath()
        {
            string taggedPath = ReadString();
            return ExpandPathTag(taggedPath);
        }

        #region Lists: generic and specific

        internal List<short> ReadListInt16()
        {
            List<short> l = new List<short>();
            int size = ReadInt32();
            // The count comes first. The loop runs count times (3 gives 2, 1, 0), and a zero or
            // negative count gives an empty list.
            while (0 <= --size)
                l.Add(ReadInt16());
            return l;
        }

        internal List<int> ReadListInt32()
        {
            List<int> l = new List<int>();
            int size = ReadInt32();
            while (0 <= --size)
                l.Add(ReadInt32());
            return l;
        }

        internal List<string> ReadListString()
        {
            List<string> l = new List<string>();
            int size = ReadInt32();
            while (0 <= --size)
                l.Add(ReadString());
            return l;
        }

        internal string[] ReadArrayString()
        {
            return ReadListString().ToArray();
        }

        internal List<Point> ReadListPoint()
        {
            List<Point> l = new List<Point>();
            int size = ReadInt32();
            while (0 <= --size)
                l.Add(ReadPoint());
            return l;
        }
        #endregion

        internal System.Globalization.NumberFormatInfo ReadNumberFormat()
        {
            // Only version 0 is understood, and any other version throws. The fields must be read
            // in exactly this order.
            int version = ReadInt32();
            switch (version)
            {
                case 0:
                    // A new culture object is writable, unlike the current culture's format.
                    // Fields that are not stored keep the current culture's values.
                    System.Globalization.NumberFormatInfo currencyFormat =
                        new System.Globalization.CultureInfo(
                            System.Globalization.CultureInfo.CurrentCulture.Name).NumberFormat;
                    currencyFormat.CurrencySymbol = ReadString();
                    currencyFormat.CurrencyDecimalSeparator = ReadString();
                    currencyFormat.CurrencyDecimalDigits = ReadInt32();
                    currencyFormat.CurrencyGroupSeparator = ReadString();
                    currencyFormat.CurrencyPositivePattern = ReadInt32();
                    currencyFormat.CurrencyNegativePattern = ReadInt32();
                    // Plain numbers take the currency separators and digits, so both format alike.
                    currencyFormat.NumberDecimalSeparator = currencyFormat.CurrencyDecimalSeparator;
                    currencyFormat.NumberDecimalDigits = currencyFormat.CurrencyDecimalDigits;
                    currencyFormat.NumberGroupSeparator = currencyFormat.CurrencyGroupSeparator;
                    return currencyFormat;
            }
            throw new Exception("Unexpected NumberFormatInfo format.");
        }

        internal IDictionary<Guid, byte[]> ReadConnectorSettings()
        {
            IDictionary<Guid, byte[]> connectorSettings = new Dictionary<Guid, byte[]>();
            int numberOfConnectors = ReadInt32();
            while (0 <= --numberOfConnectors)
            {
                Guid guid = ReadGuid();
                // The settings are raw bytes rather than a text record: a GUID record, a length
                // record, that many bytes, then CR LF. A repeated GUID makes Add throw.
                connectorSettings.Add(guid, m_Reader.ReadBytes(ReadInt32()));
                m_Reader.ReadBytes(2);
            }
            return connectorSettings;
        }
        #endregion

        #region Local functions
        private static string FromBase64(string base64Value)
        {
            return System.Text.Encoding.Unicode.GetString(Convert.FromBase64String(base64Value));
        }

        /// <summary>
        /// Detect a tag that represents a well known folder. Convert this to
        /// an absolute path fitting on the accessing machine.
        /// </summary>
        /// <param name="taggedPath">path that may start with a tag</param>
        /// <returns>path with the tag replaced by the folder it stands for</returns>
        internal static string ExpandPathTag(string taggedPath)
        {
            // Only a leading '%' starts the lookup. An empty path is returned unchanged.
            if (0 < taggedPath.Length && '%' == taggedPath[0])
            {	// Path is supposed to start with a well known folder
                foreach (Environment.SpecialFolder specialFolder in Enum.GetValues(typeof(Environment.SpecialFolder)))
                {	// Loop over all possible well known folders
                    string knownTag = string.Format("%{0}%", specialFolder);
                    // The comparison is case-insensitive and on the prefix only.
                    // "%ProgramFiles%\App" becomes the Program Files path followed by "\App".
                    if (0 == String.Compare(knownTag, 0, taggedPath, 0, knownTag.Length, true))
                    {	// This path starts with a special folder 
                        return Environment.GetFolderPath(specialFolder) + taggedPath.Substring(knownTag.Length);
                    }
                }
                // The tag could not be recognized
                throw new Exception(string.Format("Unexpected path tag: {0}", taggedPath));
            }
            else
                // No tags found
                return taggedPath;
        }
        #endregion
    }
}
