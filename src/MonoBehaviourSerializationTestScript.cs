/*
 * A Unity component whose string field and LanceSpawnerRef field are both tagged as serializable
 * members with SerializationTarget.All under a named contract.
 */
using BattleTech.Framework;
using BattleTech.Serialization;
using UnityEngine;

[SerializableContract("MonoBehaviourSerializationTestScript")]
public class MonoBehaviourSerializationTestScript : MonoBehaviour {
    [SerializableMember(SerializationTarget.All)]
    public string testStringField;

    [SerializableMember(SerializationTarget.All)]
    public LanceSpawnerRef lanceSpawner = new LanceSpawnerRef();
}
