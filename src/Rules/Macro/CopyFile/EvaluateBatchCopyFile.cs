/*
 * Resolves the placeholder tags used in batch Copy File path templates into text for one batch.
 * The tags cover the user name, the desktop folder, the station name, the batch name, many
 * renderings of the batch export time, and up to 99 document index values. A caller gets the
 * shared object through Instance and then calls the four-argument Evaluate. That overload stores
 * the batch name, export time and index list in instance fields, then passes the template text to
 * the base class's single-argument Evaluate. OptionValue, an override, maps each tag string to a
 * value by reading those stored fields. The static option table pairs each caption and display
 * token with the tag string that OptionValue switches on, and Options hands that table out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GALRANIA.Common;

namespace CB_Macro.Rules.Macro.CopyFile
{
	/// <summary> Instance class to evaluate Batch Copy File Paths. </summary>
	internal class EvaluateBatchCopyFile : EvaluateText
	{
		#region Private static variables

		/// <summary>
		/// Holds the single object handed out by Instance. It stays null until Instance is first
		/// read and is never reassigned afterwards, so every caller shares one set of batch fields.
		/// </summary>
		private static EvaluateBatchCopyFile m_Instance;

		#endregion

		/// <summary>
		/// Value returned for the &lt;BatchName&gt; tag. It is an empty string until the
		/// four-argument Evaluate first runs. Nothing clears it afterwards, so it keeps the name
		/// from the most recent batch until the next call replaces it.
		/// </summary>
		private string m_BatchName = string.Empty;
		/// <summary>
		/// Source for every date and time tag in OptionValue. The field initializer sets it to the
		/// local time at which the instance was built. A template resolved through the
		/// single-argument Evaluate before any batch was supplied therefore shows construction
		/// time, not an export time.
		/// </summary>
		private DateTime m_BatchExportTime = DateTime.Now;

		/// <summary>
		/// Index values read by the &lt;IndexValueN&gt; tags, where tag N reads list position N -
		/// 1. It starts as an empty list and is replaced by the caller's own list reference on each
		/// four-argument Evaluate.
		/// </summary>
		private List<string> m_IndexFieldValues = new List<string>();

		#region Public properties

		/// <summary>
		/// Caption for this evaluator. It is a constant and does not depend on any stored batch
		/// state.
		/// </summary>
		internal override string Label()
		{
			// Returned unchanged on every call.
			return "Copy Batch File";
		}

		/// <summary>
		/// Exposes the option table that pairs display tokens with the tag strings handled in
		/// OptionValue.
		/// </summary>
		internal override EvaluateOption[] Options()
		{
			// Returns the same static array object on every call, not a copy, so all instances and
			// callers see one shared table. Callers should treat the elements as read-only.
			return m_EvaluateOptions;
		}

		/// <summary>
		/// Names the syntax kind for text built with this evaluator's options. The table's folder
		/// separator entry inserts a backslash, which fits the WindowsPath kind reported here.
		/// </summary>
		internal override Syntax SyntaxCheck()
		{
			// A fixed value that is independent of the stored batch data.
			return Syntax.WindowsPath;
		}

		/// <summary>
		/// Lazily created shared instance. Because the batch fields live on this one object, two
		/// evaluations that overlap in time would read each other's stored values.
		/// </summary>
		internal static EvaluateBatchCopyFile Instance
		{
			// If m_Instance is null, the assignment inside the parentheses stores a new object and
			// the expression yields it. Otherwise the stored object is returned as is. The static
			// option table is already initialized by then, because it is a static field of the
			// same class.
			get { return m_Instance ?? (m_Instance = new EvaluateBatchCopyFile()); }
		}

		#endregion

		#region Internal methods

		/// <summary>
		/// Entry point for one batch: it records the batch data that the tags read, then evaluates
		/// the template. The three stored values outlive this call and are used by any later
		/// evaluation until the next call to this overload overwrites them.
		/// </summary>
		internal string Evaluate(string text, string batchName, DateTime batchExportTime, List<string> indexFieldValues)
		{
			// Stored before evaluation because OptionValue reads the field, not this parameter. A
			// null name is stored as null and then returned as such for <BatchName>.
			m_BatchName = batchName;
			// Replaces the construction-time default. All the export date and time tags in this
			// evaluation are derived from this single value, so they stay consistent with each
			// other even if evaluation takes time.
			m_BatchExportTime = batchExportTime;
			// Keeps a reference to the caller's list rather than a copy, since List<string> is a
			// reference type. Entries the caller adds or changes later are seen by later tag
			// lookups. A null argument is stored as null.
			m_IndexFieldValues = indexFieldValues;

			// Runs the base-class evaluation on the template. The batch values set just above
			// remain in the fields after this returns.
			return Evaluate(text);
		}

		#endregion

		/// <summary>
		/// Maps one tag string to its text. Most branches ignore allowAllFields; only the index
		/// value branches pass it on to GetValue. A tag with no matching case falls through to the
		/// final return.
		/// </summary>
		internal override string OptionValue(string tag, bool allowAllFields)
		{
			// C# switches on strings by exact, case-sensitive comparison, so the tags must match
			// the table entries character for character. For example, <BatchMM> gives the month
			// and <Batchmm> gives the minute, and <BatchHH> and <Batchhh> give the 24-hour and
			// 12-hour hour.
			switch (tag)
			{
				#region Index data

				#region Batch

				//
				// Name
				//
				case "<UserName>":
					// Taken from the shared Utilities class on each call. It does not depend on
					// any stored batch data.
					return GALRANIA.Common.Utilities.UserName;
				case "<UserDesktopPath>":
					// Asks Environment.GetFolderPath for the current user's desktop directory each
					// time the tag is resolved. The result is an absolute folder path, which the
					// template can extend with further folder separators and tags.
					return System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				case "<StationID>":
					// Taken from Utilities.ComputerName on each call. Like the user name, it
					// ignores the stored batch fields.
					return GALRANIA.Common.Utilities.ComputerName;
				case "<BatchName>":
					// Returns the stored batch name. This tag is reached only through the "{Batch
					// Name}" table entry, because the legacy token groups have no entry for it.
					return m_BatchName;

				#region Export Date

				case "<BatchDate>":         // Batch Export Time - System Format
					// Uses the current culture's short date pattern, so the order and the
					// separator characters between day, month and year vary with the machine's
					// regional settings. The fixed-pattern tags below do not vary in this way. No
					// legacy token maps to this tag.
					return m_BatchExportTime.ToShortDateString();
				case "<BatchDDMMYYYY>":     // Batch Export Time - DDMMYYYY
					// Fixed pattern with zero-padded day and month: day 5 of month 3 gives "0503"
					// followed by the four-digit year. Both "{Batch Export Date[DDMMYYYY]}" and
					// the legacy "{DDMMYYYY}" resolve here.
					return m_BatchExportTime.ToString("ddMMyyyy");
				case "<BatchMMDDYYYY>":     // Batch Export Time - MMDDYYYY
					// Same parts as the previous tag, with the month first: day 5 of month 3 gives
					// "0305" followed by the four-digit year. It is shared by "{Batch Export
					// Date[MMDDYYYY]}" and the legacy "{MMDDYYYY}".
					return m_BatchExportTime.ToString("MMddyyyy");
				case "<BatchYYYYMMDD>":     // Batch Export Time - YYYYMMDD
					// Year first, then the zero-padded month and day. This is the only date form
					// here whose text sorts in chronological order, for example a four-digit year
					// followed by "0305".
					return m_BatchExportTime.ToString("yyyyMMdd");
				case "<BatchJJJ>":          // Batch Export Time - JJJ 
					// Formats DayOfYear, which runs from 1 to 365 or 366, padded with D3 to at
					// least three digits: day 1 gives "001", day 45 gives "045", day 300 gives
					// "300".
					return string.Format("{0:D3}", m_BatchExportTime.DayOfYear);
				case "<BatchYYJJJ>":        // Batch Export Time - YYJJJ
					// Argument 1 is printed first: the two-digit year (Year % 100, padded by D2),
					// then the day of year padded to three digits. A year ending in 09 on day 45
					// gives "09045", and a year ending in 00 gives a "00" prefix.
					return string.Format("{1:D2}{0:D3}", m_BatchExportTime.DayOfYear, m_BatchExportTime.Year % 100);
				case "<BatchDD>":           // Batch Export Time - DD
					// Day of month as two digits, 01 to 31. A single "d" would drop the leading
					// zero.
					return m_BatchExportTime.ToString("dd");
				case "<BatchDDD>":          // Batch Export Time - DDD
					// The "ddd" pattern gives the abbreviated day name of the current culture, so
					// the text varies with regional settings and is not a number.
					return m_BatchExportTime.ToString("ddd");
				case "<BatchMM>":           // Batch Export Time - MM 
					// Month number as two digits, 01 to 12. The capital M distinguishes it from
					// the minute tag further down.
					return m_BatchExportTime.ToString("MM");
				case "<BatchMMM>":          // Batch Export Time - MMM
					// The "MMM" pattern gives the abbreviated month name of the current culture,
					// so its language follows the machine's regional settings.
					return m_BatchExportTime.ToString("MMM");
				case "<BatchYY>":           // Batch Export Time - YY
					// Last two digits of the year, the same value as the first two characters of
					// the <BatchYYJJJ> result.
					return m_BatchExportTime.ToString("yy");
				case "<BatchYYYY>":         // Batch Export Time - YYYY
					// Full four-digit year.
					return m_BatchExportTime.ToString("yyyy");

				#endregion

				#region Export Time

				case "<BatchTime>":         // Batch Export Time - System Format
					// Uses the current culture's long time pattern, so the hour style, the
					// separators and any AM/PM designator depend on regional settings. Time
					// 14:07:09 might come out as "14:07:09" in one culture and "2:07:09 PM" in
					// another.
					return m_BatchExportTime.ToLongTimeString();
				case "<BatchHHmmss>":       // Batch Export Time - HHmmss
					// 24-hour time with no separators: 14:07:09 gives "140709".
					return m_BatchExportTime.ToString("HHmmss");
				case "<Batchhhmmsstt>":     // Batch Export Time - hhmmsstt
					// 12-hour time followed by the current culture's AM/PM designator: 14:07:09
					// gives "020709PM" where that designator is "PM". In cultures with an empty
					// designator, only the six digits remain.
					return m_BatchExportTime.ToString("hhmmsstt");
				case "<BatchHH>":           // Batch Export Time - HH
					// Hour on the 24-hour clock, 00 to 23.
					return m_BatchExportTime.ToString("HH");
				case "<Batchhh>":           // Batch Export Time - hh
					// Hour on the 12-hour clock, 01 to 12: hour 0 gives "12" and hour 14 gives
					// "02". Without <Batchtt> beside it, morning and afternoon hours look the
					// same.
					return m_BatchExportTime.ToString("hh");
				case "<Batchmm>":           // Batch Export Time - mm
					// Minutes, 00 to 59. The lowercase mm means minutes here; uppercase MM would
					// be the month.
					return m_BatchExportTime.ToString("mm");
				case "<Batchss>":           // Batch Export Time - ss
					// Seconds, 00 to 59.
					return m_BatchExportTime.ToString("ss");
				case "<Batchtt>":           // Batch Export Time - tt
					// Only the AM/PM designator of the current culture, which can be an empty
					// string in cultures that use a 24-hour clock.
					return m_BatchExportTime.ToString("tt");

				#endregion

				#endregion

				#region Document

				#region Index Values

				//
				// Field 1 --> 99
				//
				case "<IndexValue1>":
					// Tag numbers are one-based and list positions are zero-based, so
					// <IndexValue1> reads position 0. allowAllFields is passed through unchanged,
					// and GetValue decides the returned text.
					return GetValue(m_IndexFieldValues, 0, allowAllFields);
				case "<IndexValue2>":
					// Both the table's "{Document Index Value[2]}" entry and its legacy
					// "{IndexValue2}" entry carry this tag, so either token reaches this single
					// case.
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
				case "<IndexValue10>":
					// Because the comparison uses the whole string, the two-digit tag
					// <IndexValue10> is never mistaken for <IndexValue1>; it reads position 9.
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
					// The order of the cases does not affect matching, since each tag string
					// appears only once in the switch. Here tag 50 reads position 49.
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
				case "<IndexValue99>":
					// The highest index tag reads position 98. List entries at position 99 and
					// beyond are not reachable through any tag in this switch.
					return GetValue(m_IndexFieldValues, 98, allowAllFields);

				#endregion

				#endregion

				#endregion
			}

			// Returned for any tag without a case. This includes unknown spellings and case
			// variants, such as <batchname>. Table rows whose tag string is empty have no case
			// here.
			return null;
		}

		/// <summary>
		/// Each entry gives, in order: a group ("Batch", "Document" or empty), a subgroup such as
		/// "Export Date", a caption, the token as written in a template, a longer note, and the tag
		/// that OptionValue matches. The seventh argument is true exactly on the entries that have
		/// a caption and is left out elsewhere. Rows for Clear, the backslash folder separator and
		/// the sample text carry no tag, and neither do rows whose strings are all empty. The
		/// uncaptioned short tokens, such as "{DDMMYYYY}" and "{IndexValue7}", reuse the tags of
		/// their captioned counterparts, so several tokens can resolve to one value.
		/// </summary>
		private static readonly EvaluateOption[] m_EvaluateOptions = new[]
		{
			#region Options

			#region Not Documented
			//
			// <Clear>
			//
			new EvaluateOption(string.Empty, string.Empty, "Clear", string.Empty, string.Empty, string.Empty, true),
			//
			//
			new EvaluateOption(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
			//
			// \ - Folder Separator
			//
			new EvaluateOption(string.Empty, string.Empty, "\\ - Folder separator", "\\", string.Empty, string.Empty, true),
			// 
			// My Text Here
			// 
			new EvaluateOption(string.Empty, string.Empty, "My text here", "My text here", "This is an example. You can type in any text you want.", string.Empty, true),
			//
			//
			new EvaluateOption(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),

			#endregion

			//
			// User Name
			//
			new EvaluateOption(string.Empty, string.Empty, "User Name", "{User Name}", string.Empty, "<UserName>", true),
			//
			// User Desktop Path
			//
			new EvaluateOption(string.Empty, string.Empty, "User Desktop Path","{User Desktop Path}", string.Empty, "<UserDesktopPath>", true),
			//
			// Station ID
			//
			new EvaluateOption(string.Empty, string.Empty, "Station ID", "{Station ID}", string.Empty, "<StationID>", true),
			//
			//
			//
			new EvaluateOption(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),

			#region Batch

			//
			// Name
			//
			new EvaluateOption("Batch", string.Empty, "Name", "{Batch Name}", string.Empty, "<BatchName>", true),

			#region Export Date

			//
			// System Format
			//
			new EvaluateOption("Batch", "Export Date", "System Format", "{Batch Export Date[System Format]}",
				string.Empty, "<BatchDate>", true),
			//
			// DDMMYYYY - Date
			//
			new EvaluateOption("Batch", "Export Date", "DDMMYYYY - Date", "{Batch Export Date[DDMMYYYY]}",
				string.Empty, "<BatchDDMMYYYY>", true),
			//
			// MMDDYYYY - Date
			//
			new EvaluateOption("Batch", "Export Date", "MMDDYYYY - Date", "{Batch Export Date[MMDDYYYY]}",
				string.Empty, "<BatchMMDDYYYY>", true),
			//
			// YYYYMMDD - Date
			//
			new EvaluateOption("Batch", "Export Date", "YYYYMMDD - Date", "{Batch Export Date[YYYYMMDD]}",
				string.Empty, "<BatchYYYYMMDD>", true),
			//
			// JJJ - Julian day of year (001 - 365/366)
			//
			new EvaluateOption("Batch", "Export Date", "JJJ - Julian day of year (001 - 365/366)",
				"{Batch Export Date[JJJ]}", string.Empty, "<BatchJJJ>", true),
			//
			// YYJJJ - Julian date
			//
			new EvaluateOption("Batch", "Export Date", "YYJJJ - Julian date", "{Batch Export Date[YYJJJ]}", 
				string.Empty, "<BatchYYJJJ>", true),
			//
			// DD - Day of month (01 - 28/29/30/31)
			//
			new EvaluateOption("Batch", "Export Date", "DD - Day of month (01 - 28/29/30/31)",
				"{Batch Export Date[DD]}", string.Empty, "<BatchDD>", true),
			//
			// DDD - Day of week (Mon - Sun)
			//
			new EvaluateOption("Batch", "Export Date", "DDD - Day of week (Mon - Sun)", "{Batch Export Date[DDD]}",
				string.Empty, "<BatchDDD>", true),
			//
			// MM - Month (01 - 12)
			//
			new EvaluateOption("Batch", "Export Date", "MM - Month (01 - 12)", "{Batch Export Date[MM]}", 
				string.Empty, "<BatchMM>", true),
			//
			// MMM - Month (Jan - Dec)
			//
			new EvaluateOption("Batch", "Export Date", "MMM - Month (Jan - Dec)", "{Batch Export Date[MMM]}",
				string.Empty, "<BatchMMM>", true),
			//
			// YY - Year (short)
			//
			new EvaluateOption("Batch", "Export Date", "YY - Year (short)", "{Batch Export Date[YY]}", 
				string.Empty, "<BatchYY>", true),
			//
			// YYYY- Year (full)
			//
			new EvaluateOption("Batch", "Export Date", "YYYY- Year (full)", "{Batch Export Date[YYYY]}", 
				string.Empty, "<BatchYYYY>", true),

			#endregion

			#region Export Time

			//
			// System Format
			//
			new EvaluateOption("Batch", "Export Time", "System Format", "{Batch Export Time[System Format]}",
				string.Empty, "<BatchTime>", true),
			//
			// HHmmss - Time (24 - hour format)
			//
			new EvaluateOption("Batch", "Export Time", "HHmmss - Time (24-hour format)", "{Batch Export Time[HHmmss]}",
				string.Empty, "<BatchHHmmss>", true),
			//
			// hhmmsstt - Time (12 - hour format)
			//
			new EvaluateOption("Batch", "Export Time", "hhmmsstt - Time (12-hour format)", "{Batch Export Time[hhmmsstt]}",
				string.Empty, "<Batchhhmmsstt>", true),
			//
			// HH - Hour (24-hour format)
			//
			new EvaluateOption("Batch", "Export Time", "HH - Hour (24-hour format)", "{Batch Export Time[HH]}",
				string.Empty, "<BatchHH>", true),
			//
			// hh - Hour (12-hour format)
			//
			new EvaluateOption("Batch", "Export Time", "hh - Hour (12-hour format)", "{Batch Export Time[hh]}",
				string.Empty, "<Batchhh>", true),
			//
			// mm - Minute
			//
			new EvaluateOption("Batch", "Export Time", "mm - Minute", "{Batch Export Time[mm]}",
				string.Empty, "<Batchmm>", true),
			//
			// ss - Second
			//
			new EvaluateOption("Batch", "Export Time", "ss - Second", "{Batch Export Time[ss]}",
				string.Empty, "<Batchss>", true),
			//
			// tt - AM/PM
			//
			new EvaluateOption("Batch", "Export Time", "tt - AM/PM", "{Batch Export Time[tt]}",
				string.Empty, "<Batchtt>", true),

			#endregion

			#region Backwards Compatibility post 6.4.0 for DCSx

			#region Batch Date

			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{DDMMYYYY}", string.Empty, "<BatchDDMMYYYY>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{MMDDYYYY}", string.Empty, "<BatchMMDDYYYY>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{YYYYMMDD}", string.Empty, "<BatchYYYYMMDD>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{JJJ}", string.Empty, "<BatchJJJ>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{YYJJJ}", string.Empty, "<BatchYYJJJ>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{DD}", string.Empty, "<BatchDD>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{DDD}", string.Empty, "<BatchDDD>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{MM}", string.Empty, "<BatchMM>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{MMM}", string.Empty, "<BatchMMM>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{YY}", string.Empty, "<BatchYY>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{YYYY}", string.Empty, "<BatchYYYY>"),

			#endregion

			#region Batch Time

			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{HHmmss}", string.Empty, "<BatchHHmmss>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{hhmmsstt}", string.Empty, "<Batchhhmmsstt>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{HH}", string.Empty, "<BatchHH>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{hh}", string.Empty, "<Batchhh>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{mm}", string.Empty, "<Batchmm>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{ss}", string.Empty, "<Batchss>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{tt}", string.Empty, "<Batchtt>"),

			#endregion
			#endregion

			#endregion

			#region Document

			#region Index Values

			//
			// Field 1
			//
			new EvaluateOption("Document", "Index Values", "Field 1", "{Document Index Value[1]}",
				string.Empty, "<IndexValue1>", true),
			//
			// Field 2
			//
			new EvaluateOption("Document", "Index Values", "Field 2", "{Document Index Value[2]}",
				string.Empty, "<IndexValue2>", true),
			//
			// Field 3
			//
			new EvaluateOption("Document", "Index Values", "Field 3", "{Document Index Value[3]}",
				string.Empty, "<IndexValue3>", true),
			//
			// Field 4
			//
			new EvaluateOption("Document", "Index Values", "Field 4", "{Document Index Value[4]}",
				string.Empty, "<IndexValue4>", true),
			//
			// Field 5
			//
			new EvaluateOption("Document", "Index Values", "Field 5", "{Document Index Value[5]}",
				string.Empty, "<IndexValue5>", true),
			//
			// Field 6
			//
			new EvaluateOption("Document", "Index Values", "Field 6", "{Document Index Value[6]}",
				string.Empty, "<IndexValue6>", true),
			//
			// Field 7
			//
			new EvaluateOption("Document", "Index Values", "Field 7", "{Document Index Value[7]}",
				string.Empty, "<IndexValue7>", true),
			//
			// Field 8
			//
			new EvaluateOption("Document", "Index Values", "Field 8", "{Document Index Value[8]}",
				string.Empty, "<IndexValue8>", true),
			//
			// Field 9
			//
			new EvaluateOption("Document", "Index Values", "Field 9", "{Document Index Value[9]}",
				string.Empty, "<IndexValue9>", true),
			//
			// Field 10
			//
			new EvaluateOption("Document", "Index Values", "Field 10", "{Document Index Value[10]}",
				string.Empty, "<IndexValue10>", true),
			//
			// Field 11
			//
			new EvaluateOption("Document", "Index Values", "Field 11", "{Document Index Value[11]}",
				string.Empty, "<IndexValue11>", true),
			//
			// Field 12
			//
			new EvaluateOption("Document", "Index Values", "Field 12", "{Document Index Value[12]}",
				string.Empty, "<IndexValue12>", true),
			//
			// Field 13
			//
			new EvaluateOption("Document", "Index Values", "Field 13", "{Document Index Value[13]}",
				string.Empty, "<IndexValue13>", true),
			//
			// Field 14
			//
			new EvaluateOption("Document", "Index Values", "Field 14", "{Document Index Value[14]}",
				string.Empty, "<IndexValue14>", true),
			//
			// Field 15
			//
			new EvaluateOption("Document", "Index Values", "Field 15", "{Document Index Value[15]}",
				string.Empty, "<IndexValue15>", true),
			//
			// Field 16
			//
			new EvaluateOption("Document", "Index Values", "Field 16", "{Document Index Value[16]}",
				string.Empty, "<IndexValue16>", true),
			//
			// Field 17
			//
			new EvaluateOption("Document", "Index Values", "Field 17", "{Document Index Value[17]}",
				string.Empty, "<IndexValue17>", true),
			//
			// Field 18
			//
			new EvaluateOption("Document", "Index Values", "Field 18", "{Document Index Value[18]}",
				string.Empty, "<IndexValue18>", true),
			//
			// Field 19
			//
			new EvaluateOption("Document", "Index Values", "Field 19", "{Document Index Value[19]}",
				string.Empty, "<IndexValue19>", true),
			//
			// Field 20
			//
			new EvaluateOption("Document", "Index Values", "Field 20", "{Document Index Value[20]}",
				string.Empty, "<IndexValue20>", true),
			//
			// Field 21
			//
			new EvaluateOption("Document", "Index Values", "Field 21", "{Document Index Value[21]}",
				string.Empty, "<IndexValue21>", true),
			//
			// Field 22
			//
			new EvaluateOption("Document", "Index Values", "Field 22", "{Document Index Value[22]}",
				string.Empty, "<IndexValue22>", true),
			//
			// Field 23
			//
			new EvaluateOption("Document", "Index Values", "Field 23", "{Document Index Value[23]}",
				string.Empty, "<IndexValue23>", true),
			//
			// Field 24
			//
			new EvaluateOption("Document", "Index Values", "Field 24", "{Document Index Value[24]}",
				string.Empty, "<IndexValue24>", true),
			//
			// Field 25
			//
			new EvaluateOption("Document", "Index Values", "Field 25", "{Document Index Value[25]}",
				string.Empty, "<IndexValue25>", true),
			//
			// Field 26
			//
			new EvaluateOption("Document", "Index Values", "Field 26", "{Document Index Value[26]}",
				string.Empty, "<IndexValue26>", true),
			//
			// Field 27
			//
			new EvaluateOption("Document", "Index Values", "Field 27", "{Document Index Value[27]}",
				string.Empty, "<IndexValue27>", true),
			//
			// Field 28
			//
			new EvaluateOption("Document", "Index Values", "Field 28", "{Document Index Value[28]}",
				string.Empty, "<IndexValue28>", true),
			//
			// Field 29
			//
			new EvaluateOption("Document", "Index Values", "Field 29", "{Document Index Value[29]}",
				string.Empty, "<IndexValue29>", true),
			//
			// Field 30
			//
			new EvaluateOption("Document", "Index Values", "Field 30", "{Document Index Value[30]}",
				string.Empty, "<IndexValue30>", true),
			//
			// Field 31
			//
			new EvaluateOption("Document", "Index Values", "Field 31", "{Document Index Value[31]}",
				string.Empty, "<IndexValue31>", true),
			//
			// Field 32
			//
			new EvaluateOption("Document", "Index Values", "Field 32", "{Document Index Value[32]}",
				string.Empty, "<IndexValue32>", true),
			//
			// Field 33
			//
			new EvaluateOption("Document", "Index Values", "Field 33", "{Document Index Value[33]}",
				string.Empty, "<IndexValue33>", true),
			//
			// Field 34
			//
			new EvaluateOption("Document", "Index Values", "Field 34", "{Document Index Value[34]}",
				string.Empty, "<IndexValue34>", true),
			//
			// Field 35
			//
			new EvaluateOption("Document", "Index Values", "Field 35", "{Document Index Value[35]}",
				string.Empty, "<IndexValue35>", true),
			//
			// Field 36
			//
			new EvaluateOption("Document", "Index Values", "Field 36", "{Document Index Value[36]}",
				string.Empty, "<IndexValue36>", true),
			//
			// Field 37
			//
			new EvaluateOption("Document", "Index Values", "Field 37", "{Document Index Value[37]}",
				string.Empty, "<IndexValue37>", true),
			//
			// Field 38
			//
			new EvaluateOption("Document", "Index Values", "Field 38", "{Document Index Value[38]}",
				string.Empty, "<IndexValue38>", true),
			//
			// Field 39
			//
			new EvaluateOption("Document", "Index Values", "Field 39", "{Document Index Value[39]}",
				string.Empty, "<IndexValue39>", true),
			//
			// Field 40
			//
			new EvaluateOption("Document", "Index Values", "Field 40", "{Document Index Value[40]}",
				string.Empty, "<IndexValue40>", true),
			//
			// Field 41
			//
			new EvaluateOption("Document", "Index Values", "Field 41", "{Document Index Value[41]}",
				string.Empty, "<IndexValue41>", true),
			//
			// Field 42
			//
			new EvaluateOption("Document", "Index Values", "Field 42", "{Document Index Value[42]}",
				string.Empty, "<IndexValue42>", true),
			//
			// Field 43
			//
			new EvaluateOption("Document", "Index Values", "Field 43", "{Document Index Value[43]}",
				string.Empty, "<IndexValue43>", true),
			//
			// Field 44
			//
			new EvaluateOption("Document", "Index Values", "Field 44", "{Document Index Value[44]}",
				string.Empty, "<IndexValue44>", true),
			//
			// Field 45
			//
			new EvaluateOption("Document", "Index Values", "Field 45", "{Document Index Value[45]}",
				string.Empty, "<IndexValue45>", true),
			//
			// Field 46
			//
			new EvaluateOption("Document", "Index Values", "Field 46", "{Document Index Value[46]}",
				string.Empty, "<IndexValue46>", true),
			//
			// Field 47
			//
			new EvaluateOption("Document", "Index Values", "Field 47", "{Document Index Value[47]}",
				string.Empty, "<IndexValue47>", true),
			//
			// Field 48
			//
			new EvaluateOption("Document", "Index Values", "Field 48", "{Document Index Value[48]}",
				string.Empty, "<IndexValue48>", true),
			//
			// Field 49
			//
			new EvaluateOption("Document", "Index Values", "Field 49", "{Document Index Value[49]}",
				string.Empty, "<IndexValue49>", true),
			//
			// Field 50
			//
			new EvaluateOption("Document", "Index Values", "Field 50", "{Document Index Value[50]}",
				string.Empty, "<IndexValue50>", true),
			//
			// Field 51
			//
			new EvaluateOption("Document", "Index Values", "Field 51", "{Document Index Value[51]}",
				string.Empty, "<IndexValue51>", true),
			//
			// Field 52
			//
			new EvaluateOption("Document", "Index Values", "Field 52", "{Document Index Value[52]}",
				string.Empty, "<IndexValue52>", true),
			//
			// Field 53
			//
			new EvaluateOption("Document", "Index Values", "Field 53", "{Document Index Value[53]}",
				string.Empty, "<IndexValue53>", true),
			//
			// Field 54
			//
			new EvaluateOption("Document", "Index Values", "Field 54", "{Document Index Value[54]}",
				string.Empty, "<IndexValue54>", true),
			//
			// Field 55
			//
			new EvaluateOption("Document", "Index Values", "Field 55", "{Document Index Value[55]}",
				string.Empty, "<IndexValue55>", true),
			//
			// Field 56
			//
			new EvaluateOption("Document", "Index Values", "Field 56", "{Document Index Value[56]}",
				string.Empty, "<IndexValue56>", true),
			//
			// Field 57
			//
			new EvaluateOption("Document", "Index Values", "Field 57", "{Document Index Value[57]}",
				string.Empty, "<IndexValue57>", true),
			//
			// Field 58
			//
			new EvaluateOption("Document", "Index Values", "Field 58", "{Document Index Value[58]}",
				string.Empty, "<IndexValue58>", true),
			//
			// Field 59
			//
			new EvaluateOption("Document", "Index Values", "Field 59", "{Document Index Value[59]}",
				string.Empty, "<IndexValue59>", true),
			//
			// Field 60
			//
			new EvaluateOption("Document", "Index Values", "Field 60", "{Document Index Value[60]}",
				string.Empty, "<IndexValue60>", true),
			//
			// Field 61
			//
			new EvaluateOption("Document", "Index Values", "Field 61", "{Document Index Value[61]}",
				string.Empty, "<IndexValue61>", true),
			//
			// Field 62
			//
			new EvaluateOption("Document", "Index Values", "Field 62", "{Document Index Value[62]}",
				string.Empty, "<IndexValue62>", true),
			//
			// Field 63
			//
			new EvaluateOption("Document", "Index Values", "Field 63", "{Document Index Value[63]}",
				string.Empty, "<IndexValue63>", true),
			//
			// Field 64
			//
			new EvaluateOption("Document", "Index Values", "Field 64", "{Document Index Value[64]}",
				string.Empty, "<IndexValue64>", true),
			//
			// Field 65
			//
			new EvaluateOption("Document", "Index Values", "Field 65", "{Document Index Value[65]}",
				string.Empty, "<IndexValue65>", true),
			//
			// Field 66
			//
			new EvaluateOption("Document", "Index Values", "Field 66", "{Document Index Value[66]}",
				string.Empty, "<IndexValue66>", true),
			//
			// Field 67
			//
			new EvaluateOption("Document", "Index Values", "Field 67", "{Document Index Value[67]}",
				string.Empty, "<IndexValue67>", true),
			//
			// Field 68
			//
			new EvaluateOption("Document", "Index Values", "Field 68", "{Document Index Value[68]}",
				string.Empty, "<IndexValue68>", true),
			//
			// Field 69
			//
			new EvaluateOption("Document", "Index Values", "Field 69", "{Document Index Value[69]}",
				string.Empty, "<IndexValue69>", true),
			//
			// Field 70
			//
			new EvaluateOption("Document", "Index Values", "Field 70", "{Document Index Value[70]}",
				string.Empty, "<IndexValue70>", true),
			//
			// Field 71
			//
			new EvaluateOption("Document", "Index Values", "Field 71", "{Document Index Value[71]}",
				string.Empty, "<IndexValue71>", true),
			//
			// Field 72
			//
			new EvaluateOption("Document", "Index Values", "Field 72", "{Document Index Value[72]}",
				string.Empty, "<IndexValue72>", true),
			//
			// Field 73
			//
			new EvaluateOption("Document", "Index Values", "Field 73", "{Document Index Value[73]}",
				string.Empty, "<IndexValue73>", true),
			//
			// Field 74
			//
			new EvaluateOption("Document", "Index Values", "Field 74", "{Document Index Value[74]}",
				string.Empty, "<IndexValue74>", true),
			//
			// Field 75
			//
			new EvaluateOption("Document", "Index Values", "Field 75", "{Document Index Value[75]}",
				string.Empty, "<IndexValue75>", true),
			//
			// Field 76
			//
			new EvaluateOption("Document", "Index Values", "Field 76", "{Document Index Value[76]}",
				string.Empty, "<IndexValue76>", true),
			//
			// Field 77
			//
			new EvaluateOption("Document", "Index Values", "Field 77", "{Document Index Value[77]}",
				string.Empty, "<IndexValue77>", true),
			//
			// Field 78
			//
			new EvaluateOption("Document", "Index Values", "Field 78", "{Document Index Value[78]}",
				string.Empty, "<IndexValue78>", true),
			//
			// Field 79
			//
			new EvaluateOption("Document", "Index Values", "Field 79", "{Document Index Value[79]}",
				string.Empty, "<IndexValue79>", true),
			//
			// Field 80
			//
			new EvaluateOption("Document", "Index Values", "Field 80", "{Document Index Value[80]}",
				string.Empty, "<IndexValue80>", true),
			//
			// Field 81
			//
			new EvaluateOption("Document", "Index Values", "Field 81", "{Document Index Value[81]}",
				string.Empty, "<IndexValue81>", true),
			//
			// Field 82
			//
			new EvaluateOption("Document", "Index Values", "Field 82", "{Document Index Value[82]}",
				string.Empty, "<IndexValue82>", true),
			//
			// Field 83
			//
			new EvaluateOption("Document", "Index Values", "Field 83", "{Document Index Value[83]}",
				string.Empty, "<IndexValue83>", true),
			//
			// Field 84
			//
			new EvaluateOption("Document", "Index Values", "Field 84", "{Document Index Value[84]}",
				string.Empty, "<IndexValue84>", true),
			//
			// Field 85
			//
			new EvaluateOption("Document", "Index Values", "Field 85", "{Document Index Value[85]}",
				string.Empty, "<IndexValue85>", true),
			//
			// Field 86
			//
			new EvaluateOption("Document", "Index Values", "Field 86", "{Document Index Value[86]}",
				string.Empty, "<IndexValue86>", true),
			//
			// Field 87
			//
			new EvaluateOption("Document", "Index Values", "Field 87", "{Document Index Value[87]}",
				string.Empty, "<IndexValue87>", true),
			//
			// Field 88
			//
			new EvaluateOption("Document", "Index Values", "Field 88", "{Document Index Value[88]}",
				string.Empty, "<IndexValue88>", true),
			//
			// Field 89
			//
			new EvaluateOption("Document", "Index Values", "Field 89", "{Document Index Value[89]}",
				string.Empty, "<IndexValue89>", true),
			//
			// Field 90
			//
			new EvaluateOption("Document", "Index Values", "Field 90", "{Document Index Value[90]}",
				string.Empty, "<IndexValue90>", true),
			//
			// Field 91
			//
			new EvaluateOption("Document", "Index Values", "Field 91", "{Document Index Value[91]}",
				string.Empty, "<IndexValue91>", true),
			//
			// Field 92
			//
			new EvaluateOption("Document", "Index Values", "Field 92", "{Document Index Value[92]}",
				string.Empty, "<IndexValue92>", true),
			//
			// Field 93
			//
			new EvaluateOption("Document", "Index Values", "Field 93", "{Document Index Value[93]}",
				string.Empty, "<IndexValue93>", true),
			//
			// Field 94
			//
			new EvaluateOption("Document", "Index Values", "Field 94", "{Document Index Value[94]}",
				string.Empty, "<IndexValue94>", true),
			//
			// Field 95
			//
			new EvaluateOption("Document", "Index Values", "Field 95", "{Document Index Value[95]}",
				string.Empty, "<IndexValue95>", true),
			//
			// Field 96
			//
			new EvaluateOption("Document", "Index Values", "Field 96", "{Document Index Value[96]}",
				string.Empty, "<IndexValue96>", true),
			//
			// Field 97
			//
			new EvaluateOption("Document", "Index Values", "Field 97", "{Document Index Value[97]}",
				string.Empty, "<IndexValue97>", true),
			//
			// Field 98
			//
			new EvaluateOption("Document", "Index Values", "Field 98", "{Document Index Value[98]}",
				string.Empty, "<IndexValue98>", true),
			//
			// Field 99
			//
			new EvaluateOption("Document", "Index Values", "Field 99", "{Document Index Value[99]}",
				string.Empty, "<IndexValue99>", true),

			#region Back Compatibility

			//
			// Field 1 -> 99
			//
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue1}", string.Empty, "<IndexValue1>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue2}", string.Empty, "<IndexValue2>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue3}", string.Empty, "<IndexValue3>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue4}", string.Empty, "<IndexValue4>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue5}", string.Empty, "<IndexValue5>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue6}", string.Empty, "<IndexValue6>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue7}", string.Empty, "<IndexValue7>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue8}", string.Empty, "<IndexValue8>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue9}", string.Empty, "<IndexValue9>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue10}", string.Empty, "<IndexValue10>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue11}", string.Empty, "<IndexValue11>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue12}", string.Empty, "<IndexValue12>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue13}", string.Empty, "<IndexValue13>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue14}", string.Empty, "<IndexValue14>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue15}", string.Empty, "<IndexValue15>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue16}", string.Empty, "<IndexValue16>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue17}", string.Empty, "<IndexValue17>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue18}", string.Empty, "<IndexValue18>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue19}", string.Empty, "<IndexValue19>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue20}", string.Empty, "<IndexValue20>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue21}", string.Empty, "<IndexValue21>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue22}", string.Empty, "<IndexValue22>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue23}", string.Empty, "<IndexValue23>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue24}", string.Empty, "<IndexValue24>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue25}", string.Empty, "<IndexValue25>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue26}", string.Empty, "<IndexValue26>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue27}", string.Empty, "<IndexValue27>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue28}", string.Empty, "<IndexValue28>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue29}", string.Empty, "<IndexValue29>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue30}", string.Empty, "<IndexValue30>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue31}", string.Empty, "<IndexValue31>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue32}", string.Empty, "<IndexValue32>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue33}", string.Empty, "<IndexValue33>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue34}", string.Empty, "<IndexValue34>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue35}", string.Empty, "<IndexValue35>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue36}", string.Empty, "<IndexValue36>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue37}", string.Empty, "<IndexValue37>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue38}", string.Empty, "<IndexValue38>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue39}", string.Empty, "<IndexValue39>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue40}", string.Empty, "<IndexValue40>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue41}", string.Empty, "<IndexValue41>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue42}", string.Empty, "<IndexValue42>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue43}", string.Empty, "<IndexValue43>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue44}", string.Empty, "<IndexValue44>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue45}", string.Empty, "<IndexValue45>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue46}", string.Empty, "<IndexValue46>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue47}", string.Empty, "<IndexValue47>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue48}", string.Empty, "<IndexValue48>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue49}", string.Empty, "<IndexValue49>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue50}", string.Empty, "<IndexValue50>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue51}", string.Empty, "<IndexValue51>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue52}", string.Empty, "<IndexValue52>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue53}", string.Empty, "<IndexValue53>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue54}", string.Empty, "<IndexValue54>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue55}", string.Empty, "<IndexValue55>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue56}", string.Empty, "<IndexValue56>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue57}", string.Empty, "<IndexValue57>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue58}", string.Empty, "<IndexValue58>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue59}", string.Empty, "<IndexValue59>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue60}", string.Empty, "<IndexValue60>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue61}", string.Empty, "<IndexValue61>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue62}", string.Empty, "<IndexValue62>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue63}", string.Empty, "<IndexValue63>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue64}", string.Empty, "<IndexValue64>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue65}", string.Empty, "<IndexValue65>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue66}", string.Empty, "<IndexValue66>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue67}", string.Empty, "<IndexValue67>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue68}", string.Empty, "<IndexValue68>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue69}", string.Empty, "<IndexValue69>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue70}", string.Empty, "<IndexValue70>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue71}", string.Empty, "<IndexValue71>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue72}", string.Empty, "<IndexValue72>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue73}", string.Empty, "<IndexValue73>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue74}", string.Empty, "<IndexValue74>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue75}", string.Empty, "<IndexValue75>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue76}", string.Empty, "<IndexValue76>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue77}", string.Empty, "<IndexValue77>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue78}", string.Empty, "<IndexValue78>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue79}", string.Empty, "<IndexValue79>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue80}", string.Empty, "<IndexValue80>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue81}", string.Empty, "<IndexValue81>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue82}", string.Empty, "<IndexValue82>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue83}", string.Empty, "<IndexValue83>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue84}", string.Empty, "<IndexValue84>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue85}", string.Empty, "<IndexValue85>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue86}", string.Empty, "<IndexValue86>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue87}", string.Empty, "<IndexValue87>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue88}", string.Empty, "<IndexValue88>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue89}", string.Empty, "<IndexValue89>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue90}", string.Empty, "<IndexValue90>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue91}", string.Empty, "<IndexValue91>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue92}", string.Empty, "<IndexValue92>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue93}", string.Empty, "<IndexValue93>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue94}", string.Empty, "<IndexValue94>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue95}", string.Empty, "<IndexValue95>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue96}", string.Empty, "<IndexValue96>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue97}", string.Empty, "<IndexValue97>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue98}", string.Empty, "<IndexValue98>"),
			new EvaluateOption(string.Empty, string.Empty, string.Empty, "{IndexValue99}", string.Empty, "<IndexValue99>"),

			#endregion
			
			#endregion

			#endregion

			#endregion
		};
	}
}
