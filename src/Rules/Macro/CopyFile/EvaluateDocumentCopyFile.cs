/*
 * Expands placeholder tags in a path template using values for one document of a batch. The values
 * are the user and machine names, the desktop folder, the batch name, the batch export time in
 * many date and time formats, the document number and page count with optional zero padding, and
 * up to 99 index field values. A caller takes the shared instance and calls the six-argument
 * Evaluate, which stores the batch and document values in instance fields before handing the
 * template to the one-argument Evaluate. OptionValue turns each tag into text from those fields
 * and returns null for any tag it does not know. The static option table pairs display labels and
 * brace tokens with the same tags, and Options hands that table out.
 */
using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace CB_Macro.Rules.Macro.CopyFile
{
    #region EvaluateDocumentCopyFile

    /// <summary>
    /// Evaluator for the copy-file template. It overrides the EvaluateText members that give the
    /// label, the option table, the syntax kind and the per-tag value. Because it keeps
    /// per-document state in fields rather than in parameters, one evaluation has to finish before
    /// the next six-argument call overwrites the values it reads.
    /// </summary>
    internal class EvaluateDocumentCopyFile : EvaluateText
    {

        #region Fields

        /// <summary>
        /// Backing field for the lazily created shared instance. It stays null until Instance is
        /// first read, and after that the same object is returned on every read, so all callers
        /// share the fields below.
        /// </summary>
        private static EvaluateDocumentCopyFile m_Instance;

        /// <summary>
        /// Batch name returned verbatim for &lt;BatchName&gt;. It starts empty and is replaced by
        /// whatever the six-argument Evaluate receives, null included, since that value is stored
        /// without a check.
        /// </summary>
        private string m_BatchName = String.Empty;
        /// <summary>
        /// Export time that every Batch date and time tag formats. The initial value is the local
        /// time at which the shared instance was built. It only shows up in output if a date or
        /// time tag is evaluated before the first six-argument Evaluate call replaces it.
        /// </summary>
        private DateTime m_BatchExportTime = DateTime.Now;

        /// <summary>
        /// Document number that &lt;DocNumber&gt; and the &lt;DocNumberWithZero[n]&gt; tags format.
        /// It is 0 until the first six-argument call, so padded tags would give strings such as 000
        /// for [3] before then.
        /// </summary>
        private int m_DocumentNumber;
        /// <summary>
        /// Page count that &lt;DocImageCount&gt; and the &lt;DocImageCountWithZero[n]&gt; tags
        /// format. It follows the same rules as the document number: it is 0 until set, and it is
        /// padded only by the tags with a digit count.
        /// </summary>
        private int m_DocumentPageCount;
        /// <summary>
        /// Index field values read by the &lt;IndexValueN&gt; tags, with tag N reading position
        /// N-1. The initial empty list is dropped on the first six-argument call, which stores the
        /// caller's list reference rather than a copy. Changes the caller makes to that list
        /// afterwards are therefore seen by later tag lookups until the next call replaces it.
        /// </summary>
        private List<string> m_IndexFieldValues = new List<string>();

        #endregion

        #region Properties

        /// <summary>
        /// Fixed caption for this evaluator. It ignores all state and returns the same literal on
        /// every call.
        /// </summary>
        internal override string Label()
        {
            return "Copy Document File";
        }

        /// <summary>
        /// Returns the static option table built at the bottom of the class. No copy is made, so
        /// every caller gets the very same array instance, and its order is the order in which the
        /// entries are written there.
        /// </summary>
        internal override EvaluateOption[] Options()
        {
            // The readonly modifier on the table fixes only the field's reference, not the array
            // elements. A caller that writes into the returned array would therefore change the
            // options every later caller sees.
            return m_EvaluateOptions;
        }

        /// <summary>
        /// Reports the Syntax value WindowsPath for this evaluator. The result does not depend on
        /// the template or on any stored batch or document values.
        /// </summary>
        internal override Syntax SyntaxCheck()
        {
            return Syntax.WindowsPath;
        }

        #endregion

        #region Instance

        /// <summary>
        /// Lazily created shared instance. The class declares no constructor, so the implicit one
        /// runs on first access, and that moment also fixes the default export time held in
        /// m_BatchExportTime.
        /// </summary>
        internal static EvaluateDocumentCopyFile Instance
        {
            // The null-coalescing operator builds the instance only when the backing field is
            // still null and stores it in the same expression. Later reads skip the allocation and
            // return the stored object.
            get { return m_Instance ?? (m_Instance = new EvaluateDocumentCopyFile()); }
        }

        #endregion

        #region Evaluate

        /// <summary>
        /// Entry point for expanding a template for one document. It copies the five batch and
        /// document values into fields and then evaluates the text, so OptionValue, which only
        /// receives a tag and a flag, can reach them. Each call overwrites every one of these
        /// fields, so a value from the previous document never survives into this one. The values
        /// do stay stored after the method returns, and any later tag lookup on the shared instance
        /// still sees them.
        /// </summary>
        internal string Evaluate(string text, string batchName, DateTime batchExportTime, int documentNumber, int documentPageCount, List<string> indexFieldValues)
        {
            // The fields must be assigned before the evaluation call at the end of the method. If
            // the order were reversed, the template would be expanded with the previous document's
            // batch name, time, number, count and index values.
            m_BatchName = batchName;
            m_BatchExportTime = batchExportTime;
            m_DocumentNumber = documentNumber;
            m_DocumentPageCount = documentPageCount;
            // The reference is stored as given, and a null list is stored as null. That value is
            // then passed unchanged to GetValue for every <IndexValueN> tag in the template.
            m_IndexFieldValues = indexFieldValues;
            // Hands the template to the one-argument Evaluate, which this class does not declare.
            // Its result is returned unchanged, and the values it sees are the ones just stored
            // above.
            return Evaluate(text);
        }

        #endregion

        #region OptionValue

        /// <summary>
        /// Maps a single tag string to its text, using the fields set by the six-argument Evaluate
        /// and a few environment lookups. Only the &lt;IndexValueN&gt; cases use allowAllFields;
        /// every other tag ignores it. Each matched case returns at once, so at most one branch
        /// runs per call, and a tag not listed falls through to the null at the end of the method.
        /// </summary>
        internal override string OptionValue(string tag, bool allowAllFields)
        {
            // A C# switch on a string compares with exact, case-sensitive equality. For example,
            // <BatchHH> and <Batchhh> are different cases giving 24-hour and 12-hour hours, and a
            // tag written as <batchhh> matches neither case and yields null.
            switch (tag)
            {
                // Returns the UserName value exposed by the shared Utilities helper. Nothing from
                // the batch or document is involved, so the text is the same for every document
                // evaluated in the process.
                case "<UserName>":
                    return GALRANIA.Common.Utilities.UserName;
                // Looks up the current user's physical desktop folder through the framework.
                // GetFolderPath returns an empty string when that special folder does not exist,
                // and in that case the tag expands to nothing and any text around it is joined
                // directly.
                case "<UserDesktopPath>":
                    return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                // Returns the ComputerName value exposed by the shared Utilities helper, which is
                // independent of the batch and document.
                case "<StationID>":
                    return GALRANIA.Common.Utilities.ComputerName;
                // Returns the stored batch name unchanged, with no trimming or character
                // replacement, so whatever characters it holds pass straight into the expanded
                // path.
                case "<BatchName>":
                    return m_BatchName;
                // ToShortDateString follows the current culture's short date pattern. Both the
                // order of day, month and year and the separator character therefore vary by
                // machine, unlike the fixed-pattern date tags below, which produce digits only.
                case "<BatchDate>":
                    return m_BatchExportTime.ToShortDateString();
                // Custom format with day, month and a four-digit year packed without separators. A
                // time on the 5th of the 3rd month gives 05 then 03 then the four year digits, for
                // eight characters in all.
                case "<BatchDDMMYYYY>":
                    return m_BatchExportTime.ToString("ddMMyyyy");
                case "<BatchMMDDYYYY>":
                    return m_BatchExportTime.ToString("MMddyyyy");
                // Year first, then month and day, always eight digits. Because of this order,
                // names built from this tag sort in time order as plain strings.
                case "<BatchYYYYMMDD>":
                    return m_BatchExportTime.ToString("yyyyMMdd");
                // Day of the year padded to three digits with D3. Day 5 gives 005 and day 36 gives
                // 036, while the last day of a leap year gives 366. Values never exceed three
                // digits, so the width stays fixed.
                case "<BatchJJJ>":
                    return String.Format("{0:D3}", m_BatchExportTime.DayOfYear);
                // The format string puts its second argument first. Argument 1 is Year % 100
                // padded to two digits, and argument 0 is the day of the year padded to three. For
                // a year whose last two digits are 7, day 36 becomes 07 followed by 036, giving
                // 07036. The year part is computed arithmetically here instead of through a yy
                // pattern.
                case "<BatchYYJJJ>":
                    return String.Format("{1:D2}{0:D3}", m_BatchExportTime.DayOfYear, (m_BatchExportTime.Year % 100));
                // Day of the month, always two digits, from 01 to 31.
                case "<BatchDD>":
                    return m_BatchExportTime.ToString("dd");
                // The ddd pattern gives the current culture's abbreviated weekday name, so both
                // the text and its length depend on the machine's culture settings.
                case "<BatchDDD>":
                    return m_BatchExportTime.ToString("ddd");
                case "<BatchMM>":
                    return m_BatchExportTime.ToString("MM");
                // MMM gives the current culture's abbreviated month name, not a number. The
                // capitalisation matters here: a lowercase mmm pattern would mean minutes.
                case "<BatchMMM>":
                    return m_BatchExportTime.ToString("MMM");
                // Year modulo 100 as two digits, so a year ending in 05 gives 05 rather than 5.
                case "<BatchYY>":
                    return m_BatchExportTime.ToString("yy");
                case "<BatchYYYY>":
                    return m_BatchExportTime.ToString("yyyy");
                // ToLongTimeString uses the current culture's long time pattern. It normally
                // includes separators, and in 12-hour cultures it also includes an AM or PM
                // designator.
                case "<BatchTime>":
                    return m_BatchExportTime.ToLongTimeString();
                // The 24-hour clock packed into six digits. An export at 14:05:09 gives 140509,
                // and a time just after midnight gives 00 as the hour.
                case "<BatchHHmmss>":
                    return m_BatchExportTime.ToString("HHmmss");
                // Uses the 12-hour clock followed by the culture's AM/PM designator. An export at
                // 14:05:09 gives 020509 plus the afternoon designator, which is PM in English
                // cultures. In cultures whose designator is empty, the output is just six digits,
                // and morning and afternoon cannot be told apart.
                case "<Batchhhmmsstt>":
                    return m_BatchExportTime.ToString("hhmmsstt");
                // Hour on the 24-hour clock, from 00 to 23.
                case "<BatchHH>":
                    return m_BatchExportTime.ToString("HH");
                // Hour on the 12-hour clock. Midnight and noon both give 12, and 14:00 gives 02.
                case "<Batchhh>":
                    return m_BatchExportTime.ToString("hh");
                // Lowercase mm means minutes, from 00 to 59. Confusing it with the uppercase MM
                // month case above would put the month into the output.
                case "<Batchmm>":
                    return m_BatchExportTime.ToString("mm");
                case "<Batchss>":
                    return m_BatchExportTime.ToString("ss");
                // The culture's AM/PM designator by itself. It can be empty for cultures that use
                // only the 24-hour clock, in which case the tag expands to nothing.
                case "<Batchtt>":
                    return m_BatchExportTime.ToString("tt");
                // Plain decimal text of the document number with no padding, so 7 gives 7 and 1234
                // gives 1234.
                case "<DocNumber>":
                    return String.Format("{0}", m_DocumentNumber);
                // A one-digit minimum adds no padding to a non-negative number, so this tag always
                // matches <DocNumber>. That is why the option table can point document-number
                // tokens at either tag and get the same text.
                case "<DocNumberWithZero[1]>":
                    return String.Format("{0}", m_DocumentNumber);
                // The D specifier sets a minimum width, not a maximum, and the cases up to [8]
                // differ only in that width. With D2, 7 becomes 07, but 123 stays 123, because
                // longer numbers are never cut. A negative number keeps its sign in front of the
                // padding, so -5 becomes -05.
                case "<DocNumberWithZero[2]>":
                    return String.Format("{0:D2}", m_DocumentNumber);
                case "<DocNumberWithZero[3]>":
                    return String.Format("{0:D3}", m_DocumentNumber);
                case "<DocNumberWithZero[4]>":
                    return String.Format("{0:D4}", m_DocumentNumber);
                case "<DocNumberWithZero[5]>":
                    return String.Format("{0:D5}", m_DocumentNumber);
                case "<DocNumberWithZero[6]>":
                    return String.Format("{0:D6}", m_DocumentNumber);
                case "<DocNumberWithZero[7]>":
                    return String.Format("{0:D7}", m_DocumentNumber);
                // The widest padding offered for the document number. 42 becomes 00000042, and
                // anything longer than eight digits passes through at full length.
                case "<DocNumberWithZero[8]>":
                    return String.Format("{0:D8}", m_DocumentNumber);
                // Plain decimal page count with no padding. The value comes from the
                // documentPageCount argument of the last six-argument call.
                case "<DocImageCount>":
                    return String.Format("{0}", m_DocumentPageCount);
                // Like the document-number cases, [1] yields the same text as <DocImageCount>, and
                // the higher cases pad the page count with zeros up to the width in the brackets.
                // A count of 3 under [3] gives 003.
                case "<DocImageCountWithZero[1]>":
                    return String.Format("{0}", m_DocumentPageCount);
                case "<DocImageCountWithZero[2]>":
                    return String.Format("{0:D2}", m_DocumentPageCount);
                case "<DocImageCountWithZero[3]>":
                    return String.Format("{0:D3}", m_DocumentPageCount);
                case "<DocImageCountWithZero[4]>":
                    return String.Format("{0:D4}", m_DocumentPageCount);
                case "<DocImageCountWithZero[5]>":
                    return String.Format("{0:D5}", m_DocumentPageCount);
                case "<DocImageCountWithZero[6]>":
                    return String.Format("{0:D6}", m_DocumentPageCount);
                case "<DocImageCountWithZero[7]>":
                    return String.Format("{0:D7}", m_DocumentPageCount);
                // Eight-digit minimum for the page count. A count of 12 gives 00000012, and larger
                // counts are never truncated.
                case "<DocImageCountWithZero[8]>":
                    return String.Format("{0:D8}", m_DocumentPageCount);
                // Index tags are one-based while the list positions are zero-based, so
                // <IndexValueN> passes N-1 to GetValue, and <IndexValue1> reads position 0.
                // GetValue also receives the list and the caller's allowAllFields flag unchanged,
                // and its result is returned as is. Each case from here down follows the same
                // pattern, and a case added later must keep the one-less offset to line up with
                // the table's Field numbers.
                case "<IndexValue1>":
                    return GetValue(m_IndexFieldValues, 0, allowAllFields);
                case "<IndexValue2>":
                    return GetValue(m_IndexFieldValues, 1, allowAllFields);
                case "<IndexValue3>":
                    return GetValue(m_IndexFieldValues, 2, allowAllFields);
                case "<IndexValue4>":
                    return GetValue(m_IndexFieldValues, 3, allowAllFields);
                case "<IndexValue5>":
                    return GetValue(m_IndexFieldValues, 4, allowAllFields);
                case "<IndexValue6>":
                    return GetValue(m_IndexFieldValues, 5, allowAllFields);
                case "<IndexValue7>":
                    return GetValue(m_IndexFieldValues, 6, allowAllFields);
                case "<IndexValue8>":
                    return GetValue(m_IndexFieldValues, 7, allowAllFields);
                case "<IndexValue9>":
                    return GetValue(m_IndexFieldValues, 8, allowAllFields);
                // From <IndexValue10> onward the tag has two digits. Since the switch matches
                // whole strings, <IndexValue1> does not swallow the start of <IndexValue10>, and
                // 10 maps to position 9.
                case "<IndexValue10>":
                    return GetValue(m_IndexFieldValues, 9, allowAllFields);
                case "<IndexValue11>":
                    return GetValue(m_IndexFieldValues, 10, allowAllFields);
                case "<IndexValue12>":
                    return GetValue(m_IndexFieldValues, 11, allowAllFields);
                case "<IndexValue13>":
                    return GetValue(m_IndexFieldValues, 12, allowAllFields);
                case "<IndexValue14>":
                    return GetValue(m_IndexFieldValues, 13, allowAllFields);
                case "<IndexValue15>":
                    return GetValue(m_IndexFieldValues, 14, allowAllFields);
                case "<IndexValue16>":
                    return GetValue(m_IndexFieldValues, 15, allowAllFields);
                case "<IndexValue17>":
                    return GetValue(m_IndexFieldValues, 16, allowAllFields);
                case "<IndexValue18>":
                    return GetValue(m_IndexFieldValues, 17, allowAllFields);
                case "<IndexValue19>":
                    return GetValue(m_IndexFieldValues, 18, allowAllFields);
                case "<IndexValue20>":
                    return GetValue(m_IndexFieldValues, 19, allowAllFields);
                case "<IndexValue21>":
                    return GetValue(m_IndexFieldValues, 20, allowAllFields);
                case "<IndexValue22>":
                    return GetValue(m_IndexFieldValues, 21, allowAllFields);
                case "<IndexValue23>":
                    return GetValue(m_IndexFieldValues, 22, allowAllFields);
                case "<IndexValue24>":
                    return GetValue(m_IndexFieldValues, 23, allowAllFields);
                case "<IndexValue25>":
                    return GetValue(m_IndexFieldValues, 24, allowAllFields);
                case "<IndexValue26>":
                    return GetValue(m_IndexFieldValues, 25, allowAllFields);
                case "<IndexValue27>":
                    return GetValue(m_IndexFieldValues, 26, allowAllFields);
                case "<IndexValue28>":
                    return GetValue(m_IndexFieldValues, 27, allowAllFields);
                case "<IndexValue29>":
                    return GetValue(m_IndexFieldValues, 28, allowAllFields);
                case "<IndexValue30>":
                    return GetValue(m_IndexFieldValues, 29, allowAllFields);
                case "<IndexValue31>":
                    return GetValue(m_IndexFieldValues, 30, allowAllFields);
                case "<IndexValue32>":
                    return GetValue(m_IndexFieldValues, 31, allowAllFields);
                case "<IndexValue33>":
                    return GetValue(m_IndexFieldValues, 32, allowAllFields);
                case "<IndexValue34>":
                    return GetValue(m_IndexFieldValues, 33, allowAllFields);
                case "<IndexValue35>":
                    return GetValue(m_IndexFieldValues, 34, allowAllFields);
                case "<IndexValue36>":
                    return GetValue(m_IndexFieldValues, 35, allowAllFields);
                case "<IndexValue37>":
                    return GetValue(m_IndexFieldValues, 36, allowAllFields);
                case "<IndexValue38>":
                    return GetValue(m_IndexFieldValues, 37, allowAllFields);
                case "<IndexValue39>":
                    return GetValue(m_IndexFieldValues, 38, allowAllFields);
                case "<IndexValue40>":
                    return GetValue(m_IndexFieldValues, 39, allowAllFields);
                case "<IndexValue41>":
                    return GetValue(m_IndexFieldValues, 40, allowAllFields);
                case "<IndexValue42>":
                    return GetValue(m_IndexFieldValues, 41, allowAllFields);
                case "<IndexValue43>":
                    return GetValue(m_IndexFieldValues, 42, allowAllFields);
                case "<IndexValue44>":
                    return GetValue(m_IndexFieldValues, 43, allowAllFields);
                case "<IndexValue45>":
                    return GetValue(m_IndexFieldValues, 44, allowAllFields);
                case "<IndexValue46>":
                    return GetValue(m_IndexFieldValues, 45, allowAllFields);
                case "<IndexValue47>":
                    return GetValue(m_IndexFieldValues, 46, allowAllFields);
                case "<IndexValue48>":
                    return GetValue(m_IndexFieldValues, 47, allowAllFields);
                case "<IndexValue49>":
                    return GetValue(m_IndexFieldValues, 48, allowAllFields);
                case "<IndexValue50>":
                    return GetValue(m_IndexFieldValues, 49, allowAllFields);
                case "<IndexValue51>":
                    return GetValue(m_IndexFieldValues, 50, allowAllFields);
                case "<IndexValue52>":
                    return GetValue(m_IndexFieldValues, 51, allowAllFields);
                case "<IndexValue53>":
                    return GetValue(m_IndexFieldValues, 52, allowAllFields);
                case "<IndexValue54>":
                    return GetValue(m_IndexFieldValues, 53, allowAllFields);
                case "<IndexValue55>":
                    return GetValue(m_IndexFieldValues, 54, allowAllFields);
                case "<IndexValue56>":
                    return GetValue(m_IndexFieldValues, 55, allowAllFields);
                case "<IndexValue57>":
                    return GetValue(m_IndexFieldValues, 56, allowAllFields);
                case "<IndexValue58>":
                    return GetValue(m_IndexFieldValues, 57, allowAllFields);
                case "<IndexValue59>":
                    return GetValue(m_IndexFieldValues, 58, allowAllFields);
                case "<IndexValue60>":
                    return GetValue(m_IndexFieldValues, 59, allowAllFields);
                case "<IndexValue61>":
                    return GetValue(m_IndexFieldValues, 60, allowAllFields);
                case "<IndexValue62>":
                    return GetValue(m_IndexFieldValues, 61, allowAllFields);
                case "<IndexValue63>":
                    return GetValue(m_IndexFieldValues, 62, allowAllFields);
                case "<IndexValue64>":
                    return GetValue(m_IndexFieldValues, 63, allowAllFields);
                case "<IndexValue65>":
                    return GetValue(m_IndexFieldValues, 64, allowAllFields);
                case "<IndexValue66>":
                    return GetValue(m_IndexFieldValues, 65, allowAllFields);
                case "<IndexValue67>":
                    return GetValue(m_IndexFieldValues, 66, allowAllFields);
                case "<IndexValue68>":
                    return GetValue(m_IndexFieldValues, 67, allowAllFields);
                case "<IndexValue69>":
                    return GetValue(m_IndexFieldValues, 68, allowAllFields);
                case "<IndexValue70>":
                    return GetValue(m_IndexFieldValues, 69, allowAllFields);
                case "<IndexValue71>":
                    return GetValue(m_IndexFieldValues, 70, allowAllFields);
                case "<IndexValue72>":
                    return GetValue(m_IndexFieldValues, 71, allowAllFields);
                case "<IndexValue73>":
                    return GetValue(m_IndexFieldValues, 72, allowAllFields);
                case "<IndexValue74>":
                    return GetValue(m_IndexFieldValues, 73, allowAllFields);
                case "<IndexValue75>":
                    return GetValue(m_IndexFieldValues, 74, allowAllFields);
                case "<IndexValue76>":
                    return GetValue(m_IndexFieldValues, 75, allowAllFields);
                case "<IndexValue77>":
                    return GetValue(m_IndexFieldValues, 76, allowAllFields);
                case "<IndexValue78>":
                    return GetValue(m_IndexFieldValues, 77, allowAllFields);
                case "<IndexValue79>":
                    return GetValue(m_IndexFieldValues, 78, allowAllFields);
                case "<IndexValue80>":
                    return GetValue(m_IndexFieldValues, 79, allowAllFields);
                case "<IndexValue81>":
                    return GetValue(m_IndexFieldValues, 80, allowAllFields);
                case "<IndexValue82>":
                    return GetValue(m_IndexFieldValues, 81, allowAllFields);
                case "<IndexValue83>":
                    return GetValue(m_IndexFieldValues, 82, allowAllFields);
                case "<IndexValue84>":
                    return GetValue(m_IndexFieldValues, 83, allowAllFields);
                case "<IndexValue85>":
                    return GetValue(m_IndexFieldValues, 84, allowAllFields);
                case "<IndexValue86>":
                    return GetValue(m_IndexFieldValues, 85, allowAllFields);
                case "<IndexValue87>":
                    return GetValue(m_IndexFieldValues, 86, allowAllFields);
                case "<IndexValue88>":
                    return GetValue(m_IndexFieldValues, 87, allowAllFields);
                case "<IndexValue89>":
                    return GetValue(m_IndexFieldValues, 88, allowAllFields);
                case "<IndexValue90>":
                    return GetValue(m_IndexFieldValues, 89, allowAllFields);
                case "<IndexValue91>":
                    return GetValue(m_IndexFieldValues, 90, allowAllFields);
                case "<IndexValue92>":
                    return GetValue(m_IndexFieldValues, 91, allowAllFields);
                case "<IndexValue93>":
                    return GetValue(m_IndexFieldValues, 92, allowAllFields);
                case "<IndexValue94>":
                    return GetValue(m_IndexFieldValues, 93, allowAllFields);
                case "<IndexValue95>":
                    return GetValue(m_IndexFieldValues, 94, allowAllFields);
                case "<IndexValue96>":
                    return GetValue(m_IndexFieldValues, 95, allowAllFields);
                case "<IndexValue97>":
                    return GetValue(m_IndexFieldValues, 96, allowAllFields);
                case "<IndexValue98>":
                    return GetValue(m_IndexFieldValues, 97, allowAllFields);
                // Last index case: <IndexValue99> reads position 98. No tag reaches positions 99
                // or higher, so a list with more than 99 values cannot be reached from a template.
                case "<IndexValue99>":
                    return GetValue(m_IndexFieldValues, 98, allowAllFields);
            }
            // Reached for any tag not listed above, including the wrong-case spellings and an
            // index tag above 99. Null, rather than an empty string, lets the calling code tell an
            // unknown tag apart from a known tag whose value happens to be empty.
            return null;
        }

        #endregion

        #region EvaluateOptions

        /// <summary>
        /// Option table returned by Options. In every entry with a non-empty sixth argument, that
        /// argument is a tag OptionValue has a case for; adding a tag here without a matching case
        /// makes OptionValue return null for it. Entries with a non-empty third argument pass true
        /// as a seventh, while the all-empty entries and the short brace aliases such as {DDMMYYYY}
        /// or {IndexValue5} pass only six. Some brace tokens share a tag, and {Document Number} and
        /// {Document Page Count} each appear twice with tags that produce identical text.
        /// </summary>
        private static readonly EvaluateOption[] m_EvaluateOptions = new EvaluateOption[]
        {
            new EvaluateOption(String.Empty, String.Empty, "Clear", String.Empty, String.Empty, String.Empty, true),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty),
            new EvaluateOption(String.Empty, String.Empty, @"\ - Folder separator", @"\", String.Empty, String.Empty, true),
            new EvaluateOption(String.Empty, String.Empty, "My text here", "My text here", "This is an example. You can type in any text you want.", String.Empty, true),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty),
            new EvaluateOption(String.Empty, String.Empty, "User Name", "{User Name}", String.Empty, "<UserName>", true),
            new EvaluateOption(String.Empty, String.Empty, "User Desktop Path", "{User Desktop Path}", String.Empty, "<UserDesktopPath>", true),
            new EvaluateOption(String.Empty, String.Empty, "Station ID", "{Station ID}", String.Empty, "<StationID>", true),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty),
            new EvaluateOption("Batch", String.Empty, "Name", "{Batch Name}", String.Empty, "<BatchName>", true),

            new EvaluateOption("Batch", "Export Date", "System Format", "{Batch Export Date[System Format]}", String.Empty, "<BatchDate>", true),
            new EvaluateOption("Batch", "Export Date", "DDMMYYYY - Date", "{Batch Export Date[DDMMYYYY]}", String.Empty, "<BatchDDMMYYYY>", true),
            new EvaluateOption("Batch", "Export Date", "MMDDYYYY - Date", "{Batch Export Date[MMDDYYYY]}", String.Empty, "<BatchMMDDYYYY>", true),
            new EvaluateOption("Batch", "Export Date", "YYYYMMDD - Date", "{Batch Export Date[YYYYMMDD]}", String.Empty, "<BatchYYYYMMDD>", true),
            new EvaluateOption("Batch", "Export Date", "JJJ - Julian day of year (001 - 365/366)", "{Batch Export Date[JJJ]}", String.Empty, "<BatchJJJ>", true),
            new EvaluateOption("Batch", "Export Date", "YYJJJ - Julian date", "{Batch Export Date[YYJJJ]}", String.Empty, "<BatchYYJJJ>", true),
            new EvaluateOption("Batch", "Export Date", "DD - Day of month (01 - 28/29/30/31)", "{Batch Export Date[DD]}", String.Empty, "<BatchDD>", true),
            new EvaluateOption("Batch", "Export Date", "DDD - Day of week (Mon - Sun)", "{Batch Export Date[DDD]}", String.Empty, "<BatchDDD>", true),
            new EvaluateOption("Batch", "Export Date", "MM - Month (01 - 12)", "{Batch Export Date[MM]}", String.Empty, "<BatchMM>", true),
            new EvaluateOption("Batch", "Export Date", "MMM - Month (Jan - Dec)", "{Batch Export Date[MMM]}", String.Empty, "<BatchMMM>", true),
            new EvaluateOption("Batch", "Export Date", "YY - Year (short)", "{Batch Export Date[YY]}", String.Empty, "<BatchYY>", true),
            new EvaluateOption("Batch", "Export Date", "YYYY- Year (full)", "{Batch Export Date[YYYY]}", String.Empty, "<BatchYYYY>", true),

            new EvaluateOption("Batch", "Export Time", "System Format", "{Batch Export Time[System Format]}", String.Empty, "<BatchTime>", true),
            new EvaluateOption("Batch", "Export Time", "HHmmss - Time (24-hour format)", "{Batch Export Time[HHmmss]}", String.Empty, "<BatchHHmmss>", true),
            new EvaluateOption("Batch", "Export Time", "hhmmsstt - Time (12-hour format)", "{Batch Export Time[hhmmsstt]}", String.Empty, "<Batchhhmmsstt>", true),
            new EvaluateOption("Batch", "Export Time", "HH - Hour (24-hour format)", "{Batch Export Time[HH]}", String.Empty, "<BatchHH>", true),
            new EvaluateOption("Batch", "Export Time", "hh - Hour (12-hour format)", "{Batch Export Time[hh]}", String.Empty, "<Batchhh>", true),
            new EvaluateOption("Batch", "Export Time", "mm - Minute", "{Batch Export Time[mm]}", String.Empty, "<Batchmm>", true),
            new EvaluateOption("Batch", "Export Time", "ss - Second", "{Batch Export Time[ss]}", String.Empty, "<Batchss>", true),
            new EvaluateOption("Batch", "Export Time", "tt - AM/PM", "{Batch Export Time[tt]}", String.Empty, "<Batchtt>", true),

            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{DDMMYYYY}", String.Empty, "<BatchDDMMYYYY>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{MMDDYYYY}", String.Empty, "<BatchMMDDYYYY>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{YYYYMMDD}", String.Empty, "<BatchYYYYMMDD>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{JJJ}", String.Empty, "<BatchJJJ>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{YYJJJ}", String.Empty, "<BatchYYJJJ>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{DD}", String.Empty, "<BatchDD>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{DDD}", String.Empty, "<BatchDDD>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{MM}", String.Empty, "<BatchMM>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{MMM}", String.Empty, "<BatchMMM>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{YY}", String.Empty, "<BatchYY>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{YYYY}", String.Empty, "<BatchYYYY>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{HHmmss}", String.Empty, "<BatchHHmmss>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{hhmmsstt}", String.Empty, "<Batchhhmmsstt>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{HH}", String.Empty, "<BatchHH>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{hh}", String.Empty, "<Batchhh>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{mm}", String.Empty, "<Batchmm>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{ss}", String.Empty, "<Batchss>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{tt}", String.Empty, "<Batchtt>"),

            new EvaluateOption("Document", String.Empty, "Number", "{Document Number}", String.Empty, "<DocNumber>", true),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{Document Number}", String.Empty, "<DocNumberWithZero[1]>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{Document Number With Zeros[1]}", String.Empty, "<DocNumber>"),
            new EvaluateOption("Document", "Number With Leading Zeros", "2 Digits", "{Document Number With Zeros[2]}", String.Empty, "<DocNumberWithZero[2]>", true),
            new EvaluateOption("Document", "Number With Leading Zeros", "3 Digits", "{Document Number With Zeros[3]}", String.Empty, "<DocNumberWithZero[3]>", true),
            new EvaluateOption("Document", "Number With Leading Zeros", "4 Digits", "{Document Number With Zeros[4]}", String.Empty, "<DocNumberWithZero[4]>", true),
            new EvaluateOption("Document", "Number With Leading Zeros", "5 Digits", "{Document Number With Zeros[5]}", String.Empty, "<DocNumberWithZero[5]>", true),
            new EvaluateOption("Document", "Number With Leading Zeros", "6 Digits", "{Document Number With Zeros[6]}", String.Empty, "<DocNumberWithZero[6]>", true),
            new EvaluateOption("Document", "Number With Leading Zeros", "7 Digits", "{Document Number With Zeros[7]}", String.Empty, "<DocNumberWithZero[7]>", true),
            new EvaluateOption("Document", "Number With Leading Zeros", "8 Digits", "{Document Number With Zeros[8]}", String.Empty, "<DocNumberWithZero[8]>", true),

            new EvaluateOption("Document", String.Empty, "Page Count", "{Document Page Count}", String.Empty, "<DocImageCount>", true),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{Document Page Count}", String.Empty, "<DocImageCountWithZero[1]>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{Document Page Count With Zeros[1]}", String.Empty, "<DocImageCount>"),
            new EvaluateOption("Document", "Page Count With Leading Zeros", "2 Digits", "{Document Page Count With Zeros[2]}", String.Empty, "<DocImageCountWithZero[2]>", true),
            new EvaluateOption("Document", "Page Count With Leading Zeros", "3 Digits", "{Document Page Count With Zeros[3]}", String.Empty, "<DocImageCountWithZero[3]>", true),
            new EvaluateOption("Document", "Page Count With Leading Zeros", "4 Digits", "{Document Page Count With Zeros[4]}", String.Empty, "<DocImageCountWithZero[4]>", true),
            new EvaluateOption("Document", "Page Count With Leading Zeros", "5 Digits", "{Document Page Count With Zeros[5]}", String.Empty, "<DocImageCountWithZero[5]>", true),
            new EvaluateOption("Document", "Page Count With Leading Zeros", "6 Digits", "{Document Page Count With Zeros[6]}", String.Empty, "<DocImageCountWithZero[6]>", true),
            new EvaluateOption("Document", "Page Count With Leading Zeros", "7 Digits", "{Document Page Count With Zeros[7]}", String.Empty, "<DocImageCountWithZero[7]>", true),
            new EvaluateOption("Document", "Page Count With Leading Zeros", "8 Digits", "{Document Page Count With Zeros[8]}", String.Empty, "<DocImageCountWithZero[8]>", true),

            new EvaluateOption("Document", "Index Values", "Field 1", "{Document Index Value[1]}", String.Empty, "<IndexValue1>", true),
            new EvaluateOption("Document", "Index Values", "Field 2", "{Document Index Value[2]}", String.Empty, "<IndexValue2>", true),
            new EvaluateOption("Document", "Index Values", "Field 3", "{Document Index Value[3]}", String.Empty, "<IndexValue3>", true),
            new EvaluateOption("Document", "Index Values", "Field 4", "{Document Index Value[4]}", String.Empty, "<IndexValue4>", true),
            new EvaluateOption("Document", "Index Values", "Field 5", "{Document Index Value[5]}", String.Empty, "<IndexValue5>", true),
            new EvaluateOption("Document", "Index Values", "Field 6", "{Document Index Value[6]}", String.Empty, "<IndexValue6>", true),
            new EvaluateOption("Document", "Index Values", "Field 7", "{Document Index Value[7]}", String.Empty, "<IndexValue7>", true),
            new EvaluateOption("Document", "Index Values", "Field 8", "{Document Index Value[8]}", String.Empty, "<IndexValue8>", true),
            new EvaluateOption("Document", "Index Values", "Field 9", "{Document Index Value[9]}", String.Empty, "<IndexValue9>", true),
            new EvaluateOption("Document", "Index Values", "Field 10", "{Document Index Value[10]}", String.Empty, "<IndexValue10>", true),
            new EvaluateOption("Document", "Index Values", "Field 11", "{Document Index Value[11]}", String.Empty, "<IndexValue11>", true),
            new EvaluateOption("Document", "Index Values", "Field 12", "{Document Index Value[12]}", String.Empty, "<IndexValue12>", true),
            new EvaluateOption("Document", "Index Values", "Field 13", "{Document Index Value[13]}", String.Empty, "<IndexValue13>", true),
            new EvaluateOption("Document", "Index Values", "Field 14", "{Document Index Value[14]}", String.Empty, "<IndexValue14>", true),
            new EvaluateOption("Document", "Index Values", "Field 15", "{Document Index Value[15]}", String.Empty, "<IndexValue15>", true),
            new EvaluateOption("Document", "Index Values", "Field 16", "{Document Index Value[16]}", String.Empty, "<IndexValue16>", true),
            new EvaluateOption("Document", "Index Values", "Field 17", "{Document Index Value[17]}", String.Empty, "<IndexValue17>", true),
            new EvaluateOption("Document", "Index Values", "Field 18", "{Document Index Value[18]}", String.Empty, "<IndexValue18>", true),
            new EvaluateOption("Document", "Index Values", "Field 19", "{Document Index Value[19]}", String.Empty, "<IndexValue19>", true),
            new EvaluateOption("Document", "Index Values", "Field 20", "{Document Index Value[20]}", String.Empty, "<IndexValue20>", true),
            new EvaluateOption("Document", "Index Values", "Field 21", "{Document Index Value[21]}", String.Empty, "<IndexValue21>", true),
            new EvaluateOption("Document", "Index Values", "Field 22", "{Document Index Value[22]}", String.Empty, "<IndexValue22>", true),
            new EvaluateOption("Document", "Index Values", "Field 23", "{Document Index Value[23]}", String.Empty, "<IndexValue23>", true),
            new EvaluateOption("Document", "Index Values", "Field 24", "{Document Index Value[24]}", String.Empty, "<IndexValue24>", true),
            new EvaluateOption("Document", "Index Values", "Field 25", "{Document Index Value[25]}", String.Empty, "<IndexValue25>", true),
            new EvaluateOption("Document", "Index Values", "Field 26", "{Document Index Value[26]}", String.Empty, "<IndexValue26>", true),
            new EvaluateOption("Document", "Index Values", "Field 27", "{Document Index Value[27]}", String.Empty, "<IndexValue27>", true),
            new EvaluateOption("Document", "Index Values", "Field 28", "{Document Index Value[28]}", String.Empty, "<IndexValue28>", true),
            new EvaluateOption("Document", "Index Values", "Field 29", "{Document Index Value[29]}", String.Empty, "<IndexValue29>", true),
            new EvaluateOption("Document", "Index Values", "Field 30", "{Document Index Value[30]}", String.Empty, "<IndexValue30>", true),
            new EvaluateOption("Document", "Index Values", "Field 31", "{Document Index Value[31]}", String.Empty, "<IndexValue31>", true),
            new EvaluateOption("Document", "Index Values", "Field 32", "{Document Index Value[32]}", String.Empty, "<IndexValue32>", true),
            new EvaluateOption("Document", "Index Values", "Field 33", "{Document Index Value[33]}", String.Empty, "<IndexValue33>", true),
            new EvaluateOption("Document", "Index Values", "Field 34", "{Document Index Value[34]}", String.Empty, "<IndexValue34>", true),
            new EvaluateOption("Document", "Index Values", "Field 35", "{Document Index Value[35]}", String.Empty, "<IndexValue35>", true),
            new EvaluateOption("Document", "Index Values", "Field 36", "{Document Index Value[36]}", String.Empty, "<IndexValue36>", true),
            new EvaluateOption("Document", "Index Values", "Field 37", "{Document Index Value[37]}", String.Empty, "<IndexValue37>", true),
            new EvaluateOption("Document", "Index Values", "Field 38", "{Document Index Value[38]}", String.Empty, "<IndexValue38>", true),
            new EvaluateOption("Document", "Index Values", "Field 39", "{Document Index Value[39]}", String.Empty, "<IndexValue39>", true),
            new EvaluateOption("Document", "Index Values", "Field 40", "{Document Index Value[40]}", String.Empty, "<IndexValue40>", true),
            new EvaluateOption("Document", "Index Values", "Field 41", "{Document Index Value[41]}", String.Empty, "<IndexValue41>", true),
            new EvaluateOption("Document", "Index Values", "Field 42", "{Document Index Value[42]}", String.Empty, "<IndexValue42>", true),
            new EvaluateOption("Document", "Index Values", "Field 43", "{Document Index Value[43]}", String.Empty, "<IndexValue43>", true),
            new EvaluateOption("Document", "Index Values", "Field 44", "{Document Index Value[44]}", String.Empty, "<IndexValue44>", true),
            new EvaluateOption("Document", "Index Values", "Field 45", "{Document Index Value[45]}", String.Empty, "<IndexValue45>", true),
            new EvaluateOption("Document", "Index Values", "Field 46", "{Document Index Value[46]}", String.Empty, "<IndexValue46>", true),
            new EvaluateOption("Document", "Index Values", "Field 47", "{Document Index Value[47]}", String.Empty, "<IndexValue47>", true),
            new EvaluateOption("Document", "Index Values", "Field 48", "{Document Index Value[48]}", String.Empty, "<IndexValue48>", true),
            new EvaluateOption("Document", "Index Values", "Field 49", "{Document Index Value[49]}", String.Empty, "<IndexValue49>", true),
            new EvaluateOption("Document", "Index Values", "Field 50", "{Document Index Value[50]}", String.Empty, "<IndexValue50>", true),
            new EvaluateOption("Document", "Index Values", "Field 51", "{Document Index Value[51]}", String.Empty, "<IndexValue51>", true),
            new EvaluateOption("Document", "Index Values", "Field 52", "{Document Index Value[52]}", String.Empty, "<IndexValue52>", true),
            new EvaluateOption("Document", "Index Values", "Field 53", "{Document Index Value[53]}", String.Empty, "<IndexValue53>", true),
            new EvaluateOption("Document", "Index Values", "Field 54", "{Document Index Value[54]}", String.Empty, "<IndexValue54>", true),
            new EvaluateOption("Document", "Index Values", "Field 55", "{Document Index Value[55]}", String.Empty, "<IndexValue55>", true),
            new EvaluateOption("Document", "Index Values", "Field 56", "{Document Index Value[56]}", String.Empty, "<IndexValue56>", true),
            new EvaluateOption("Document", "Index Values", "Field 57", "{Document Index Value[57]}", String.Empty, "<IndexValue57>", true),
            new EvaluateOption("Document", "Index Values", "Field 58", "{Document Index Value[58]}", String.Empty, "<IndexValue58>", true),
            new EvaluateOption("Document", "Index Values", "Field 59", "{Document Index Value[59]}", String.Empty, "<IndexValue59>", true),
            new EvaluateOption("Document", "Index Values", "Field 60", "{Document Index Value[60]}", String.Empty, "<IndexValue60>", true),
            new EvaluateOption("Document", "Index Values", "Field 61", "{Document Index Value[61]}", String.Empty, "<IndexValue61>", true),
            new EvaluateOption("Document", "Index Values", "Field 62", "{Document Index Value[62]}", String.Empty, "<IndexValue62>", true),
            new EvaluateOption("Document", "Index Values", "Field 63", "{Document Index Value[63]}", String.Empty, "<IndexValue63>", true),
            new EvaluateOption("Document", "Index Values", "Field 64", "{Document Index Value[64]}", String.Empty, "<IndexValue64>", true),
            new EvaluateOption("Document", "Index Values", "Field 65", "{Document Index Value[65]}", String.Empty, "<IndexValue65>", true),
            new EvaluateOption("Document", "Index Values", "Field 66", "{Document Index Value[66]}", String.Empty, "<IndexValue66>", true),
            new EvaluateOption("Document", "Index Values", "Field 67", "{Document Index Value[67]}", String.Empty, "<IndexValue67>", true),
            new EvaluateOption("Document", "Index Values", "Field 68", "{Document Index Value[68]}", String.Empty, "<IndexValue68>", true),
            new EvaluateOption("Document", "Index Values", "Field 69", "{Document Index Value[69]}", String.Empty, "<IndexValue69>", true),
            new EvaluateOption("Document", "Index Values", "Field 70", "{Document Index Value[70]}", String.Empty, "<IndexValue70>", true),
            new EvaluateOption("Document", "Index Values", "Field 71", "{Document Index Value[71]}", String.Empty, "<IndexValue71>", true),
            new EvaluateOption("Document", "Index Values", "Field 72", "{Document Index Value[72]}", String.Empty, "<IndexValue72>", true),
            new EvaluateOption("Document", "Index Values", "Field 73", "{Document Index Value[73]}", String.Empty, "<IndexValue73>", true),
            new EvaluateOption("Document", "Index Values", "Field 74", "{Document Index Value[74]}", String.Empty, "<IndexValue74>", true),
            new EvaluateOption("Document", "Index Values", "Field 75", "{Document Index Value[75]}", String.Empty, "<IndexValue75>", true),
            new EvaluateOption("Document", "Index Values", "Field 76", "{Document Index Value[76]}", String.Empty, "<IndexValue76>", true),
            new EvaluateOption("Document", "Index Values", "Field 77", "{Document Index Value[77]}", String.Empty, "<IndexValue77>", true),
            new EvaluateOption("Document", "Index Values", "Field 78", "{Document Index Value[78]}", String.Empty, "<IndexValue78>", true),
            new EvaluateOption("Document", "Index Values", "Field 79", "{Document Index Value[79]}", String.Empty, "<IndexValue79>", true),
            new EvaluateOption("Document", "Index Values", "Field 80", "{Document Index Value[80]}", String.Empty, "<IndexValue80>", true),
            new EvaluateOption("Document", "Index Values", "Field 81", "{Document Index Value[81]}", String.Empty, "<IndexValue81>", true),
            new EvaluateOption("Document", "Index Values", "Field 82", "{Document Index Value[82]}", String.Empty, "<IndexValue82>", true),
            new EvaluateOption("Document", "Index Values", "Field 83", "{Document Index Value[83]}", String.Empty, "<IndexValue83>", true),
            new EvaluateOption("Document", "Index Values", "Field 84", "{Document Index Value[84]}", String.Empty, "<IndexValue84>", true),
            new EvaluateOption("Document", "Index Values", "Field 85", "{Document Index Value[85]}", String.Empty, "<IndexValue85>", true),
            new EvaluateOption("Document", "Index Values", "Field 86", "{Document Index Value[86]}", String.Empty, "<IndexValue86>", true),
            new EvaluateOption("Document", "Index Values", "Field 87", "{Document Index Value[87]}", String.Empty, "<IndexValue87>", true),
            new EvaluateOption("Document", "Index Values", "Field 88", "{Document Index Value[88]}", String.Empty, "<IndexValue88>", true),
            new EvaluateOption("Document", "Index Values", "Field 89", "{Document Index Value[89]}", String.Empty, "<IndexValue89>", true),
            new EvaluateOption("Document", "Index Values", "Field 90", "{Document Index Value[90]}", String.Empty, "<IndexValue90>", true),
            new EvaluateOption("Document", "Index Values", "Field 91", "{Document Index Value[91]}", String.Empty, "<IndexValue91>", true),
            new EvaluateOption("Document", "Index Values", "Field 92", "{Document Index Value[92]}", String.Empty, "<IndexValue92>", true),
            new EvaluateOption("Document", "Index Values", "Field 93", "{Document Index Value[93]}", String.Empty, "<IndexValue93>", true),
            new EvaluateOption("Document", "Index Values", "Field 94", "{Document Index Value[94]}", String.Empty, "<IndexValue94>", true),
            new EvaluateOption("Document", "Index Values", "Field 95", "{Document Index Value[95]}", String.Empty, "<IndexValue95>", true),
            new EvaluateOption("Document", "Index Values", "Field 96", "{Document Index Value[96]}", String.Empty, "<IndexValue96>", true),
            new EvaluateOption("Document", "Index Values", "Field 97", "{Document Index Value[97]}", String.Empty, "<IndexValue97>", true),
            new EvaluateOption("Document", "Index Values", "Field 98", "{Document Index Value[98]}", String.Empty, "<IndexValue98>", true),
            new EvaluateOption("Document", "Index Values", "Field 99", "{Document Index Value[99]}", String.Empty, "<IndexValue99>", true),

            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue1}", String.Empty, "<IndexValue1>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue2}", String.Empty, "<IndexValue2>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue3}", String.Empty, "<IndexValue3>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue4}", String.Empty, "<IndexValue4>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue5}", String.Empty, "<IndexValue5>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue6}", String.Empty, "<IndexValue6>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue7}", String.Empty, "<IndexValue7>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue8}", String.Empty, "<IndexValue8>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue9}", String.Empty, "<IndexValue9>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue10}", String.Empty, "<IndexValue10>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue11}", String.Empty, "<IndexValue11>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue12}", String.Empty, "<IndexValue12>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue13}", String.Empty, "<IndexValue13>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue14}", String.Empty, "<IndexValue14>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue15}", String.Empty, "<IndexValue15>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue16}", String.Empty, "<IndexValue16>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue17}", String.Empty, "<IndexValue17>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue18}", String.Empty, "<IndexValue18>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue19}", String.Empty, "<IndexValue19>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue20}", String.Empty, "<IndexValue20>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue21}", String.Empty, "<IndexValue21>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue22}", String.Empty, "<IndexValue22>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue23}", String.Empty, "<IndexValue23>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue24}", String.Empty, "<IndexValue24>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue25}", String.Empty, "<IndexValue25>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue26}", String.Empty, "<IndexValue26>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue27}", String.Empty, "<IndexValue27>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue28}", String.Empty, "<IndexValue28>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue29}", String.Empty, "<IndexValue29>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue30}", String.Empty, "<IndexValue30>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue31}", String.Empty, "<IndexValue31>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue32}", String.Empty, "<IndexValue32>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue33}", String.Empty, "<IndexValue33>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue34}", String.Empty, "<IndexValue34>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue35}", String.Empty, "<IndexValue35>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue36}", String.Empty, "<IndexValue36>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue37}", String.Empty, "<IndexValue37>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue38}", String.Empty, "<IndexValue38>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue39}", String.Empty, "<IndexValue39>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue40}", String.Empty, "<IndexValue40>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue41}", String.Empty, "<IndexValue41>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue42}", String.Empty, "<IndexValue42>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue43}", String.Empty, "<IndexValue43>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue44}", String.Empty, "<IndexValue44>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue45}", String.Empty, "<IndexValue45>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue46}", String.Empty, "<IndexValue46>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue47}", String.Empty, "<IndexValue47>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue48}", String.Empty, "<IndexValue48>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue49}", String.Empty, "<IndexValue49>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue50}", String.Empty, "<IndexValue50>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue51}", String.Empty, "<IndexValue51>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue52}", String.Empty, "<IndexValue52>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue53}", String.Empty, "<IndexValue53>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue54}", String.Empty, "<IndexValue54>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue55}", String.Empty, "<IndexValue55>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue56}", String.Empty, "<IndexValue56>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue57}", String.Empty, "<IndexValue57>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue58}", String.Empty, "<IndexValue58>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue59}", String.Empty, "<IndexValue59>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue60}", String.Empty, "<IndexValue60>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue61}", String.Empty, "<IndexValue61>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue62}", String.Empty, "<IndexValue62>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue63}", String.Empty, "<IndexValue63>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue64}", String.Empty, "<IndexValue64>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue65}", String.Empty, "<IndexValue65>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue66}", String.Empty, "<IndexValue66>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue67}", String.Empty, "<IndexValue67>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue68}", String.Empty, "<IndexValue68>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue69}", String.Empty, "<IndexValue69>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue70}", String.Empty, "<IndexValue70>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue71}", String.Empty, "<IndexValue71>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue72}", String.Empty, "<IndexValue72>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue73}", String.Empty, "<IndexValue73>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue74}", String.Empty, "<IndexValue74>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue75}", String.Empty, "<IndexValue75>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue76}", String.Empty, "<IndexValue76>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue77}", String.Empty, "<IndexValue77>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue78}", String.Empty, "<IndexValue78>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue79}", String.Empty, "<IndexValue79>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue80}", String.Empty, "<IndexValue80>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue81}", String.Empty, "<IndexValue81>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue82}", String.Empty, "<IndexValue82>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue83}", String.Empty, "<IndexValue83>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue84}", String.Empty, "<IndexValue84>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue85}", String.Empty, "<IndexValue85>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue86}", String.Empty, "<IndexValue86>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue87}", String.Empty, "<IndexValue87>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue88}", String.Empty, "<IndexValue88>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue89}", String.Empty, "<IndexValue89>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue90}", String.Empty, "<IndexValue90>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue91}", String.Empty, "<IndexValue91>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue92}", String.Empty, "<IndexValue92>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue93}", String.Empty, "<IndexValue93>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue94}", String.Empty, "<IndexValue94>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue95}", String.Empty, "<IndexValue95>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue96}", String.Empty, "<IndexValue96>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue97}", String.Empty, "<IndexValue97>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue98}", String.Empty, "<IndexValue98>"),
            new EvaluateOption(String.Empty, String.Empty, String.Empty, "{IndexValue99}", String.Empty, "<IndexValue99>")
        };

        #endregion

    }

    #endregion

}
