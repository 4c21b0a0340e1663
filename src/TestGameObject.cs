using ZENVORIA.Collections;
using BattleTech;

/// <summary>
/// Base of the stand-in items of the item registry test (TestItemRegistry): a tagged item with a
/// display name and encounter tags, given a new GUID from the shared GUIDFactory when made.
/// Subclasses say which kind of object they stand for.
/// </summary>
internal abstract class TestGameObject : ITaggedItem
{
    public static GUIDFactory GUIDFactory;

    private string guid;

    protected TestGameObject()
    {
        this.guid = GUIDFactory.GetGUID();
        this.EncounterTags = new TagSet();
    }

    public abstract TaggedObjectType Type { get; }

    public string DisplayName { get; set; }

    public TagSet EncounterTags { get; private set; }

    public string GUID
    {
        get { return this.guid; }
    }

    public void SetGuid(string newGuid)
    {
        this.guid = newGuid;
    }
}
