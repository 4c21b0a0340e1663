/*
 * Wraps a list of integers as a serializable contract whose only member, data, is marked for every
 * serialization target.
 */
using System.Collections.Generic;

namespace BattleTech.Serialization
{
    [SerializableContract("sList")]
    public class sList {
        [SerializableMember(SerializationTarget.All)]
        public List<int> data = new List<int>();

        public sList() { }

        public sList(List<int> newData) {
            this.data = newData;
        }
    }
}
