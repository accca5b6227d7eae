using System;

namespace GALRANIA.Common
{
    /// <summary>
    /// Deserialize runs on an existing instance and returns a new copy, so TypeId and Label must
    /// describe the class, not any one instance.
    /// </summary>
    public interface ISerializable
    {
        /// <summary>
        /// Retrieves the unique class identifier of this macro rule.
        /// </summary>
        Guid TypeId { get; }
        /// <summary>
        /// Retrieves the label used for this class when serializing collections.
        /// </summary>
        string Label { get; }

        /// <summary>
        /// Deserializes the macro rule in the XML reader.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        /// <returns>A copy of this macro rule.</returns>
        ISerializable Deserialize(Deserializer reader);

        /// <summary>
        /// Serializes this macro rule using an XML writer.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        void Serialize(Serializer writer);
    }
}
