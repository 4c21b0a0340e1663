/*
 * Pluggable handler for one kind of data-contract field. CanHandle tests a field and value,
 * Serialize writes the field through the protobuf serializer, and Deserialize reads it back. The
 * reference collections track processed objects, by list when writing and by uint id when reading.
 */
using BattleTech.Serialization.Models;
using System;
using System.Collections.Generic;

namespace BattleTech.Serialization.Handlers
{
	public interface IContractFieldSerializationHandler
	{
		bool CanHandle(DataContractFieldPair contractField, Object value);
		DeserializedClassResult Deserialize(ProtobufSerialization serializer, DataContractFieldPair contractField, object instance, object fieldValue, Dictionary<uint, object> deserializedReferences);
		bool Serialize(ProtobufSerialization serializer, DataContractFieldPair contractField, object dataObject, object fieldValue, List<object> processedReferences);
	}
}
