/*
 * Checks the formula engine through four singletons: batch and document variants, each for
 * copy-file paths and for parameters. Normalize turns the shown {Macro} form into the stored <Tag>
 * form, and Localize turns it back. Evaluate fills the tags from the batch name, the export time,
 * the document number and page count, and the index values. A fixed export time makes date and
 * time results repeatable. The Utilities helpers that inspect stored formulas are covered too.
 */
using System;
using System.Collections.Generic;
using CB_Macro.Rules.Macro;
using CB_Macro.Rules.Macro.CopyFile;
using CB_Macro.Rules.Macro.ExecuteCommand;
using Xunit;

namespace CB_Macro.Tests
{
    /// <summary>The formula engine, through the four formula classes as the rules call them.</summary>
    public class FormulaTests
    {
        /// <summary>
        /// Fixed so every date and time macro has exactly one expected result.
        /// </summary>
        private static readonly DateTime Export = new DateTime(2026, 2, 3, 14, 5, 9);

        private static string Batch(string shown, params string[] values)
        {
            // Normalizes, then evaluates with batch name B7 and the given index values, with no
            // document number or page count.
            return EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(shown), "B7", Export, new List<string>(values));
        }

        private static string Document(string shown, int number, int pages, params string[] values)
        {
            return EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(shown), "B7", Export, number, pages, new List<string>(values));
        }

        [Fact]
        public void PathFormulaEvaluatesBatchDocumentAndIndexValue()
        {
            // Document Number With Zeros[4] pads 42 to 0042, and Index Value[1] takes the first
            // value.
            Assert.Equal(@"B7\20260203\0042_Smith",
                Document(@"{Batch Name}\{Batch Export Date[YYYYMMDD]}\{Document Number With Zeros[4]}_{Document Index Value[1]}", 42, 3, "Smith"));
        }

        [Fact]
        public void BatchDateAndTimeMacros()
        {
            // The expected string shows YYJJJ as the two-digit year followed by the same three
            // digits JJJ gives.
            Assert.Equal("03022026_02032026_034_26034_03_02_26_2026", Batch(
                "{Batch Export Date[DDMMYYYY]}_{Batch Export Date[MMDDYYYY]}_{Batch Export Date[JJJ]}_{Batch Export Date[YYJJJ]}_{Batch Export Date[DD]}_{Batch Export Date[MM]}_{Batch Export Date[YY]}_{Batch Export Date[YYYY]}"));
            // At 14:05:09, hh gives the 12-hour 02 while HH keeps 14.
            Assert.Equal("140509_02_14_05_09", Batch("{Batch Export Time[HHmmss]}_{Batch Export Time[hh]}_{Batch Export Time[HH]}_{Batch Export Time[mm]}_{Batch Export Time[ss]}"));
            // The macros of older versions still mean the same
            Assert.Equal("20260203-140509", Batch("{YYYYMMDD}-{HHmmss}"));
        }

        [Fact]
        public void DocumentNumberAndPageCountWithLeadingZeros()
        {
            // Zeros[n] pads to n digits: 7 becomes 07 with 2 and 00000007 with 8; the page count 5
            // pads the same way, to 005 with 3.
            Assert.Equal("7_07_00000007_5_005", Document(
                "{Document Number}_{Document Number With Zeros[2]}_{Document Number With Zeros[8]}_{Document Page Count}_{Document Page Count With Zeros[3]}", 7, 5));
            Assert.Equal("7 -x 0005", EvaluateDocumentParameters.Instance.Evaluate(
                EvaluateDocumentParameters.Instance.Normalize("{Document Number} -x {Document Page Count With Zeros[4]}"), "B7", Export, 7, 5, new List<string>()));
        }

        [Fact]
        public void UserStationAndIndexValues()
        {
            // Only two values are given, so Index Value[3] has nothing to fill and stays as its
            // stored tag <IndexValue3>.
            Assert.Equal(Environment.UserName + "@" + Environment.MachineName + ":b:<IndexValue3>",
                EvaluateBatchParameters.Instance.Evaluate(EvaluateBatchParameters.Instance.Normalize(
                    "{User Name}@{Station ID}:{Document Index Value[2]}:{Document Index Value[3]}"), "B7", Export, new List<string> { "a", "b" }));
        }

        [Fact]
        public void IndexFieldNamesNormalizedAndLocalized()
        {
            EvaluateDocumentCopyFile formula = EvaluateDocumentCopyFile.Instance;
            List<string> names = new List<string> { "Customer", "Invoice" };
            // Handing each option the field names lets {@Name} pick a field by name: Invoice, the
            // second name, becomes <IndexValue2>, and Localize shows index tags by name again.
            foreach (GALRANIA.Common.EvaluateOption option in formula.Options())
            {
                option.UpdateShow(names);
            }
            string stored = formula.Normalize(@"C:\Out\{@Invoice}_{Batch Name}_{Document Index Value[1]}.pdf");
            Assert.Equal(@"C:\Out\<IndexValue2>_<BatchName>_<IndexValue1>.pdf", stored);
            Assert.Equal(@"C:\Out\{@Invoice}_{Batch Name}_{@Customer}.pdf", formula.Localize(stored));
            // Older macros are shown in today's form
            Assert.Equal("{Batch Export Date[YYYYMMDD]}{Document Number}", formula.Localize(formula.Normalize("{YYYYMMDD}{Document Number With Zeros[1]}")));
        }

        [Fact]
        public void NormalizeRefusesUnknownMacroAndForbiddenPathCharacterButNotQuotes()
        {
            // An unknown macro throws a FormatException that names it; a pipe is refused in a path
            // formula.
            Assert.Contains("{Batch Size}", Assert.Throws<FormatException>(() => EvaluateBatchCopyFile.Instance.Normalize(@"C:\{Batch Size}")).Message);
            Assert.Throws<FormatException>(() => EvaluateBatchCopyFile.Instance.Normalize(@"C:\a|b"));
            // A quoted path passes, and keeps its quotes
            Assert.Equal("\"/opt/my tools/B7\"", Batch("\"/opt/my tools/{Batch Name}\""));
            // Parameters are free text: the same character passes there
            Assert.Equal("a|b > <BatchName>", EvaluateBatchParameters.Instance.Normalize("a|b > {Batch Name}"));
        }

        [Fact]
        public void TagsBatchInfoAndIndexFieldsOfAFormula()
        {
            string stored = @"C:\<StationID>\<IndexValue3>_<IndexValue1>_<IndexValue3>";
            // Tags lists every tag in order, duplicates included.
            Assert.Equal(new[] { "<StationID>", "<IndexValue3>", "<IndexValue1>", "<IndexValue3>" }, EvaluateBatchCopyFile.Instance.Tags(stored));
            // Station and user name do not count as batch info; index values and the batch name
            // do.
            Assert.True(Utilities.UsesBatchInfo(stored));
            Assert.False(Utilities.UsesBatchInfo(@"C:\<StationID>\<UserName>"));
            Assert.True(Utilities.UsesBatchInfo(@"C:\<BatchName>"));
            // Zero-based field indexes in first-use order without repeats: IndexValue3,
            // IndexValue1, IndexValue3 give 2, 0.
            Assert.Equal(new[] { 2, 0 }, Utilities.IndexFieldsUsed(stored));
            // Split breaks on CRLF, a lone CR and a lone LF alike.
            Assert.Equal(new[] { "one", "two", "three", "four" }, Utilities.Split("one\r\ntwo\rthree\nfour"));
        }
    }
}
