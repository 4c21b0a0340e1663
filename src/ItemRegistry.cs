/*
 * Stores tagged items indexed both by type and by GUID, and answers wildcard tag queries over
 * them. A query starts from ItemRegistry.WithType and is narrowed with WithTag and WithoutTag,
 * each returning a copy. Search then scans every item of the type: all positive patterns must
 * match some tag, and no negative pattern may match any tag. Before serialization the registry
 * records its GUID keys and value type names. InitFromSave re-adds combat buildings, actors, teams
 * and lances and logs any key mismatch. TestItemRegistry fills the live combat registry with
 * sample items once, runs sample queries and clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENVORIA.Collections;
using BattleTech;
using ZENVORIA.Util;
using BattleTech.Serialization;
using ZENVORIA.Logging;
using System.Reflection;

/// <summary>
/// Allows queries on a set of tagged items. The items could be in-level things like spawners, or persistent things like missions
/// </summary>
public class ItemRegistryQuery
{
    /// <summary>
    /// Only items registered under this type are scanned by Search.
    /// </summary>
    public TaggedObjectType Type;
    /// <summary>
    /// Each pattern must match at least one tag of an item. An empty list accepts every item.
    /// </summary>
    public List<string> PositiveTags;
    /// <summary>
    /// An item is rejected if any pattern matches any of its tags. An empty list rejects nothing.
    /// </summary>
    public List<string> NegativeTags;
    public ItemRegistry Registry;

    /// <summary>
    /// Starts with no tags, so an unrefined query's Search returns every item of the type.
    /// </summary>
    public ItemRegistryQuery(ItemRegistry registry, TaggedObjectType type)
    {

        this.Registry = registry;
        this.Type = type;
        this.PositiveTags = new List<string>();
        this.NegativeTags = new List<string>();
    }

    /// <summary>
    /// Strips at most one leading and one trailing '*', then rejects the pattern if a '*' remains.
    /// For example, "*base*" is accepted and "a*b" is rejected.
    /// </summary>
    public bool IsSupportedWildcardPattern(string s)
    {
        string s2 = s;
        if (s2.StartsWith("*"))
        {
            s2 = s2.Substring(1);
        }
        if (s2.EndsWith("*"))
        {
            s2 = s2.Substring(0, s2.Length - 1);
        }
        if (s2.Contains("*"))
        {
            return false;    // not supported.  For supported patterns see https://www.codeproject.com/Articles/188256/A-Simple-Wildcard-Matching-Function
        }
        return true;
    }

    /// <summary>
    /// Compares the pattern with the start of target one character at a time. '?' matches any
    /// character, '#' matches a digit 0-9, and anything else must be equal. Without
    /// allowExtraTerminalCharacters the lengths must be equal; with it, target may be longer.
    /// </summary>
    private bool anchoredMatch(string pattern, string target, bool allowExtraTerminalCharacters)
    {
        if (!allowExtraTerminalCharacters)
        {
            if (target.Length > pattern.Length)
            {
                return false;
            }
        }
        // A target shorter than the pattern can never match, and this check also keeps target[i]
        // in range.
        if (target.Length < pattern.Length)
        {
            return false;
        }
        for (int i = 0; i < pattern.Length; ++i)
        {
            char patternChar = pattern[i];
            char targetChar = target[i];
            if(patternChar == '?')
            {
                continue;
            }
            // A non-digit under '#' falls through to the equality test, so it matches only a
            // literal '#'.
            if(patternChar=='#')
            {
                if(targetChar >='0' && targetChar <='9')
                {
                    continue;
                }
            }
            if (patternChar == targetChar)
            {
                continue;
            }
            return false;
        }
        return true;
    }


    /// <summary>
    /// A leading '*' makes the pattern match at any start offset. A trailing '*' lets extra
    /// characters follow the match. An unsupported pattern logs and returns false, so as a positive
    /// tag it excludes every item and as a negative tag it excludes none.
    /// </summary>
    public bool StringMatch(string pattern, string target)
    {
        if(!IsSupportedWildcardPattern(pattern))
        {
            UnityEngine.Debug.LogError("Pattern is too complicated:" + pattern);   // see https://www.codeproject.com/Articles/188256/A-Simple-Wildcard-Matching-Function
            return false;
        }
        string pattern2 = pattern;
        bool doPatternSubstringScan = false;
        bool allowExtraTerminalCharacters = false;
        if (pattern2.StartsWith("*"))
        {
            pattern2 = pattern2.Substring(1);
            doPatternSubstringScan = true;
        }
        if (pattern2.EndsWith("*"))
        {
            pattern2 = pattern2.Substring(0, pattern2.Length - 1);
            allowExtraTerminalCharacters = true;
        }
        if (doPatternSubstringScan)
        {
            // Tries each offset where the remaining text is long enough. "*pc*" reduces to "pc",
            // which matches "npc" at offset 1. A lone "*" reduces to an empty pattern that matches
            // at offset target.Length, so it accepts any tag.
            for (int i = 0; i <= (target.Length - pattern2.Length); ++i)
            {
                if(anchoredMatch(pattern2, target.Substring(i), allowExtraTerminalCharacters))
                {
                    return true;
                }
            }
            return false;
        }
        return anchoredMatch(pattern2, target,allowExtraTerminalCharacters);
    }

    /// <summary>
    /// Stops at the first pattern with no matching tag. Work is at most patterns times tags
    /// StringMatch calls.
    /// </summary>
    private bool findAllMatches(List<string> patterns, TagSet tags)
    {
        bool areAllFound = true;
        for (int patternIndex = 0; patternIndex < patterns.Count; ++patternIndex)
        {
            string pattern = patterns[patternIndex];
            bool foundPattern = false;

            for (int tagIndex = 0; tagIndex < tags.Count; ++tagIndex)
            {
                string tag = tags[tagIndex];
                if (StringMatch(pattern, tag))
                {
                    foundPattern = true;
                    break;
                }
            }
            if (!foundPattern)
            {
                areAllFound = false;
                break;
            }
        }


        return areAllFound;
    }

    /// <summary>
    /// Returns on the first matching pair, and returns false for an empty pattern list.
    /// </summary>
    private bool findAnyMatches(List<string> patterns, TagSet tags)
    {

        for (int patternIndex = 0; patternIndex < patterns.Count; ++patternIndex)
        {
            string pattern = patterns[patternIndex];

            for (int tagIndex = 0; tagIndex < tags.Count; ++tagIndex)
            {
                string tag = tags[tagIndex];
                if (StringMatch(pattern, tag))
                {
                    return true;
                }
            }
        }


        return false;
    }

    /// <summary>
    /// Returns a copy and leaves this query unchanged, so a base query can be narrowed in several
    /// directions.
    /// </summary>
    public ItemRegistryQuery WithTag(string tag)
    {
        ItemRegistryQuery newQuery = this.Copy();
        newQuery.PositiveTags.Add(tag);
        return newQuery;
    }

    /// <summary>
    /// Every tag of the set is added as a pattern, so any '*', '?' or '#' in those tags acts as a
    /// wildcard.
    /// </summary>
    public ItemRegistryQuery WithTags(TagSet tags)
    {
        ItemRegistryQuery newQuery = this.Copy();
        newQuery.PositiveTags.AddRange(tags);
        return newQuery;
    }

    public ItemRegistryQuery WithoutTag(string tag)
    {
        ItemRegistryQuery newQuery = this.Copy();
        newQuery.NegativeTags.Add(tag);
        return newQuery;
    }

    /// <summary>
    /// Runs a fresh Search, so GUID order follows the item order of that search.
    /// </summary>
    public List<string> SearchForGUIDs()
    {
        List<string> result = new List<string>();

        List<ITaggedItem> taggedResults = this.Search();

        for (int resultIndex = 0; resultIndex < taggedResults.Count; ++resultIndex)
        {
            ITaggedItem item = taggedResults[resultIndex];
            result.Add(item.GUID);
        }

        return result;
    }


    /// <summary>
    /// Results keep the registration order of the type's list.
    /// </summary>
    public List<ITaggedItem> Search()
    {
        List<ITaggedItem> result = new List<ITaggedItem>();

        List<ITaggedItem> allOfType = this.Registry.GetObjectsOfType(this.Type);

        for (int itemIndex = 0; itemIndex < allOfType.Count; ++itemIndex)
        {
            ITaggedItem item = allOfType[itemIndex];

            bool allMatch = this.findAllMatches(this.PositiveTags, item.EncounterTags);
            bool anyMatch = this.findAnyMatches(this.NegativeTags, item.EncounterTags);

            if (allMatch && !anyMatch)
            {
                result.Add(item);
            }
        }



        return result;
    }

    /// <summary>
    /// New tag lists keep a copy's later additions from reaching the original. The registry
    /// reference is shared.
    /// </summary>
    private ItemRegistryQuery Copy()
    {
        return new ItemRegistryQuery(this.Registry, this.Type)
        {
            PositiveTags = new List<string>(this.PositiveTags),
            NegativeTags = new List<string>(this.NegativeTags)
        };
    }
}


[SerializableContract("ItemRegistry")]
public class ItemRegistry
{

    /// <summary>
    /// The constructor creates a list for every TaggedObjectType value, so indexing by any defined
    /// value finds a list.
    /// </summary>
    private Dictionary<TaggedObjectType, List<ITaggedItem>> itemsByType;


    /// <summary>
    /// Holds the last item added for each GUID. Clear leaves it untouched.
    /// </summary>
    private Dictionary<string, ITaggedItem> itemsByGuid;

    /// <summary>
    /// This and the next list are parallel: entry i of the value types belongs to key i.
    /// PreSerialization fills them and InitFromSave reads them.
    /// </summary>
    [SerializableMember(SerializationTarget.SaveGame)]
    private List<string> debugItemsByGuidKeys;

    [SerializableMember(SerializationTarget.SaveGame)]
    private List<string> debugItemsByGuidValueTypes;


    public ItemRegistry()
    {

        this.itemsByType = new Dictionary<TaggedObjectType, List<ITaggedItem>>();
        foreach (TaggedObjectType type in Enum.GetValues(typeof(TaggedObjectType)))
        {
            this.itemsByType[type] = new List<ITaggedItem>();
        }

        this.itemsByGuid = new Dictionary<string, ITaggedItem>();
    }

    /// <summary>
    /// The item joins its type list even when its GUID is a duplicate. The duplicate then appears
    /// twice in the type list, while the GUID map keeps only the later item.
    /// </summary>
    public void AddItem(ITaggedItem item)
    {
        TaggedObjectType type = item.Type;
        this.itemsByType[type].Add(item);

        if (this.itemsByGuid.ContainsKey(item.GUID))
        {
            UnityEngine.Debug.LogError(string.Format("Duplicate guid detected for item [{0}][{1}] with [{2}][{3}]", item.DisplayName, item.GUID, this.itemsByGuid[item.GUID].DisplayName, this.itemsByGuid[item.GUID].GUID));
        }

        this.itemsByGuid[item.GUID] = item;
    }


    /// <summary>
    /// Returns the first item registered under the type. It returns null when there is none or when
    /// that item is not a T.
    /// </summary>
    public T GetObjectOfType<T>(TaggedObjectType type) where T : class, ITaggedItem
    {

        if (this.itemsByType[type].Count > 0)
        {
            return this.itemsByType[type][0] as T;
        }
        return null;
    }

    public List<ITaggedItem> GetObjectsOfType(TaggedObjectType type)
    {
        // Returns the registry's own list rather than a copy, so changes made by the caller change
        // the registry.
        return this.itemsByType[type];
    }

    /// <summary>
    /// Items that are not T become null entries, so the result count always equals the type list
    /// count.
    /// </summary>
    public List<T> GetObjectsOfType<T>(TaggedObjectType type) where T : class, ITaggedItem
    {
        List<ITaggedItem> items = this.GetObjectsOfType(type);
        List<T> results = new List<T>();
        for (int index = 0; index < items.Count; index++)
        {
            T result = items[index] as T;
            results.Add(result);
        }

        return results;
    }


    public List<ITaggedItem> GetObjectsOfTypeWithTagSet(TaggedObjectType type, TagSet requiredTags)
    {
        // Items with null EncounterTags are skipped rather than tested.
        return this.itemsByType[type].FindAll((ITaggedItem x) => x.EncounterTags != null && x.EncounterTags.ContainsAll(requiredTags));
    }

    /// <summary>
    /// An empty required set returns an empty list immediately. Otherwise results are grouped by
    /// type in dictionary key order.
    /// </summary>
    public List<ITaggedItem> GetObjectsWithTagSet(TagSet requiredTags)
    {
        List<ITaggedItem> results = new List<ITaggedItem>();

        if (requiredTags.Count == 0)
        {
            return results;
        }

        foreach (TaggedObjectType type in this.itemsByType.Keys)
        {
            if (this.itemsByType[type] == null)
            {
                continue;
            }

            results.AddRange(this.itemsByType[type].FindAll((ITaggedItem x) => x.EncounterTags != null && x.EncounterTags.ContainsAll(requiredTags)));
        }


        return results;
    }


    /// <summary>
    /// Returns null for an unregistered GUID. A null GUID makes Dictionary.ContainsKey throw
    /// ArgumentNullException.
    /// </summary>
    public ITaggedItem GetItemByGUID(string guid)
    {
        if (this.itemsByGuid.ContainsKey(guid))
        {
            return this.itemsByGuid[guid];
        }
        return null;
    }


    /// <summary>
    /// Also returns null when the stored item is not an ItemType.
    /// </summary>
    public ItemType GetItemByGUID<ItemType>(string guid) where ItemType : class
    {
        return GetItemByGUID(guid) as ItemType;
    }

    /// <summary>
    /// Null when the spawner GUID is unknown, the item is not a LanceSpawnerGameLogic, or its lance
    /// GUID is unregistered.
    /// </summary>
    public Lance GetLanceFromLanceSpawnerGuid(string lanceSpawnerGuid)
    {
        Lance currDeployedUnit = null;
        LanceSpawnerGameLogic lanceSpawnerGameLogic = this.GetItemByGUID<LanceSpawnerGameLogic>(lanceSpawnerGuid);
        if (lanceSpawnerGameLogic != null)
        {
            currDeployedUnit = this.GetItemByGUID<Lance>(lanceSpawnerGameLogic.LanceGuid);
        }
        return currDeployedUnit;
    }

    /// <summary>
    /// After this, type queries and Search return nothing, while GetItemByGUID still finds the old
    /// items.
    /// </summary>
    public void Clear()
    {
        //clears the list keyed by type, but it doesn't clear the lookup by guid table
        foreach(TaggedObjectType type in Enum.GetValues(typeof(TaggedObjectType)))
        {
            this.itemsByType[type].Clear();
        }
    }

    public void Nuclear()
    {
        //clears both by type and by guid
        Clear();
        this.itemsByGuid.Clear();
    }

    public ItemRegistryQuery WithType(TaggedObjectType type)
    {
        return new ItemRegistryQuery(this, type);
    }


    /// <summary>
    /// Snapshots every GUID key with its runtime type name, in dictionary iteration order.
    /// </summary>
    [PreSerialization]
    private void PreSerialization()
    {
        debugItemsByGuidKeys = new List<string>(itemsByGuid.Count);
        debugItemsByGuidValueTypes = new List<string>(itemsByGuid.Count);
        
        foreach(var iter in itemsByGuid)
        {
            debugItemsByGuidKeys.Add(iter.Key);
            debugItemsByGuidValueTypes.Add(iter.Value.GetType().Name);
        }
    }

    /// <summary>
    /// Among combatants, only buildings are re-added. Actors, teams and each team's lances follow.
    /// </summary>
    public void InitFromSave(CombatGameState combat)
    {
        foreach (ICombatant combatant in combat.GetAllCombatants())
        {
            if (!(combatant is Building building)) {
                continue;
            }
            this.AddItem(building);
        }
        foreach (AbstractActor unit in combat.AllActors)
        {
            this.AddItem(unit);
        }
        foreach (Team team in combat.Teams)
        {
            this.AddItem(team);
            foreach (Lance lance in team.lances)
            {
                this.AddItem(lance);
            }
        }


        // For debug
        if (debugItemsByGuidKeys.Count != itemsByGuid.Count)
        {
            UnityEngine.Debug.LogError( string.Format("{0} expected count {1} after Rehydrate. Actual Count {2}.", "itemsByGuid", debugItemsByGuidKeys.Count, itemsByGuid.Count));
            
            if (debugItemsByGuidKeys.Count > itemsByGuid.Count)
            {
                // Iterate over the keys (currently only do guid) and report each key that no longer exists
                for (int keyIter=0; keyIter<debugItemsByGuidKeys.Count; ++keyIter)
                {
                    string key = debugItemsByGuidKeys[keyIter];
                    // Used when the value-type list is missing or shorter than the key list.
                    string valueType = "not set (probably old save)";
                    
                    if (debugItemsByGuidValueTypes != null && keyIter < debugItemsByGuidValueTypes.Count)
                    {
                        valueType = debugItemsByGuidValueTypes[keyIter];
                    }
                    
                    if (!itemsByGuid.ContainsKey(key))
                    {
                        UnityEngine.Debug.LogError(string.Format("itemsByGuid Missing KEY {0} of type {1}", key, valueType));
                    }
                }
            }
            else
            {
                //iterate over the new items and see ones that WEREN'T in the old list
                foreach(var iter in itemsByGuid)
                {
                    if(debugItemsByGuidKeys.Contains(iter.Key))
                    {
                        continue;
                    }
                    UnityEngine.Debug.LogError(string.Format("debugItemsByGuidKeys Missing KEY {0} of type {1}", iter.Key, iter.Value.GetType().Name));
                }
            }
        }
    }
}




/// <summary>
/// Each GetGUID call returns a new random GUID as a string. Instances carry no state.
/// </summary>
internal class GUIDFactory
{
    public GUIDFactory()
    {
    }

    public static string GetGUID()
    {
        return Guid.NewGuid().ToString();
    }
}

/// <summary>
/// Test item that reports UnitSpawner as its type. The route and region classes below differ only
/// in the type they report.
/// </summary>
internal class TestSpawner : TestGameObject
{
    public TestSpawner()
    {
    }

    public override TaggedObjectType Type => TaggedObjectType.UnitSpawner;
}

internal class TestRoute : TestGameObject
{
    public TestRoute()
    {
        
    }
    public override TaggedObjectType Type => TaggedObjectType.Route;
}

internal class TestRegion : TestGameObject
{
    public TestRegion()
    {
        
    }

    public override TaggedObjectType Type => TaggedObjectType.Region;
}

/// <summary>
/// Runs its test once, on the first Update where the combat registry exists; hasEverRun blocks
/// later runs. It writes into the live combat registry.
/// </summary>
public class TestItemRegistry : UnityEngine.MonoBehaviour
{
    private bool hasEverRun = false;

    public TestItemRegistry()
    {
    }

    public void Start()
    {
        UnityEngine.Debug.Log("starting Item Registry");
        
    }

    public void Update()
    {
        if (this.hasEverRun == false && UnityGameInstance.BattleTechGame.Combat.ItemRegistry != null)
        {
            ItemRegistry registry = UnityGameInstance.BattleTechGame.Combat.ItemRegistry;
            UnityEngine.Debug.Log("testing Item Registry");
            this.hasEverRun = true;

            GUIDFactory gf = new GUIDFactory();
            TestGameObject.GUIDFactory = gf;

            //build a test dataset
            TestGameObject.GUIDFactory = gf;
            registry.AddItem(new TestSpawner()
            {
                DisplayName = "pc spawner",
                EncounterTags = { "pc", "small" , "medium", "large" }
            });

            registry.AddItem(new TestSpawner()
            {
                DisplayName = "enemy spawner",
                EncounterTags = { "enemy", "small", "medium" }
            });

            registry.AddItem(new TestSpawner()
            {
                DisplayName = "npc spawner",
                EncounterTags = { "npc", "medium", "large" }
            });

            registry.AddItem(new TestRoute()
            {
                DisplayName = "escape route by the mountain",
                EncounterTags = { "escape", "mission_01" }
            });
            registry.AddItem(new TestRoute()
            {
                DisplayName = "patrol route near the rocks",
                EncounterTags = { "normal_patrol" }
            });
            registry.AddItem(new TestRoute()
            {
                DisplayName = "patrol route after alert sounded for small mechs",
                EncounterTags = { "alerted_patrol", "small_mechs" }
            });
            registry.AddItem(new TestRoute()
            {
                DisplayName = "patrol route after alert sounded for medium mechs",
                EncounterTags = { "alerted_patrol", "medium_mechs" }
            });

            registry.AddItem(new TestRoute()
            {
                DisplayName = "patrol route after alert sounded for large mechs",
                EncounterTags = { "alerted_patrol", "large_mechs" }
            });

            registry.AddItem(new TestRegion()
            {
                DisplayName = "region for base defensive perimeter",
                EncounterTags = { "base_defensive_perimeter" }
            });

            registry.AddItem(new TestRegion()
            {
                DisplayName = "region for base entryway",
                EncounterTags = { "base_entry" }
            });

            registry.AddItem(new TestRegion()
            {
                DisplayName = "region for base secret exit (shh! don't tell)",
                EncounterTags = { "base_secret_exit" }
            });

            // Adds 40 spawners tagged gun_loc_0000 to gun_loc_0039. D4 pads every index to four
            // digits, so each tag has the same length for the '#' pattern below.
            for (int gunIndex = 0; gunIndex < 40; ++gunIndex)
            {
                registry.AddItem(new TestSpawner()
                {
                    DisplayName = String.Format("gunspawner #{0}", gunIndex),
                    EncounterTags = { "gun", String.Format("gun_loc_{0}",gunIndex.ToString("D4")) }
                });
            }

            //do query for "medium" spawners
            UnityEngine.Debug.Log("looking for medium spawners");
            // The pc, enemy and npc spawners all carry "medium", so three items are found and no
            // gun spawner is.
            List<ITaggedItem> spawnersForMediumMechs = registry.WithType(TaggedObjectType.UnitSpawner).WithTag("medium").Search();
            foreach (ITaggedItem foundItem in spawnersForMediumMechs)
            {
                UnityEngine.Debug.Log(String.Format("Found item ||{0}||", foundItem.DisplayName));
            }
            List<string> mediumSpawnerGuids = registry.WithType(TaggedObjectType.UnitSpawner).WithTag("medium").SearchForGUIDs();

            //do query for "alerted_patrol" routes
            UnityEngine.Debug.Log("looking for alerted patrol routes");
            // All three alerted routes match.
            List<ITaggedItem> alertedPatrolRoutes = registry.WithType(TaggedObjectType.Route).WithTag("alerted_patrol").Search();
            foreach (ITaggedItem foundItem in alertedPatrolRoutes)
            {
                UnityEngine.Debug.Log(String.Format("Found item ||{0}||", foundItem.DisplayName));
            }
            List<string> alertedPatrolRoutesGuids = registry.WithType(TaggedObjectType.Route).WithTag("alerted_patrol").SearchForGUIDs();

            //do query for "medium" spawners that are AT ALL other than NPCs
            UnityEngine.Debug.Log("looking for medium spawners that are not NPC spawners");
            // Excluding "npc" leaves the pc and enemy spawners.
            List<ITaggedItem> combatSpawnersForMediumMechs = registry.WithType(TaggedObjectType.UnitSpawner).WithTag("medium").WithoutTag("npc").Search();
            foreach (ITaggedItem foundItem in combatSpawnersForMediumMechs)
            {
                UnityEngine.Debug.Log(String.Format("Found item ||{0}||", foundItem.DisplayName));
            }
            List<string> combatSpawnerGuids = registry.WithType(TaggedObjectType.UnitSpawner).WithTag("medium").WithoutTag("npc").SearchForGUIDs();

            //do query for "*pc*" spawners
            UnityEngine.Debug.Log("looking for spawners for PCs or NPCs");
            // "*pc*" matches "pc" and "npc" but no enemy or gun tag, so two spawners are found.
            List<ITaggedItem> pcorNPCSpawners = registry.WithType(TaggedObjectType.UnitSpawner).WithTag("*pc*").Search();
            foreach (ITaggedItem foundItem in pcorNPCSpawners)
            {
                UnityEngine.Debug.Log(String.Format("Found item ||{0}||", foundItem.DisplayName));
            }
            List<string> pcorNPCSpawnersGuids = registry.WithType(TaggedObjectType.UnitSpawner).WithTag("*pc*").SearchForGUIDs();



            //do query for "*base*" regions that AREN'T "*secret*"

            UnityEngine.Debug.Log("looking for base regions that are not secret");
            // All three regions contain "base". "*secret*" removes base_secret_exit, leaving two.
            List<ITaggedItem> baseRegions = registry.WithType(TaggedObjectType.Region).WithTag("*base*").WithoutTag("*secret*").Search();
            foreach (ITaggedItem foundItem in baseRegions)
            {
                UnityEngine.Debug.Log(String.Format("Found item ||{0}||", foundItem.DisplayName));
            }
            List<string> baseRegionGuids = registry.WithType(TaggedObjectType.Region).WithTag("*base*").WithoutTag("*secret*").SearchForGUIDs();


            //do query to find "gun_loc_###7" spawners
            UnityEngine.Debug.Log(String.Format("looking for guns with pattern gun_loc_###7"));
            // "gun_loc_###7" has twelve characters, like each padded tag. It matches gun_loc_0007,
            // 0017, 0027 and 0037, four spawners.
            List<ITaggedItem> gun7Spawners = registry.WithType(TaggedObjectType.UnitSpawner).WithTag("gun_loc_###7").Search();
            foreach (ITaggedItem foundItem in gun7Spawners)
            {
                UnityEngine.Debug.Log(String.Format("Found item ||{0}||", foundItem.DisplayName));
            }
            List<string> gun7SpawnersGuids = registry.WithType(TaggedObjectType.UnitSpawner).WithTag("gun_loc_###7").SearchForGUIDs();

            UnityEngine.Debug.Log("Clearing");
            registry.Clear();

            //do query for ALL spawners
            UnityEngine.Debug.Log("looking for spawners");
            // After Clear the type lists are empty, so this returns an empty list while the GUID
            // map still holds every test item.
            List<ITaggedItem> allSpawners = registry.WithType(TaggedObjectType.UnitSpawner).Search();



        }
    }

}
