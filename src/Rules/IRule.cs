using System;
using System.Collections.Generic;
using GALRANIA.Common;

namespace CB_Macro.Rules
{
    /// <summary>
    /// Id identifies one rule, unlike a class-wide TypeId. Serialize shares its signature with
    /// ISerializable.Serialize, so one method can satisfy both interfaces. Redeclaring ToString
    /// adds no obligation: object.ToString already satisfies it, so text that includes settings
    /// needs an explicit override.
    /// </summary>
    internal interface IRule
    {
        /// <summary>
        /// Retrieves a unique identifier for this rule.
        /// </summary>
        Guid Id { get; }
        /// <summary>
        /// Retrieves a descriptive name of this macro rule.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gets or sets the enabled state of this macro rule.
        /// </summary>
        bool Enabled { get; set; }
        /// <summary>
        /// Gets or sets a description of this macro rule.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Retrieves a string with the macro rule's settings.
        /// </summary>
        /// <param name="indexFieldNames">A list of all index field names a rule's field selection control can display.</param>
        /// <returns>A string with the individual settings of this macro rule.</returns>
        string Settings(List<string> indexFieldNames);

        /// <summary>
        /// Serializes this macro rule and all its values as XML.
        /// </summary>
        /// <param name="writer">The writer to write the configuration XML to.</param>
        void Serialize(Serializer writer);

        /// <summary>
        /// Returns a string that represents this macro rule including its settings.
        /// </summary>
        /// <returns>A string that represents this macro rule.</returns>
        string ToString();
    }
}
