using System;
using System.Collections.Generic;
using Kofax.Eclipse.Base;

namespace CB_Macro.Rules.Macro
{
    /// <summary>
    /// Setup runs before any Apply overload. Its setupStart is the analysis time of the batch's
    /// first rule, shared by every rule in that batch, and work needed once per batch, such as
    /// setting a permanent batch field, belongs there. A null batchName falls back to the default
    /// batch name. An indexFieldValues entry is treated as an override only where the first
    /// validation data set's value is an empty string.
    /// </summary>
    interface IMacroRule : IRule
    {
        /// <summary>
        /// Sets this macro rule up for application.
        /// </summary>
        /// <param name="setupStart">The analysis time of the first rule in the batch.</param>
        /// <param name="batch">Specifies whether the script was launched in batch mode.</param>
        /// <param name="indexFieldNames">A list of all index field names needed for setting macro rule that must be set up once per batch (e.g. set permanent batch field).</param>
        bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames);

        /// <summary>
        /// Applies this macro rule using default values.
        /// </summary>
        void Apply();

        /// <summary>
        /// Applies this macro rule using batch value overrides.
        /// </summary>
        /// <param name="batchName">A batch name to override all occuring macros of the type tskBatchName/prvBatchName. Can be set to null to use default batch name.</param>
        /// <param name="batchExportTime">The batch export time to override all occuring macros of the type tskBatchExportTime. Can be set to null to use default batch export time.</param>
        /// <param name="indexFieldValues">Index field overrides for this rule. A value of this list is considered an override if the first validation data set's value is an empty string.</param>
        void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues);

        /// <summary>
        /// Applies this macro rule using document related value overrides.
        /// </summary>
        /// <param name="batchName">A batch name to override all occuring macros of the type tskBatchName/prvBatchName. Can be set to null to use default batch name.</param>
        /// <param name="batchExportTime">The batch export time to override all occuring macros of the type tskBatchExportTime. Can be set to null to use default batch export time.</param>
        /// <param name="document">The document containing field values and properties to set as value overrides for this rule.</param>
        /// <param name="indexFieldValues">Index field overrides for this rule. A value of this list is considered an override if the first validation data set's value is an empty string.</param>
        void Apply(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues);
    }
}
