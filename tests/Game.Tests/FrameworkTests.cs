/*
 * Exercises the shared framework libraries through xUnit facts, each of which builds its own
 * objects, drives them through public calls and asserts on the results. Three helpers support many
 * facts: TempDir gives a fresh directory, AssertNear compares vectors within a tolerance, and
 * CaptureLog records Unity log output while an action runs. Several facts touch static state:
 * ShellProbe's bound field and call list, the PoolManager, Application.persistentDataPath and
 * Logger.IsLogging. Those facts reset or restore that state themselves, by clearing lists, calling
 * Engine.Reset or restoring values in finally blocks. Asynchronous stores are awaited with
 * SpinWait.SpinUntil and a five-second limit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BattleTech;
using FSM;
using NoiseGenerator;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using ZENVORIA.Collections;
using ZENVORIA.Data;
using ZENVORIA.FSM;
using ZENVORIA.Logging;
using ZENVORIA.Math;
using ZENVORIA.Nav;
using ZENVORIA.Pooling;
using ZENVORIA.Scripting;
using ZENVORIA.Scripting.Attributes;
using ZENVORIA.Scripting.Constants;
using ZENVORIA.Scripting.Reflection;
using ZENVORIA.Scripting.SimpleSh;
using ZENVORIA.Util;

namespace Game.Tests
{
    /// <summary>
    /// Commands and a variable bound into the SimpleSh engine the way the debug console binds its own.
    /// </summary>
    public static class ShellProbe
    {
        /// <summary>
        /// Bound under the name "greeting", so a script can assign it with "greeting = ..." and
        /// read it as $greeting. Because the field is static, its value carries over between facts,
        /// and each fact assigns it before relying on it.
        /// </summary>
        [ScriptBinding("greeting")]
        public static string Greeting = "unset";

        /// <summary>
        /// Each bound command appends its joined arguments here. The list is static and shared, so
        /// every SimpleSh fact clears it first and then counts its entries to prove which commands
        /// ran.
        /// </summary>
        public static List<string> Calls = new List<string>();

        [ScriptBinding("repeat")]
        public static void Repeat(int times, string text)
        {
            // Joins `times` copies of text with "|". For example, 3 and "Ace wins" give "Ace
            // wins|Ace wins|Ace wins". The engine must already have turned the script's "3" into
            // an int for this call to happen.
            Calls.Add(string.Join("|", Enumerable.Repeat(text, times)));
        }

        [ScriptBinding("say")]
        public static string Say(string first, string second)
        {
            // Records the call, so a fact can tell a command that ran from one that failed before
            // running.
            Calls.Add(first + "|" + second);
            // The "+" form is what Eval returns when this is the script's last command, kept
            // distinct from the "|" form stored in Calls.
            return first + "+" + second;
        }
    }

    /// <summary>
    /// The framework and small libraries every other part rests on: scripting, binary and text
    /// serialization, tags, pooling, path search, noise, state machines, randomness, message
    /// recording, stores and logging.
    /// </summary>
    public class FrameworkTests
    {
        /// <summary>
        /// Each call creates a new, uniquely named directory under the system temp folder, so facts
        /// that write files never see each other's output. Nothing here deletes it afterward.
        /// </summary>
        private static string TempDir()
        {
            return Directory.CreateTempSubdirectory("framework-tests").FullName;
        }

        private static void AssertNear(Vector3 expected, Vector3 actual)
        {
            // Compares the length of the difference vector, so all three components together must
            // lie within 1e-4 of the expected point.
            Assert.True((expected - actual).magnitude < 1e-4f, "expected " + expected + " but got " + actual);
        }

        private static List<string> CaptureLog(Action action)
        {
            // Collects each message sent through Application.logMessageReceived while the action
            // runs, formatted as "type:message", for example "Warning:[FrameworkTests.Quiet]
            // q-warning".
            List<string> log = new List<string>();
            Application.LogCallback record = (message, stack, type) => log.Add(type + ":" + message);
            Application.logMessageReceived += record;
            try
            {
                action();
            }
            finally
            {
                // Unsubscribing in finally removes the handler even when the action throws;
                // otherwise, later facts' messages would keep landing in this list.
                Application.logMessageReceived -= record;
            }
            return log;
        }

        // ---- 1. SimpleSh ----

        [Fact]
        public void SimpleShRunsVariablesConcatenationAndBoundCommandsAndRefusesBadScripts()
        {
            ScriptContext context = new ScriptContext();
            // Binds ShellProbe's attributed members into the global scope before the engine is
            // created from this context, so scripts can call say and repeat and use greeting.
            ReflectionUtil.BindMembersByReflection(context.GetBindings(Scope.Global), typeof(ShellProbe), null, ReflectionUtil.CaseMode.ForceLowercase);
            IScriptEngine engine = new SimpleShScriptEngineFactory().GetScriptEngine(context);
            // Clearing after binding discards calls left over from earlier facts that share the
            // static list.
            ShellProbe.Calls.Clear();

            // Line one is a comment and line two assigns the bound field. Line three expands
            // ${greeting} inside quotes and $greeting bare, so say receives "Hello, world" and
            // "Hello". It logs "Hello, world|Hello" and its return value "Hello, world+Hello"
            // becomes the result of Eval.
            object result = engine.Eval("# set the bound variable, then use it twice\ngreeting = Hello\nsay \"${greeting}, world\" $greeting\n");

            Assert.Equal("Hello", ShellProbe.Greeting);
            Assert.Equal(new[] { "Hello, world|Hello" }, ShellProbe.Calls);
            Assert.Equal("Hello, world+Hello", result);

            // Assignment also works without spaces around "=", and it writes straight through to
            // the static field.
            engine.Eval("greeting=Bye");
            Assert.Equal("Bye", ShellProbe.Greeting);

            // An unknown command is refused with a ScriptingException whose message names it.
            ScriptingException unknown = Assert.Throws<ScriptingException>(() => engine.Eval("nosuchcommand $greeting"));
            Assert.Contains("Unknown command: nosuchcommand", unknown.Message);
            // An unterminated quote fails while parsing, with a FormatException rather than a
            // ScriptingException.
            Assert.Throws<FormatException>(() => engine.Eval("say \"never closed"));
            // Still exactly one entry, so neither failing script ran a bound command.
            Assert.Single(ShellProbe.Calls);
        }

        [Fact]
        public void SimpleShExpandsOnlyUnescapedVariablesAndConvertsArguments()
        {
            ScriptContext context = new ScriptContext();
            ReflectionUtil.BindMembersByReflection(context.GetBindings(Scope.Global), typeof(ShellProbe), null, ReflectionUtil.CaseMode.ForceLowercase);
            IScriptEngine engine = new SimpleShScriptEngineFactory().GetScriptEngine(context);
            ShellProbe.Calls.Clear();

            // An undefined variable expands to nothing, so "${nothing}x" assigns just "x".
            engine.Eval("greeting = ${nothing}x\n");
            Assert.Equal("x", ShellProbe.Greeting);
            // The C# "\\$" reaches the engine as "\$", which keeps "$greeting" literal. In
            // pre${greeting}post the braces end the name, so the surrounding text stays, giving
            // "preAcepost". The repeat command receives "3" converted to an int.
            engine.Eval("greeting = Ace\n\nsay \"cost \\$greeting\" pre${greeting}post\nrepeat 3 \"$greeting wins\"");
            Assert.Equal(new[] { "cost $greeting|preAcepost", "Ace wins|Ace wins|Ace wins" }, ShellProbe.Calls);
            // "lots" cannot become an int, so the conversion throws FormatException before Repeat
            // runs, and the count stays at 2.
            Assert.Throws<FormatException>(() => engine.Eval("repeat lots x"));
            Assert.Equal(2, ShellProbe.Calls.Count);

            // Binding the FieldInfo itself under the new name "g" makes $g expand to that field's
            // value, here "Ace", alongside the existing "greeting" binding.
            context.SetAttribute("g", typeof(ShellProbe).GetField(nameof(ShellProbe.Greeting)), Scope.Global);
            Assert.Equal("one+Ace", engine.Eval("say one $g"));
            Assert.Equal("one|Ace", ShellProbe.Calls[2]);
        }

        [Fact]
        public void SimpleShParsesTrailingBlankAndCommentLines()
        {
            ScriptContext context = new ScriptContext();
            ReflectionUtil.BindMembersByReflection(context.GetBindings(Scope.Global), typeof(ShellProbe), null, ReflectionUtil.CaseMode.ForceLowercase);
            IScriptEngine engine = new SimpleShScriptEngineFactory().GetScriptEngine(context);
            ShellProbe.Calls.Clear();

            // Blank and comment lines after the last command do not replace its result, so Eval
            // still returns "a+b".
            object result = engine.Eval("say a b\n\n# done\n");
            Assert.Equal("a+b", result);
            Assert.Equal(new[] { "a|b" }, ShellProbe.Calls);

            // Text from "#" to the end of a command line is dropped, so say receives only c and d.
            // Eval returns the result of the last command, "e+f".
            result = engine.Eval("say c d # first\nsay e f\n");
            Assert.Equal("e+f", result);
            Assert.Equal(new[] { "a|b", "c|d", "e|f" }, ShellProbe.Calls);
        }

        // ---- 2. Binary serialization stream ----

        [Fact]
        public void SerializationStreamWritesISaveablesAndReadsThemBackEqual()
        {
            TagSet tags = new TagSet("unit_mech", "unit_heavy", "faction_red");
            RegionEntered entered = new RegionEntered("region-1", "actor-7");
            TagSet[] array = { new TagSet("a", "b"), new TagSet() };
            // The buffer is sized as the sum of each value's storage space, in the same order as
            // the writes below. If any Size or StorageSpace figure disagrees with its Put, the
            // offset check after writing fails.
            int size = Serialization.STORAGE_SPACE_INT + Serialization.StorageSpaceDynamicType(tags) + entered.Size()
                + Serialization.StorageSpaceArray(array, true) + Serialization.STORAGE_SPACE_VECTOR3
                + Serialization.StorageSpaceEnum(TaggedObjectType.Region);
            byte[] buffer = new byte[size];

            SerializationStream writer = new SerializationStream(buffer);
            writer.PutInt(-42);
            writer.PutDynamicType(tags);
            entered.Save(writer);
            writer.PutArray(array, true);
            writer.PutVector3(new Vector3(1.5f, -2f, 3f));
            writer.PutEnum(TaggedObjectType.Region);
            // The offset must land exactly on the buffer's end, and one more int beyond it is
            // expected to throw SerializationException.
            Assert.Equal(size, writer.offset);
            Assert.Throws<ZENVORIA.Util.SerializationException>(() => writer.PutInt(1));

            // Reading uses a fresh stream over the same bytes and mirrors the writes, in the same
            // order and with the same kinds.
            SerializationStream reader = new SerializationStream(buffer);
            Assert.Equal(-42, reader.GetInt());
            TagSet tagsBack = reader.GetDynamicType<TagSet>();
            Assert.Equal(tags, tagsBack);
            Assert.True(tagsBack.Contains("unit_heavy"));
            // Load fills an existing object, so a blank RegionEntered is made first and then
            // overwritten from the stream.
            RegionEntered enteredBack = new RegionEntered(null, null);
            enteredBack.Load(reader);
            Assert.Equal("region-1", enteredBack.RegionGuid);
            Assert.Equal("actor-7", enteredBack.ActorGuid);
            // Written with PutArray(array, true) and read back through GetDynamicArray, which
            // rebuilds each element, including the empty set at index 1.
            TagSet[] arrayBack = reader.GetDynamicArray<TagSet>();
            Assert.Equal(2, arrayBack.Length);
            Assert.True(arrayBack[0].Contains("a") && arrayBack[0].Contains("b"));
            Assert.True(arrayBack[1].IsEmpty);
            Assert.Equal(new Vector3(1.5f, -2f, 3f), reader.GetVector3());
            Assert.Equal(TaggedObjectType.Region, reader.GetEnum<TaggedObjectType>());
            // After the last read, the reader's offset must also equal the total size, so no bytes
            // are left over or over-read.
            Assert.Equal(size, reader.offset);

            // A value read as the wrong kind, or a stored type that is not the expected one, is refused.
            Assert.Throws<ZENVORIA.Util.SerializationException>(() => new SerializationStream(buffer).GetString());
            // This buffer holds only System.String's full name, written as a string. Reading it as
            // a dynamic TagSet must be refused because the stored type does not match.
            byte[] foreign = new byte[Serialization.StorageSpaceString(typeof(string).FullName)];
            new SerializationStream(foreign).PutString(typeof(string).FullName);
            Assert.Throws<ZENVORIA.Util.SerializationException>(() => new SerializationStream(foreign).GetDynamicType<TagSet>());
        }

        /// <summary>
        /// A bare SequenceBase built with a null constructor argument, enough to carry SequenceGUID
        /// and MessageIndex through Save and Load.
        /// </summary>
        private class SavedSequence : SequenceBase
        {
            public SavedSequence() : base(null)
            {
            }
        }

        [Fact]
        public void SavedSequencesLoadBackIntoTheSequencesAListMessageOrTurnEventHolds()
        {
            SavedSequence first = new SavedSequence { SequenceGUID = 11, MessageIndex = 3 };
            SavedSequence second = new SavedSequence { SequenceGUID = 12, MessageIndex = 4 };
            AddSequenceListToStackMessage list = new AddSequenceListToStackMessage(new IStackSequence[] { first, second });
            byte[] buffer = new byte[list.Size()];
            list.Save(new SerializationStream(buffer));
            SavedSequence[] held = { new SavedSequence(), new SavedSequence() };
            // The message to load into already holds two blank sequences. Load writes into those
            // same objects instead of replacing them, which the Assert.Same below checks.
            AddSequenceListToStackMessage listBack = new AddSequenceListToStackMessage(held);
            SerializationStream reader = new SerializationStream(buffer);
            listBack.Load(reader);
            Assert.Equal(buffer.Length, reader.offset);
            Assert.Same(held[1], listBack.sequences[1]);
            Assert.Equal(11, held[0].SequenceGUID);
            Assert.Equal(4, held[1].MessageIndex);

            // Saved with a phase countdown of 2, both sequences, a default AbilityDef and the
            // phase-track flag set, so each field can be checked after loading.
            TurnEvent turnEvent = new TurnEvent("event-1", null, 2, first, second, new AbilityDef(), true);
            buffer = new byte[turnEvent.Size()];
            turnEvent.Save(new SerializationStream(buffer));
            TurnEvent eventBack = new TurnEvent(null, null, 0, held[0], held[1], null, false);
            // Zeroing the held GUIDs after the first load means the 11 and 12 read below can only
            // come from the TurnEvent's own Load.
            held[0].SequenceGUID = 0;
            held[1].SequenceGUID = 0;
            reader = new SerializationStream(buffer);
            eventBack.Load(reader);
            Assert.Equal(buffer.Length, reader.offset);
            Assert.Equal("event-1", eventBack.GUID);
            Assert.Equal(2, eventBack.PhaseCountdown);
            Assert.Equal(11, eventBack.OnAddSequence.SequenceGUID);
            Assert.Equal(12, eventBack.EventSequence.SequenceGUID);
            // Only presence is checked for the ability: a default AbilityDef makes it through the
            // buffer as a non-null object.
            Assert.NotNull(eventBack.CreatedFromAbility);
            Assert.True(eventBack.ShowInPhaseTrack);
        }

        // ---- 3. TagSet, TagWeights, ItemRegistry ----

        [Fact]
        public void TagSetAndTagWeightsEditQueryAndKeepTheirJsonAndCsvForms()
        {
            // Parse splits on commas and semicolons and trims spaces. ToString lists the tags
            // sorted and joined with ", ".
            TagSet tags = TagSet.Parse(" pilot_a, pilot_b;pilot_c");
            Assert.Equal(3, tags.Count);
            Assert.Equal("pilot_a, pilot_b, pilot_c", tags.ToString());
            // Add and Remove return whether the set changed, so a duplicate Add and a repeated
            // Remove both return false.
            Assert.False(tags.Add("pilot_b"));
            Assert.True(tags.Add("pilot_d"));
            Assert.True(tags.Remove("pilot_a"));
            Assert.False(tags.Remove("pilot_a"));
            Assert.False(tags.Contains("pilot_a"));
            Assert.True(tags.ContainsAll(new TagSet("pilot_b", "pilot_d")));
            Assert.False(tags.ContainsAll(new TagSet("pilot_b", "pilot_x")));
            Assert.True(tags.ContainsAny(new TagSet("pilot_x", "pilot_c")));
            Assert.False(tags.ContainsAny(new TagSet("pilot_x", "pilot_y")));
            // The test expects an empty set to count as matched by ContainsAny.
            Assert.True(tags.ContainsAny(new TagSet()));

            // Equality ignores insertion order, and ToArray returns the tags sorted.
            Assert.Equal(new TagSet("b", "c", "a"), new TagSet("a", "b", "c"));
            Assert.Equal(new[] { "a", "b", "c" }, new TagSet("c", "a", "b").ToArray());
            // The copy constructor gives an independent set: intersecting the copy down to pilot_b
            // leaves the original with its 3 tags.
            TagSet copy = new TagSet(tags);
            copy.IntersectWith(new[] { "pilot_b", "pilot_x" });
            Assert.Equal(new[] { "pilot_b" }, copy.ToArray());
            Assert.Equal(3, tags.Count);

            TagSet fromJson = new TagSet();
            // The JSON round trip and the Parse(ToString()) round trip must both reproduce an
            // equal set.
            fromJson.FromJSON(tags.ToJSON());
            Assert.Equal(tags, fromJson);
            Assert.True(fromJson.Contains("pilot_d"));
            Assert.Equal(TagSet.Parse(tags.ToString()), tags);

            TagWeights weights = new TagWeights();
            // Set stores a weight, and Add adds to the current one, starting a missing tag from
            // zero. So b goes from 3 to 4, and c, never set, ends at -2.
            weights.Set("a", 1);
            weights.Set("b", 3);
            weights.Add("c", -2);
            weights.Add("b", 1);
            Assert.Equal(4, weights["b"]);
            // A weight of 1 prints as the bare tag, and other weights print as "tag weight", in
            // sorted tag order.
            Assert.Equal("a, b 4, c -2", weights.ToString());
            // MatchesAllPositive fails as soon as a queried tag has a non-positive weight, as c
            // does with -2.
            Assert.True(weights.MatchesAllPositive(new TagSet("a", "b")));
            Assert.False(weights.MatchesAllPositive(new TagSet("a", "c")));
            Assert.True(weights.GetPositiveSet().SetEquals(new[] { "a", "b" }));
            Assert.True(weights.Remove("b"));
            Assert.False(weights.Contains("b"));
            // After Remove, indexing the tag gives 0 instead of throwing.
            Assert.Equal(0, weights["b"]);
            TagWeights other = new TagWeights();
            other.Set("a", 2);
            other.Set("c", 5);
            other.Set("z", 7);
            // SumProduct adds products only over tags present in both: a gives 1*2 and c gives
            // -2*5, a total of -8. The z tag, held only by other, and the removed b add nothing.
            Assert.Equal(1 * 2 + -2 * 5, weights.SumProduct(other));
        }

        [Fact]
        public void TagSetRemoveRangeKeepsTheTagsInOrder()
        {
            TagSet tags = new TagSet("c", "b", "a");
            // Removing the first tag of {a, b, c} must leave the rest still sorted as b, c, so
            // equality with a freshly built set holds.
            Assert.True(tags.RemoveRange(new[] { "a" }));
            Assert.Equal(new[] { "b", "c" }, tags.ToArray());
            Assert.True(tags.Equals(new TagSet("b", "c")));
        }

        [Fact]
        public void TagSetLoadedOverTagsOfTheSameCountHoldsOnlyTheLoadedTags()
        {
            TagSet saved = new TagSet("a", "b");
            byte[] buffer = new byte[saved.Size()];
            saved.Save(new SerializationStream(buffer));
            TagSet loaded = new TagSet("x", "y");
            // Loading over a set with the same number of tags must replace its contents rather
            // than merge, so x and y are gone afterward.
            loaded.Load(new SerializationStream(buffer));
            Assert.True(loaded.Contains("a"));
            Assert.False(loaded.Contains("x"));
            Assert.True(loaded.Equals(saved));

            TagSet fromJson = new TagSet("x", "y");
            // FromJSON likewise replaces the existing tags instead of adding to them.
            fromJson.FromJSON(saved.ToJSON());
            Assert.True(fromJson.Contains("a"));
            Assert.True(fromJson.Equals(saved));
        }

        private class TaggedThing : ITaggedItem
        {
            /// <summary>
            /// Each instance gets its own random GUID, so registry entries never collide by GUID.
            /// </summary>
            private string guid = Guid.NewGuid().ToString();

            /// <summary>
            /// Minimal ITaggedItem with a fixed object type, a display name and encounter tags
            /// built from the params array.
            /// </summary>
            public TaggedThing(TaggedObjectType type, string name, params string[] tags)
            {
                Type = type;
                DisplayName = name;
                EncounterTags = new TagSet(tags);
            }

            public TaggedObjectType Type { get; private set; }

            public string DisplayName { get; private set; }

            public TagSet EncounterTags { get; private set; }

            public string GUID
            {
                get { return guid; }
            }

            public void SetGuid(string newGuid)
            {
                guid = newGuid;
            }
        }

        [Fact]
        public void ItemRegistryQueriesMatchTagsWithWildcardsAndExclusions()
        {
            ItemRegistry registry = new ItemRegistry();
            registry.AddItem(new TaggedThing(TaggedObjectType.UnitSpawner, "pc", "pc", "small", "medium"));
            registry.AddItem(new TaggedThing(TaggedObjectType.UnitSpawner, "enemy", "enemy", "medium"));
            registry.AddItem(new TaggedThing(TaggedObjectType.UnitSpawner, "npc", "npc", "medium", "large"));
            registry.AddItem(new TaggedThing(TaggedObjectType.Region, "perimeter", "base_defensive_perimeter"));
            registry.AddItem(new TaggedThing(TaggedObjectType.Region, "secret", "base_secret_exit"));
            // Twenty spawners tagged gun_loc_0000 through gun_loc_0019, for the '#' pattern query
            // below.
            for (int i = 0; i < 20; i++)
            {
                registry.AddItem(new TaggedThing(TaggedObjectType.UnitSpawner, "gun" + i, "gun_loc_" + i.ToString("D4")));
            }

            // Joins the matching DisplayNames in result order. The expected strings show results
            // coming back in the order the items were added.
            Func<ItemRegistryQuery, string> names = q => string.Join(",", q.Search().Select(x => x.DisplayName));
            ItemRegistryQuery spawners = registry.WithType(TaggedObjectType.UnitSpawner);
            // The spawners query is reused below, and the expected results show WithTag and
            // WithoutTag leave it unchanged. Otherwise, the exclusion of npc on the next line
            // would make the "*pc*" query miss npc.
            Assert.Equal("pc,enemy,npc", names(spawners.WithTag("medium")));
            Assert.Equal("pc,enemy", names(spawners.WithTag("medium").WithoutTag("npc")));
            // A '*' matches any run of characters: "*pc*" matches the tags "pc" and "npc", and
            // "*pc" matches tags that end in pc.
            Assert.Equal("pc,npc", names(spawners.WithTag("*pc*")));
            Assert.Equal("npc", names(spawners.WithTag("*pc").WithTag("large")));
            // Each '#' stands for one character here, so gun_loc_###7 matches gun_loc_0007 and
            // gun_loc_0017 and nothing else among the twenty.
            Assert.Equal("gun7,gun17", names(spawners.WithTag("gun_loc_###7")));
            Assert.Equal("perimeter", names(registry.WithType(TaggedObjectType.Region).WithTag("*base*").WithoutTag("*secret*")));
            // The test expects no match for this pattern, with '*' placed between fixed parts.
            Assert.Equal("", names(spawners.WithTag("gun_*_0001")));
            // The type filter alone matches all 3 named spawners plus the 20 gun spawners, and
            // none of the Region items.
            Assert.Equal(3 + 20, spawners.SearchForGUIDs().Count);
        }

        [Fact]
        public void ItemRegistryKeepsEachObjectTypeInItsOwnList()
        {
            ItemRegistry registry = new ItemRegistry();
            registry.AddItem(new TaggedThing(TaggedObjectType.AudioEvent, "music"));
            registry.AddItem(new TaggedThing(TaggedObjectType.DropshipLandingSpot, "landing"));
            registry.AddItem(new TaggedThing(TaggedObjectType.AutoComplete, "auto"));
            VFXGameLogic effects = new GameObject("Effects").AddComponent<VFXGameLogic>();
            // A VFXGameLogic component is registered directly as an item, and the registry files
            // it under VisualEffects, as the last assertion shows.
            registry.AddItem(effects);

            Assert.Equal("landing", registry.GetObjectsOfType(TaggedObjectType.DropshipLandingSpot).Single().DisplayName);
            Assert.Equal("music", registry.GetObjectsOfType(TaggedObjectType.AudioEvent).Single().DisplayName);
            Assert.Equal("auto", registry.GetObjectsOfType(TaggedObjectType.AutoComplete).Single().DisplayName);
            Assert.Same(effects, registry.GetObjectsOfType(TaggedObjectType.VisualEffects).Single());
        }

        // ---- 4. CSV and the JSON formatter ----

        [Fact]
        public void VersionManifestGoesThroughCsvAndBackAndWritesItsTemplate()
        {
            // Uses the manifest shipped in the repository's StreamingAssets, located through
            // StartTests.RepoRoot.
            string shipped = Path.Combine(StartTests.RepoRoot(), "src", "StreamingAssets", "VersionManifest.csv");
            VersionManifestBase manifest = new VersionManifestBase();
            using (CSVReader reader = new CSVReader(shipped))
            {
                manifest.LoadFromCSV(reader);
            }
            // One entry is expected for each non-blank line, less the header line.
            Assert.Equal(File.ReadAllLines(shipped).Count(l => l.Trim().Length > 0) - 1, manifest.Count);
            VersionManifestEntry first = manifest.Entries.First();
            Assert.Equal("abilitydef_marksman", first.Id);
            Assert.Equal("AbilityDef", first.Type);
            Assert.Equal(1L, first.Version);

            string dir = TempDir();
            string copy = Path.Combine(dir, "copy.csv");
            using (CSVWriter writer = new CSVWriter(copy))
            {
                manifest.SaveToCSV(writer);
            }
            VersionManifestBase reread = new VersionManifestBase();
            using (CSVReader reader = new CSVReader(copy))
            {
                reread.LoadFromCSV(reader);
            }
            // Entries are compared through a key string. AddedOn is turned into a UTC round-trip
            // string, so equal instants compare equal whatever DateTime kind they are read back
            // as.
            Func<VersionManifestEntry, string> key = e => e.Id + "|" + e.Type + "|" + e.FilePath + "|" + e.Version + "|" + e.AddedOn.ToUniversalTime().ToString("o");
            Assert.Equal(manifest.Entries.Select(key), reread.Entries.Select(key));

            string template = Path.Combine(dir, "template.csv");
            using (CSVWriter writer = new CSVWriter(template))
            {
                manifest.GenerateCSVTemplate(writer);
                // While the writer is still open, its CacheString already starts with the
                // "Entries" line.
                Assert.Equal("Entries\n", writer.CacheString.Substring(0, 8));
            }
            string[] lines = File.ReadAllLines(template);
            // The template is two lines: the "Entries" line, then the same column header the saved
            // copy starts with, which includes an "id" column.
            Assert.Equal(2, lines.Length);
            Assert.Equal(File.ReadAllLines(copy)[0], lines[1]);
            Assert.Contains("id", lines[1].Split(','));

            // A field holding the delimiter or a quote is quoted, and reads back whole.
            string tricky = Path.Combine(dir, "tricky.csv");
            using (CSVWriter writer = new CSVWriter(tricky))
            {
                // Fields holding a comma or quotes are quoted when written and read back whole. A
                // null field is written as the text NULL and comes back as that string.
                writer.WriteRow(new object[] { "plain", "a,b", "say \"hi\"", null });
            }
            using (CSVReader reader = new CSVReader(tricky))
            {
                Assert.Equal(new[] { "plain", "a,b", "say \"hi\"", "NULL" }, reader.ReadRow());
            }

            // The fastJSON.Formatter type is reached by reflection from the assembly that holds
            // TagSet, and its PrettyPrint is invoked as a static method.
            MethodInfo prettyPrint = typeof(TagSet).Assembly.GetType("fastJSON.Formatter").GetMethod("PrettyPrint");
            // The input has a comma, an escaped quote and a brace inside string values. The
            // expected output shows those start no new line or indent, while structural braces,
            // brackets and commas do, with four spaces per level and " : " after each key.
            string pretty = (string)prettyPrint.Invoke(null, new object[] { "{\"a\":1,\"b\":[\"x, y\",{\"c\":\"q\\\"{\"}]}" });
            string nl = Environment.NewLine;
            Assert.Equal("{" + nl + "    \"a\" : 1," + nl + "    \"b\" : [" + nl + "        \"x, y\"," + nl + "        {" + nl
                + "            \"c\" : \"q\\\"{\"" + nl + "        }" + nl + "    ]" + nl + "}", pretty);
        }

        [Fact]
        public void JsonKeepsConcreteGameTypesAndRefusesForeignOnesAndBrokenText()
        {
            // Messages in a recorded list are typed only as messages, so the JSON must keep
            // RegionExited's concrete type for it to come back as that type.
            RecordedMessageList list = new RecordedMessageList(new List<RecordedMessage>
            {
                new RecordedMessage(new RegionExited("region-1", "actor-1") { IsNetRouted = true, hasBeenPublished = true }, 2.5f)
            });
            string json = list.ToJSON();
            // hasBeenPublished is left out of the JSON, so it reads back false even though it was
            // true. IsNetRouted is kept.
            Assert.DoesNotContain("hasBeenPublished", json);
            RecordedMessageList back = new RecordedMessageList();
            // FromJSON returns null on success and an error string on failure.
            Assert.Null(JSONSerializationUtility.FromJSON(back, json));
            RegionExited exited = Assert.IsType<RegionExited>(back.messages[0].message);
            Assert.Equal("actor-1", exited.ActorGuid);
            Assert.True(exited.IsNetRouted);
            Assert.False(exited.hasBeenPublished);
            Assert.Equal(2.5f, back.messages[0].secondsSinceStartOfRecording);

            List<string> log = null;
            string error = null;
            // The $type names a framework class that is not a game type. The load is refused with
            // an error naming that type and exactly one log message.
            string foreign = "{\"messages\":[{\"message\":{\"$type\":\"System.IO.DirectoryInfo, System.Private.CoreLib\"}}]}";
            log = CaptureLog(() => error = JSONSerializationUtility.FromJSON(new RecordedMessageList(), foreign));
            Assert.Contains("System.IO.DirectoryInfo", error);
            Assert.Single(log);
            // Truncated JSON also yields an error string rather than an exception.
            Assert.NotNull(JSONSerializationUtility.FromJSON(new TagSet(), "{\"items\": [\"a\""));
        }

        // ---- 5. Pooling ----

        [Fact]
        public void PoolsHandOutAndTakeBackObjects()
        {
            // The engine is reset before creating pools through the static PoolManager.
            Engine.Reset();
            GameObject prefab = new GameObject("Missile");
            // The pool takes its name from the prefab's PoolableObject, which is how HasPool finds
            // "missiles".
            prefab.AddComponent<PoolableObject>().poolName = "missiles";
            prefab.SetActive(false);

            PrefabPool pool = PoolManager.CreatePool(prefab, 2);
            Assert.True(PoolManager.HasPool("missiles"));
            Engine.Frame();
            GameObject one = PoolManager.Spawn(prefab, new Vector3(1, 2, 3));
            GameObject two = PoolManager.Spawn(prefab);
            Assert.NotSame(one, two);
            Assert.True(one.activeSelf);
            Assert.Equal(new Vector3(1, 2, 3), one.transform.position);
            // Each spawned object carries a ParentPrefabPool that points back to the pool that
            // made it, and a non-negative Age while it is live.
            Assert.Same(pool, one.GetComponent<ParentPrefabPool>().pool);
            Assert.True(one.GetComponent<PoolableObject>().Age >= 0);

            // Despawn deactivates the object and sets its Age to -1, and the next Spawn hands that
            // same object back.
            PoolManager.Despawn(one);
            Assert.False(one.activeSelf);
            Assert.Equal(-1, one.GetComponent<PoolableObject>().Age);
            GameObject again = PoolManager.Spawn(prefab);
            Assert.Same(one, again);
            Assert.True(again.activeSelf);

            // Objects that no pool owns are destroyed on despawn.
            GameObject loose = new GameObject("Loose");
            // An object no pool owns is destroyed, which has taken effect after one frame. Unity's
            // overloaded == reports a destroyed object as null.
            PoolManager.Despawn(loose);
            Engine.Frame();
            Assert.True(loose == null);

            // GameObjectPool hands out components: a box returned with PoolComponent is reused by
            // the next request, and the request after that builds a new one, leaving two in
            // active.
            GameObjectPool<BoxCollider> components = new GameObjectPool<BoxCollider>("boxes");
            BoxCollider box = components.GetOrCreateComponent();
            Assert.True(box.gameObject.activeSelf);
            components.PoolComponent(box);
            Assert.False(box.gameObject.activeSelf);
            Assert.Same(box, components.GetOrCreateComponent());
            Assert.NotSame(box, components.GetOrCreateComponent());
            Assert.Equal(2, components.active.Count);

            // Requested sizes round up to a power of two: 100 yields a 128-byte block, and 65 also
            // maps to 128, so it gets the returned block back. With CheckPut on, returning the
            // same array twice throws.
            BytePool bytes = new BytePool { CheckPut = true };
            byte[] block = bytes.GetByteArray(100);
            Assert.Equal(128, block.Length);
            bytes.PutByteArray(block);
            Assert.Throws<ArgumentException>(() => bytes.PutByteArray(block));
            Assert.Same(block, bytes.GetByteArray(65));
            // The 128 bucket is empty again after the previous Get, so this request gets a new
            // array.
            Assert.NotSame(block, bytes.GetByteArray(128));

            // Same pattern for a BasicObjectPool constructed with 4 and CheckPuts on: a double Put
            // throws, Get returns the put item first, then a fresh one.
            BasicObjectPool<List<int>> lists = new BasicObjectPool<List<int>>(4) { CheckPuts = true };
            List<int> list = lists.Get();
            lists.Put(list);
            Assert.Throws<ArgumentException>(() => lists.Put(list));
            Assert.Same(list, lists.Get());
            Assert.NotSame(list, lists.Get());
        }

        [Fact]
        public void PoolsFillTowardTheirPreallocationOncePerSpawnInterval()
        {
            Engine.Reset();
            GameObject prefab = new GameObject("Shell");
            prefab.SetActive(false);

            // Asks for a preallocation of two and then runs 90 engine frames before spawning
            // anything.
            PoolManager.CreatePool(prefab, 2);
            Engine.RunUntil(null, 90);

            // The test reads the " #2" suffix on the spawned object's name as the result of the
            // pool filling over those frames.
            Assert.EndsWith(" #2", PoolManager.Spawn(prefab).name);
        }

        // ---- 6. A* and NavPath ----

        private class Cell : INavNode
        {
            public readonly int X;
            public readonly int Y;
            /// <summary>
            /// Filled by Grid with the open cells in the four axis directions.
            /// </summary>
            public readonly List<Cell> Neighbours = new List<Cell>();

            public Cell(int x, int y)
            {
                X = x;
                Y = y;
            }

            public NvInt3 WorldPosition
            {
                // Scaled by NvInt3.Precision, so after conversion to Vector3 cell (3, 2) lands
                // near (3, 0, 2), as the NavPath check expects.
                get { return new NvInt3(X * NvInt3.Precision, 0, Y * NvInt3.Precision); }
            }

            public int ConnectionCount
            {
                get { return Neighbours.Count; }
            }

            public INavNode GetConnectionAndCost(int index, out float cost)
            {
                // Every link costs 1, so the shortest path is the one with the fewest steps.
                cost = 1f;
                return Neighbours[index];
            }
        }

        /// <summary>
        /// A grid from rows of text: '#' is a wall, anything else open; 4-connected.
        /// </summary>
        private static Cell[,] Grid(params string[] rows)
        {
            // Indexed as [x, y], with the width taken from the first row, so every row must be the
            // same length. Wall cells stay null.
            Cell[,] cells = new Cell[rows[0].Length, rows.Length];
            for (int y = 0; y < rows.Length; y++)
            {
                for (int x = 0; x < rows[y].Length; x++)
                {
                    if (rows[y][x] != '#')
                    {
                        cells[x, y] = new Cell(x, y);
                    }
                }
            }
            // A second pass links each open cell to its open neighbours, skipping out-of-range and
            // null slots, so every link exists in both directions.
            foreach (Cell c in cells)
            {
                if (c == null)
                {
                    continue;
                }
                foreach (int[] d in new[] { new[] { 1, 0 }, new[] { -1, 0 }, new[] { 0, 1 }, new[] { 0, -1 } })
                {
                    int nx = c.X + d[0], ny = c.Y + d[1];
                    if (nx >= 0 && ny >= 0 && nx < cells.GetLength(0) && ny < cells.GetLength(1) && cells[nx, ny] != null)
                    {
                        c.Neighbours.Add(cells[nx, ny]);
                    }
                }
            }
            return cells;
        }

        private static AStar.AStarResult FindPath(INavNode from, INavNode to)
        {
            // Runs one search to completion by calling Step until it returns false, failing if it
            // reaches 100 steps. It then checks that the finder reports done and that the result
            // callback fired exactly once.
            AStar.AStarResult found = null;
            int calls = 0;
            AStar.PathFinder finder = new AStar.PathFinder();
            finder.InitFindPath(from, to, AStar.DefaultPriority, 1f, r => { found = r; calls++; });
            int steps = 0;
            while (finder.Step())
            {
                Assert.True(++steps < 100);
            }
            Assert.True(finder.IsDone);
            Assert.Equal(1, calls);
            return found;
        }

        [Fact]
        public void AStarFindsTheShortestWayAroundWallsAndReportsWhenWallsCloseIt()
        {
            Cell[,] open = Grid(
                "....",
                ".##.",
                "..#.",
                "....");
            // From (0,0) to (3,2), the short way runs right along the top row and then down the
            // right column: (0,0), (1,0), (2,0), (3,0), (3,1), (3,2), six nodes. The way along the
            // bottom takes eight.
            AStar.AStarResult result = FindPath(open[0, 0], open[3, 2]);
            Assert.Equal(PathStatus.Complete, result.status);
            Assert.Same(open[0, 0], result.path[0]);
            Assert.Same(open[3, 2], result.path[result.path.Count - 1]);
            Assert.Equal(6, result.path.Count);
            // Consecutive nodes must be grid neighbours, one unit apart in Manhattan distance.
            for (int i = 1; i < result.path.Count; i++)
            {
                Cell a = (Cell)result.path[i - 1], b = (Cell)result.path[i];
                Assert.Equal(1, System.Math.Abs(a.X - b.X) + System.Math.Abs(a.Y - b.Y));
            }

            NavPath nav = new NavPath();
            // Each NvInt3 position is converted to Vector3 for the NavPath, which keeps the search
            // status alongside its points.
            nav.SetPoints(result.status, result.path.Select(n => (Vector3)n.WorldPosition));
            Assert.True(nav.IsValid);
            AssertNear(new Vector3(3, 0, 2), nav.LastPoint);

            // The right-hand column is sealed off by walls, so (3,0) cannot be reached from the
            // four open cells on the left.
            Cell[,] closed = Grid(
                "..#.",
                "..#.",
                "###.");
            AStar.AStarResult blocked = FindPath(closed[0, 0], closed[3, 0]);
            Assert.Equal(PathStatus.Partial, blocked.status);
            Assert.DoesNotContain(closed[3, 0], blocked.path);
            // The partial path stops at (1,0), the reachable cell nearest the goal, two columns
            // away.
            Assert.Same(closed[1, 0], blocked.path[blocked.path.Count - 1]);

            Cell lonely = new Cell(0, 0);
            // A start with no connections gives Invalid rather than Partial.
            Assert.Equal(PathStatus.Invalid, FindPath(lonely, closed[3, 0]).status);

            // A search bigger than one step's quota goes on over several steps.
            string[] rows = Enumerable.Repeat(new string('.', 40), 40).ToArray();
            rows[20] = new string('#', 39) + ".";
            Cell[,] big = Grid(rows);
            AStar.PathFinder bigFinder = new AStar.PathFinder();
            AStar.AStarResult far = null;
            bigFinder.InitFindPath(big[0, 0], big[0, 39], AStar.DefaultPriority, 1f, r => far = r);
            int bigSteps = 0;
            while (bigFinder.Step())
            {
                bigSteps++;
            }
            // More than one Step call shows the search is split across calls instead of finishing
            // in one.
            Assert.True(bigSteps > 1);
            Assert.Equal(PathStatus.Complete, far.status);
            // The path takes 59 steps to reach (39,20) and 58 more to reach (0,39), 117 steps or
            // 118 nodes, written as 39+39+39+1.
            Assert.Equal(39 + 39 + 39 + 1, far.path.Count);

            // The finder and its node pool are reusable after a search.
            Assert.Equal(PathStatus.Complete, FindPath(open[3, 3], open[0, 3]).status);
        }

        // ---- 7. Noise, Halton, FNV, hex points ----

        private static float[] Fill(Noise noise)
        {
            // Samples the whole Size-by-Size square with the third coordinate fixed at 3, stored
            // row-major at index v*Size+u.
            float[] map = new float[noise.Size * noise.Size];
            for (int v = 0; v < noise.Size; v++)
            {
                for (int u = 0; u < noise.Size; u++)
                {
                    map[v * noise.Size + u] = noise.GetNoise(u, v, 3);
                }
            }
            return map;
        }

        [Fact]
        public void NoiseFillsDeterministicallyFromASeedAndTheMathHelpersConvert()
        {
            // Reseeding UnityEngine.Random to 1234 before each construction gives identical maps,
            // while seed 99 gives a different one.
            UnityEngine.Random.InitState(1234);
            float[] perlin = Fill(new PerlinNoise(32, 4));
            UnityEngine.Random.InitState(1234);
            PerlinNoise perlinAgain = new PerlinNoise(32, 4);
            Assert.Equal(perlin, Fill(perlinAgain));
            UnityEngine.Random.InitState(99);
            Assert.NotEqual(perlin, Fill(new PerlinNoise(32, 4)));
            // Values must stay within ±1.5 and vary, with more than 100 distinct values across the
            // 1024 samples.
            Assert.All(perlin, f => Assert.InRange(f, -1.5f, 1.5f));
            Assert.True(perlin.Distinct().Count() > 100);
            // All three coordinates are multiples of 8, and the test expects exactly zero there.
            Assert.Equal(0f, perlinAgain.GetNoise(8, 16, 24));
            // Perlin values repeat with period 32 in the first and third coordinates.
            Assert.Equal(perlinAgain.GetNoise(5, 6, 3), perlinAgain.GetNoise(5 + 32, 6, 3 + 32));

            UnityEngine.Random.InitState(1234);
            WorleyNoise worley = new WorleyNoise(32, 4);
            float[] cells = Fill(worley);
            UnityEngine.Random.InitState(1234);
            Assert.Equal(cells, Fill(new WorleyNoise(32, 4)));
            Assert.All(cells, f => Assert.InRange(f, 0f, 1f));
            // Worley values repeat with period 32 in the first two coordinates, and every value
            // lies in [0, 1].
            Assert.Equal(worley.GetNoise(5, 6, 3), worley.GetNoise(5 + 32, 6 + 32, 3));
            UnityEngine.Random.InitState(1234);
            // Same seed, but Manhattan distance instead of the default must change the map.
            Assert.NotEqual(cells, Fill(new WorleyNoise(32, 4, WorleyNoise.DistanceMethod.manhattan)));

            HaltonSequence halton = new HaltonSequence();
            Vector3[] points = Enumerable.Range(0, 4).Select(i => { halton.MoveNext(); return halton.Current; }).ToArray();
            // Halton points use bases 2, 3 and 5. Index 1 gives 1/2, 1/3 and 1/5. Index 2 is "10"
            // in base 2, reversed to 0.01, giving 0.25; in bases 3 and 5 it gives 2/3 and 2/5. The
            // same pattern continues for indexes 3 and 4.
            AssertNear(new Vector3(0.5f, 1f / 3f, 0.2f), points[0]);
            AssertNear(new Vector3(0.25f, 2f / 3f, 0.4f), points[1]);
            AssertNear(new Vector3(0.75f, 1f / 9f, 0.6f), points[2]);
            AssertNear(new Vector3(0.125f, 4f / 9f, 0.8f), points[3]);
            // Reset restarts the sequence, so the next point is the first one again.
            halton.Reset();
            halton.MoveNext();
            AssertNear(points[0], halton.Current);

            Assert.Equal(0u, FNV.HashFNV1a(string.Empty));
            // 'a' is byte 97, and the expected value is one xor-then-multiply round from zero: 97
            // times 16777619.
            Assert.Equal(97u * 16777619u, FNV.HashFNV1a("a"));
            // The byte overload and the string overload must agree for ASCII text. The next check
            // shows the hash depends on byte order.
            Assert.Equal(FNV.HashFNV1a(System.Text.Encoding.ASCII.GetBytes("mechwarrior")), FNV.HashFNV1a("mechwarrior"));
            Assert.NotEqual(FNV.HashFNV1a("ab"), FNV.HashFNV1a("ba"));

            HexPoint3 origin = HexPoint3.Zero;
            // For each of the six directions: one step is distance 1, the opposite direction comes
            // back, the step points along DirVector, and neighbours sit sqrt(3)/2 apart in
            // Cartesian space, compared to 4 decimal places.
            for (int d = 0; d < 6; d++)
            {
                HexPoint3 next = origin.Step(d);
                Assert.Equal(1, HexPoint3.Distance(origin, next));
                Assert.Equal(origin, next.Step(HexPoint3.Opposite(d)));
                AssertNear(HexPoint3.DirVector[d].normalized, (next.ToCartesian() - origin.ToCartesian()).normalized);
                Assert.Equal(Mathf.Sqrt(3f) / 2f, (next.ToCartesian() - origin.ToCartesian()).magnitude, 4);
            }
            Assert.Equal(3, HexPoint3.Distance(origin, new HexPoint3(2, -1, 1)));
            Assert.Equal(new HexPoint3(0, 0, 2), origin.Step(7, 2));
            Assert.Throws<ArgumentException>(() => origin.Step(8));
        }

        // ---- 8. State machines ----

        private enum Door
        {
            /// <summary>
            /// States for GenericMachine, which takes them as ints, hence the casts below.
            /// </summary>
            Closed,
            Open,
            Locked
        }

        [Fact]
        public void StateMachinesChangeStateOnTheirTriggers()
        {
            List<string> events = new List<string>();
            GenericMachine<Door> door = new GenericMachine<Door>((int)Door.Closed);
            bool hasKey = false;
            // The CanEnter guard makes Open enterable only while hasKey is true.
            door.AssignCanEnter((int)Door.Open, () => hasKey);
            door.AssignOnExit((int)Door.Closed, () => events.Add("exit closed"));
            door.AssignOnEnter((int)Door.Open, () => events.Add("enter open"));
            door.AssignOnChange(s => events.Add("changed " + (Door)s));

            // A change refused by the guard returns false, leaves the state as it was and runs no
            // callbacks.
            Assert.False(door.ChangeState((int)Door.Open));
            Assert.Equal((int)Door.Closed, door.CurrentState);
            Assert.Empty(events);
            hasKey = true;
            Assert.True(door.CanEnter((int)Door.Open));
            Assert.True(door.ChangeState((int)Door.Open));
            // Order on a change: the old state's exit, then the new state's enter, then the
            // OnChange callback with the new state.
            Assert.Equal(new[] { "exit closed", "enter open", "changed Open" }, events);
            Assert.Equal((int)Door.Open, door.CurrentState);
            Assert.Equal((int)Door.Closed, door.PreviousState);
            Assert.Equal("Open", door.Current.enumName);
            // BasicMachine refuses a type that is not an enum, such as string.
            Assert.Throws<ArgumentException>(() => new BasicMachine(typeof(string), 0));

            List<string> trace = new List<string>();
            int ticks = 0;
            // The expected trace shows each StringState's three delegates acting as per-Step
            // update, enter and exit, in that order. Idle moves to run on its second update, and
            // run moves straight back.
            StringStateMachine fsm = new StringStateMachine(
                new StringState("idle", m => { if (++ticks == 2) m.ChangeState("run"); }, m => trace.Add("+idle"), m => trace.Add("-idle")),
                new StringState("run", m => m.ChangeState("idle"), m => { trace.Add("+run"); }, m => trace.Add("-run")));
            // Before any ChangeState there is no current state, and Step does nothing.
            fsm.Step();
            Assert.Null(fsm.CurrentStateName);
            fsm.ChangeState("idle");
            // Trace: ChangeState adds "+idle". The first Step brings ticks to 1. The second brings
            // it to 2 and switches, adding "-idle" and "+run". The third runs run's update, adding
            // "-run" and "+idle".
            fsm.Step();
            Assert.Equal("idle", fsm.CurrentStateName);
            fsm.Step();
            Assert.Equal("run", fsm.CurrentStateName);
            fsm.Step();
            Assert.Equal("idle", fsm.CurrentStateName);
            Assert.Equal(new[] { "+idle", "-idle", "+run", "-run", "+idle" }, trace);
            // An unknown state name throws ArgumentException.
            Assert.Throws<ArgumentException>(() => fsm.ChangeState("fly"));

            // A change asked for while entering a state runs once that entry has finished.
            StringStateMachine chain = new StringStateMachine(
                new StringState("a", null, m => { trace.Add("+a"); m.ChangeState("b"); trace.Add("+a done"); }, m => trace.Add("-a")),
                new StringState("b", null, m => trace.Add("+b"), null));
            trace.Clear();
            chain.ChangeState("a");
            // The entry of a finishes, including "+a done", and a's exit runs before b is entered.
            Assert.Equal(new[] { "+a", "+a done", "-a", "+b" }, trace);
            Assert.Equal("b", chain.CurrentStateName);
        }

        // ---- 9. NetworkRandom and MD5 ----

        [Fact]
        public void NetworkRandomRepeatsForASeedAndKeepsHistoryAndMd5IsKnown()
        {
            NetworkRandom first = new NetworkRandom();
            // History is switched on before seeding, so the seed itself becomes the first history
            // entry.
            first.RecordHistory = true;
            first.seed = 2024;
            int[] ints = Enumerable.Range(0, 50).Select(i => first.Int(0, 6)).ToArray();
            float f = first.Float(2f, 3f);
            int fudge = first.Fudge();

            NetworkRandom second = new NetworkRandom();
            second.seed = 2024;
            // The same seed with the same calls must give the same ints, float and fudge, and the
            // same call count.
            Assert.Equal(ints, Enumerable.Range(0, 50).Select(i => second.Int(0, 6)).ToArray());
            Assert.Equal(f, second.Float(2f, 3f));
            Assert.Equal(fudge, second.Fudge());
            Assert.Equal(first.randomCalls, second.randomCalls);
            // The second generator never turned recording on, so its history is empty.
            Assert.Empty(second.GetHistory());
            // Int(0, 6) gives values 0 through 5, so the upper bound is excluded.
            Assert.All(ints, i => Assert.InRange(i, 0, 5));
            Assert.True(ints.Distinct().Count() > 3);
            Assert.InRange(f, 2f, 3f);
            Assert.InRange(fudge, -1, 1);

            // Reseeding with 2025 changes the sequence.
            second.seed = 2025;
            Assert.NotEqual(ints, Enumerable.Range(0, 50).Select(i => second.Int(0, 6)).ToArray());

            List<object> history = first.GetHistory();
            // Layout: entry 0 is the seed, then each call adds a label and a value. The 50 ints
            // fill entries 1 to 100, so the float's label is 101 and its value 102.
            Assert.Equal("Set Seed: 2024", history[0]);
            Assert.Equal("int", history[1]);
            Assert.Equal(ints[0], history[2]);
            Assert.Equal(f, history[102]);
            Assert.Equal(first.randomCalls + 1, history.Count);
            int recorded = history.Count;
            // The dictionary has one entry per history entry, keyed by index as a string. After
            // these reads the history is empty.
            Dictionary<string, string> last = first.GetLastValuesDictionary();
            Assert.Equal(recorded, last.Count);
            Assert.Equal("Set Seed: 2024", last["0"]);
            Assert.Empty(first.GetHistory());
            // With recording off, further calls add nothing.
            first.RecordHistory = false;
            first.Int();
            Assert.Empty(first.GetHistory());
            // Reversed bounds throw ArgumentException.
            Assert.Throws<ArgumentException>(() => first.Float(1f, 0f));

            // The hash is compared against a fixed Base64 digest, and GetMD5Hash must return the
            // same digest as raw bytes.
            Assert.Equal("kAFQmDzST7DWlj99KOF/cg==", CryptoUtil.MD5HashTextData("abc"));
            Assert.Equal(Convert.FromBase64String("kAFQmDzST7DWlj99KOF/cg=="), CryptoUtil.GetMD5Hash("abc"));
            Assert.Equal(new byte[16], CryptoUtil.GetMD5Hash(string.Empty));
        }

        // ---- 10. MessageRecorder ----

        private class Clock : ITimeProvider
        {
            /// <summary>
            /// A settable time source, so the facts decide when each message is stamped or played
            /// back. DeltaTime is always 0.
            /// </summary>
            public float Time { get; set; }

            public float DeltaTime
            {
                get { return 0f; }
            }
        }

        [Fact]
        public void MessageRecorderRecordsFromTheMessageCenterAndPlaysBack()
        {
            string dir = TempDir();
            MessageCenter center = new MessageCenter();
            // Recording starts with the clock at 100, so the messages below are stamped at 1 and 3
            // seconds.
            Clock clock = new Clock { Time = 100f };
            MessageRecorder recorder = new MessageRecorder(center, clock);
            recorder.RecordToNamedFile(dir, "session", SerializationFormat.JSON);
            Assert.Equal(MessageRecorder.RecordingState.Recording, recorder.GetRecordingState());
            clock.Time = 101f;
            center.PublishMessage(new RegionEntered("region-1", "actor-1"));
            clock.Time = 103f;
            center.PublishMessage(new RegionExited("region-2", "actor-2"));
            RegionOccupied undone = new RegionOccupied("region-9", "actor-9");
            center.PublishMessage(undone);
            // The undone message does not appear in playback below.
            recorder.UndoMessagesNewerThan(undone.messageIndex);
            recorder.SetRecordingState(MessageRecorder.RecordingState.Stopped);
            // Published after recording stopped, so this message is not recorded either.
            center.PublishMessage(new RegionOccupied("region-3", "actor-3"));
            string file = Path.Combine(dir, "session.json");
            Assert.True(File.Exists(file));
            // GetSavegames lists the file names in the directory, and the recording is named after
            // "session" with a .json extension.
            Assert.Equal(new[] { "session.json" }, recorder.GetSavegames(dir));

            MessageCenter replayCenter = new MessageCenter();
            List<MessageCenterMessage> played = new List<MessageCenterMessage>();
            replayCenter.AddSubscriber(MessageCenterMessageType.AllMessages, m => played.Add(m));
            Clock replayClock = new Clock { Time = 50f };
            MessageRecorder player = new MessageRecorder(replayCenter, replayClock);
            player.PlaybackFromNamedFile(file);
            // Playback starts with the replay clock at 50.
            player.SetRecordingState(MessageRecorder.RecordingState.Playing);
            replayClock.Time = 51.5f;
            // 1.5 seconds have passed: the message stamped at 1 second is due, and the one at 3
            // seconds is not yet.
            player.Update();
            Assert.Single(played);
            RegionEntered entered = Assert.IsType<RegionEntered>(played[0]);
            Assert.Equal("region-1", entered.RegionGuid);
            Assert.Equal("actor-1", entered.ActorGuid);
            replayClock.Time = 54f;
            // At 4 seconds the RegionExited message stamped at 3 seconds plays.
            player.Update();
            Assert.Equal(2, played.Count);
            RegionExited exited = Assert.IsType<RegionExited>(played[1]);
            Assert.Equal("region-2", exited.RegionGuid);
            replayClock.Time = 500f;
            // Nothing more plays, however late: the undone message and the one published after
            // Stopped were never recorded.
            player.Update();
            Assert.Equal(2, played.Count);
        }

        [Serializable]
        private class ForeignPayload
        {
            /// <summary>
            /// Set only by the OnDeserialized callback, so it shows whether an instance of this
            /// type was actually rebuilt.
            /// </summary>
            public static bool Built;

            [System.Runtime.Serialization.OnDeserialized]
            private void Done(System.Runtime.Serialization.StreamingContext context)
            {
                Built = true;
            }
        }

        [Fact]
        public void BinaryRecordingPlaysBackItsOwnFilesAndRefusesOtherTypes()
        {
            string dir = TempDir();
            MessageRecorder recorder = new MessageRecorder(new MessageCenter(), new Clock());
            // Recording is stopped immediately, so the recorder's own binary file holds no
            // messages yet still plays back without error.
            recorder.RecordToNamedFile(dir, "session", SerializationFormat.Binary);
            recorder.SetRecordingState(MessageRecorder.RecordingState.Stopped);
            string file = Path.Combine(dir, "session.bin");
            string foreign = Path.Combine(dir, "foreign.bin");
            using (Stream stream = File.Open(foreign, FileMode.Create))
            {
                // Writes a file whose payload is a type the recorder does not use, through
                // BinaryFormatter.
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new ForeignPayload());
            }

            MessageRecorder player = new MessageRecorder(new MessageCenter(), new Clock());
            player.PlaybackFromNamedFile(file);
            ForeignPayload.Built = false;
            // The foreign file is refused with a SerializationException, and Built stays false, so
            // no ForeignPayload was constructed.
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => player.PlaybackFromNamedFile(foreign));
            Assert.False(ForeignPayload.Built);
        }

        // ---- 11. Stores ----

        [Fact]
        public void StoresKeepTheirValuesAcrossAReload()
        {
            // The name "Tags" shows up in the message of a failed lookup.
            DictionaryStore<TagSet> store = new DictionaryStore<TagSet>("Tags");
            store.Add("pilot", new TagSet("a"));
            // GetOrCreate stores a new set on first use and returns that same instance afterward,
            // so the "b" added here is still there.
            store.GetOrCreate("mech").Add("b");
            Assert.True(store.GetOrCreate("mech").Contains("b"));
            Assert.Equal(2, store.Count);
            Assert.True(store.Remove("pilot"));
            TagSet missing;
            Assert.False(store.TryGet("pilot", out missing));
            // Get on a missing key throws KeyNotFoundException with the store's name in quotes.
            KeyNotFoundException notFound = Assert.Throws<KeyNotFoundException>(() => store.Get("pilot"));
            Assert.Contains("'Tags'", notFound.Message);

            string path = Path.Combine(TempDir(), "store.bin");
            List<string> events = new List<string>();
            // Save and Load report through these callbacks after the call returns, so the events
            // list is locked and the test waits with SpinUntil.
            DictionaryFileStore fileStore = new DictionaryFileStore(path, ok => { lock (events) events.Add("saved " + ok); }, ok => { lock (events) events.Add("loaded " + ok); });
            fileStore.SetInt("level", 7);
            fileStore.SetFloat("volume", 0.25f);
            fileStore.SetBool("tutorial", true);
            fileStore.SetString("name", "Ace");
            fileStore.SetByteArray("blob", new byte[] { 1, 2, 3 });
            fileStore.Save();
            Assert.True(SpinWait.SpinUntil(() => { lock (events) return events.Contains("saved True"); }, 5000));
            fileStore.SetInt("level", 8);
            fileStore.Save();
            // The second save must also report success; the reload below then expects level 8 from
            // it.
            Assert.True(SpinWait.SpinUntil(() => { lock (events) return events.Count(e => e == "saved True") == 2; }, 5000));

            DictionaryFileStore reloaded = new DictionaryFileStore(path, null, ok => { lock (events) events.Add("reloaded " + ok); });
            // Before Load, values fall back to the defaults passed in.
            Assert.Equal(0, reloaded.GetInt("level", 0));
            reloaded.Load();
            Assert.True(SpinWait.SpinUntil(() => reloaded.Loaded, 5000));
            Assert.Equal(8, reloaded.GetInt("level", 0));
            Assert.Equal(0.25f, reloaded.GetFloat("volume", 0f));
            Assert.True(reloaded.GetBool("tutorial", false));
            Assert.Equal("Ace", reloaded.GetString("name", null));
            Assert.Equal(new byte[] { 1, 2, 3 }, reloaded.GetByteArray("blob", null));
            // "name" holds a string, so GetInt falls back to the default -1.
            Assert.Equal(-1, reloaded.GetInt("name", -1));

            // A file that is not a store loads empty and is moved aside.
            File.WriteAllText(path, "not a store");
            DictionaryFileStore corrupt = new DictionaryFileStore(path, null, null);
            corrupt.SetInt("stale", 1);
            // A value set before Load is discarded when the file turns out not to be a store.
            corrupt.Load();
            Assert.True(SpinWait.SpinUntil(() => corrupt.Loaded, 5000));
            Assert.False(corrupt.HasKey("stale"));
            // The bad file is renamed with ".corrupt" appended, and the original path no longer
            // exists.
            Assert.True(File.Exists(path + ".corrupt"));
            Assert.False(File.Exists(path));

            Engine.Reset();
            // PlayerPrefsStore works under persistentDataPath, pointed here at a fresh temp
            // directory.
            Application.persistentDataPath = TempDir();
            PlayerPrefsStore prefs = new PlayerPrefsStore();
            prefs.SetInt("difficulty", 3);
            prefs.SetBool("subtitles", true);
            prefs.SetByteArray("layout", new byte[] { 9, 8 });
            prefs.SetString("callsign", "Ace");
            prefs.Save();
            prefs.SetString("unsaved", "gone");
            // Engine.Reset between saving and rereading, so only values written by Save survive
            // and "unsaved" does not.
            Engine.Reset();
            PlayerPrefsStore reread = new PlayerPrefsStore();
            Assert.Equal(3, reread.GetInt("difficulty", 0));
            Assert.True(reread.GetBool("subtitles", false));
            Assert.Equal(new byte[] { 9, 8 }, reread.GetByteArray("layout", null));
            Assert.Equal("Ace", reread.GetString("callsign", null));
            Assert.False(reread.HasKey("unsaved"));
            // Setting a string to null removes the key.
            reread.SetString("callsign", null);
            Assert.False(reread.HasKey("callsign"));
        }

        // ---- 12. Logging ----

        [Fact]
        public void LoggerLevelsFilterMessagesAndNamedLoggersAreShared()
        {
            // Named loggers are shared: the second call returns the first instance, and it keeps
            // the Warning level given first, not Debug.
            ILog quiet = ZENVORIA.Logging.Logger.GetLogger("FrameworkTests.Quiet", LogLevel.Warning);
            ILog same = ZENVORIA.Logging.Logger.GetLogger("FrameworkTests.Quiet", LogLevel.Debug);
            ILog chatty = ZENVORIA.Logging.Logger.GetLogger("FrameworkTests.Chatty", LogLevel.Debug);
            Assert.Same(quiet, same);
            LogLevel level;
            Assert.True(ZENVORIA.Logging.Logger.GetLoggerLevel("FrameworkTests.Quiet", out level));
            Assert.Equal(LogLevel.Warning, level);
            Assert.False(ZENVORIA.Logging.Logger.GetLoggerLevel("FrameworkTests.Nobody", out level));
            // IsLogEnabled is false at Warning level, so that logger's Log call is dropped.
            Assert.False(same.IsLogEnabled);
            Assert.True(chatty.IsDebugEnabled);

            List<string> log = CaptureLog(() =>
            {
                same.LogDebug("q-debug");
                same.Log("q-log");
                same.LogWarning("q-warning");
                same.LogError("q-error");
                chatty.LogDebug("c-debug");
                chatty.Log("c-log");
            });
            // The quiet logger drops debug and plain log messages. Debug messages that pass come
            // through as Unity's Log type. Every line carries the logger name in brackets.
            Assert.Equal(new[]
            {
                "Warning:[FrameworkTests.Quiet] q-warning",
                "Error:[FrameworkTests.Quiet] q-error",
                "Log:[FrameworkTests.Chatty] c-debug",
                "Log:[FrameworkTests.Chatty] c-log"
            }, log);

            string file = Path.Combine(TempDir(), "chatty.log");
            ZENVORIA.Logging.Logger.AddFileAppender("FrameworkTests.Chatty", file);
            // The global switch is static, so it is restored in finally even if the assertion
            // fails.
            ZENVORIA.Logging.Logger.IsLogging = false;
            try
            {
                Assert.Empty(CaptureLog(() => chatty.LogError("silenced")));
            }
            finally
            {
                ZENVORIA.Logging.Logger.IsLogging = true;
            }
            // Only this warning reaches the file: the error logged while logging was off was not
            // written there either.
            chatty.LogWarning("to file");
            string[] lines = File.ReadAllLines(file);
            Assert.Single(lines);
            // Only the end of the line is checked, the level, the bracketed name and the message,
            // so any prefix before them is ignored.
            Assert.EndsWith("Warning [FrameworkTests.Chatty] to file", lines[0]);
        }
    }
}
