/*
 * Base for protobuf serialization helpers; IsRepeatedField reports whether a contract member's
 * type is a generic Google.Protobuf RepeatedField<T>, such as RepeatedField<int>.
 */
using Google.Protobuf.Collections;

namespace BattleTech.Serialization.Utility
{
    public abstract class ProtobufBaseSerialization
    {
        protected ProtobufBaseSerialization()
        {
        }

        protected bool IsRepeatedField(Models.DataContractFieldPair fieldPair)
        {
            return fieldPair.ContractMemberType.IsGenericType &&
                   fieldPair.ContractMemberType.GetGenericTypeDefinition() == typeof(RepeatedField<>);
        }
    }

}
