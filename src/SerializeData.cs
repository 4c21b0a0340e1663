/*
 * Plain data holder for serializer tests, with four int fields tagged for networking, save-game or
 * both serialization targets.
 */
using BattleTech.Serialization;

[SerializableContract("SerializerTest")]
public class SerializeData
{
    /// <summary>
    /// The target flags combine with |, so this member belongs to both targets.
    /// </summary>
    [SerializableMember(SerializationTarget.Networking | SerializationTarget.SaveGame)]
    public int testBoth;
    [SerializableMember(SerializationTarget.Networking)]
    public int testNet;
    [SerializableMember(SerializationTarget.SaveGame)]
    public int testSave;
    [SerializableMember(SerializationTarget.Networking|SerializationTarget.SaveGame)]
    public int testNullable;

    public SerializeData()
    {

    }
    /// <summary>
    /// The arguments fill the fields in declaration order.
    /// </summary>
    public SerializeData(int one, int two, int three, int four)
    {
        this.testBoth = one;
        this.testNet = two;
        this.testSave = three;
        this.testNullable = four;
    }
}
