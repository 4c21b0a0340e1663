/*
 * Exercises the game's data layer end to end. Most tests start the game, take its DataManager and
 * run engine frames through RunFrames until a callback or MessageCenter message reports
 * completion. LoadMech wraps that loop for one MechDef request, and it also drives a second
 * DataManager that the game loop does not update. Other tests build inputs in temporary folders,
 * such as edited def JSON, PNG and DDS files or manifest CSVs. They register these through a
 * VersionManifestAddendum or by repointing Application.streamingAssetsPath, so files are written
 * and registered before anything is requested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BattleTech;
using BattleTech.Data;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using ZENVORIA.Collections;

namespace Game.Tests
{
    /// <summary>
    /// The data layer as the game joins it: GameInstance's DataManager reading the shipped
    /// manifest, the metadata database built from the shipped schema, textures and the def hash.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Ids of two shipped mechs; the tag queries below rely on the scout carrying unit_light
        /// and the trooper not carrying it.
        /// </summary>
        private const string Scout = "mechdef_scout_SC-1";
        private const string Trooper = "mechdef_trooper_TR-1";

        private static TagSet Tags(params string[] tags)
        {
            return new TagSet(tags);
        }

        /// <summary>
        /// The DataManager owned by the running game instance, which each engine frame updates, so
        /// StartTests.StartGame must have run first.
        /// </summary>
        private static DataManager GameData()
        {
            return UnityGameInstance.BattleTechGame.DataManager;
        }

        /// <summary>
        /// Runs frames (the game instance updates its DataManager each frame) until done.
        /// </summary>
        private static void RunFrames(Func<bool> done, DataManager other = null, int maxFrames = 100000)
        {
            // The condition is checked before each frame, so a condition that is already true runs
            // no frame at all, and a hung load stops after maxFrames instead of hanging the run.
            for (int i = 0; i < maxFrames && !done(); i++)
            {
                // A DataManager created by the test is not updated by the game loop, so it is
                // advanced by hand with a fixed step of 0.02 before each engine frame.
                if (other != null) other.Update(0.02f);
                Engine.Frame();
            }
            // Checked again after the loop so that running out of frames fails the test with this
            // message rather than returning with the work unfinished.
            Assert.True(done(), "timed out waiting for the data manager");
        }

        /// <summary>
        /// Requests one MechDef and waits until the completion message for that id arrives or the
        /// error callback fires, then returns the def from the manager's MechDefs store; pass the
        /// manager itself as driven when the game loop does not update it.
        /// </summary>
        private static MechDef LoadMech(DataManager dataManager, string id, DataManager driven = null)
        {
            bool complete = false;
            ReceiveMessageCenterMessage onComplete = message =>
            {
                // Completion messages for other types or other ids are ignored, so the completion
                // of any other request does not end the wait.
                DataManagerRequestCompleteMessage<MechDef> done = message as DataManagerRequestCompleteMessage<MechDef>;
                if (done != null && done.ResourceId == id) complete = true;
            };
            dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, onComplete);
            string failure = null;
            dataManager.RequestResource(BattleTechResourceType.MechDef, id, null, error => failure = error);
            RunFrames(() => complete || failure != null, driven);
            // The subscriber is removed before the asserts so a failed load leaves no handler
            // behind on a MessageCenter that later calls reuse.
            dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage, onComplete);
            // Any error fails the test here, so a caller that gets a return value always gets a
            // def that finished loading.
            Assert.Null(failure);
            return dataManager.MechDefs.Get(id);
        }

        [Fact]
        public void MechDefLoadsWithItsChassisComponentsAndAmmoAndAnUnknownIdFails()
        {
            StartTests.StartGame();
            DataManager dataManager = GameData();

            MechDef mech = LoadMech(dataManager, Scout);

            Assert.Equal(Scout, mech.Description.Id);
            Assert.NotNull(mech.Chassis);
            Assert.Equal("chassisdef_scout_SC-1", mech.Chassis.Description.Id);
            Assert.Equal(30f, mech.Chassis.Tonnage);
            // Every inventory item must have its component def resolved, which shows the parts
            // were loaded along with the mech.
            Assert.All(mech.Inventory, c => Assert.NotNull(c.Def));
            Assert.Equal("weapondef_laser_medium", mech.Inventory[0].Def.Description.Id);
            // Single requires exactly one ammunition box in the scout's inventory, and its Ammo
            // reference must be resolved as well.
            AmmunitionBoxDef box = mech.Inventory.Select(c => c.Def).OfType<AmmunitionBoxDef>().Single();
            Assert.NotNull(box.Ammo);
            Assert.Equal("ammunitiondef_missile_short", box.Ammo.Description.Id);
            Assert.True(dataManager.JumpJetDefs.Exists("jumpjetdef_standard"));

            string failure = null;
            bool loadEnded = false;
            // Records that the manager reported its loading as finished; the test waits for this
            // as well as for the error so that IsLoading can be checked afterwards.
            dataManager.MessageCenter.AddFiniteSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, m => { loadEnded = true; return true; });
            string joined = null;
            dataManager.RequestResource(BattleTechResourceType.MechDef, "mechdef_nosuch", null, error => failure = error);
            // A second request for the same missing id while the first is still pending; the
            // assert below requires both callbacks to receive the same error text.
            dataManager.RequestResource(BattleTechResourceType.MechDef, "mechdef_nosuch", null, error => joined = error);
            RunFrames(() => failure != null && loadEnded);
            Assert.Contains("mechdef_nosuch", failure);
            Assert.Equal(failure, joined);
            Assert.False(dataManager.Exists(BattleTechResourceType.MechDef, "mechdef_nosuch"));
            // After a failed request the manager must not be left in the loading state.
            Assert.False(dataManager.IsLoading);
        }

        [Fact]
        public void MechDefWithAMissingPartFailsInsteadOfWaitingForever()
        {
            StartTests.StartGame();
            DataManager dataManager = GameData();
            // The broken def is built from the shipped scout JSON: its id is renamed and one
            // component id is replaced by one that no manifest entry has, then it is registered
            // through an addendum under the new id.
            string dir = Directory.CreateTempSubdirectory("broken-mech").FullName;
            string json = File.ReadAllText(dataManager.ResourceLocator.EntryByID(Scout, BattleTechResourceType.MechDef).FilePath)
                .Replace("\"" + Scout + "\"", "\"mechdef_broken\"").Replace("weapondef_missile_short", "weapondef_nosuch");
            string path = Path.Combine(dir, "mechdef_broken.json");
            File.WriteAllText(path, json);
            VersionManifestAddendum addendum = new VersionManifestAddendum("broken");
            addendum.AddOrUpdate("mechdef_broken", path, "MechDef", DateTime.UtcNow);
            dataManager.ResourceLocator.AddAddendum(addendum);

            string failure = null;
            bool loadEnded = false;
            dataManager.MessageCenter.AddFiniteSubscriber(MessageCenterMessageType.DataManagerLoadCompleteMessage, m => { loadEnded = true; return true; });
            dataManager.RequestResource(BattleTechResourceType.MechDef, "mechdef_broken", null, error => failure = error);
            // The lower limit of 5000 frames makes a load that is stuck on the missing component
            // fail the test quickly.
            RunFrames(() => failure != null && loadEnded, null, 5000);

            Assert.Contains("mechdef_broken", failure);
            Assert.False(dataManager.Exists(BattleTechResourceType.MechDef, "mechdef_broken"));
            // The chassis that the broken mech shares with the scout stays loaded even though the
            // mech itself failed.
            Assert.True(dataManager.Exists(BattleTechResourceType.ChassisDef, "chassisdef_scout_SC-1"));
            Assert.False(dataManager.IsLoading);
        }

        [Fact]
        public void ExistsGetAndGetObjectOfTypeFindLoadedDefsAndClearDropsThem()
        {
            StartTests.StartGame();
            DataManager dataManager = GameData();
            LoadMech(dataManager, Trooper);

            Assert.True(dataManager.Exists(BattleTechResourceType.MechDef, Trooper));
            Assert.True(dataManager.Exists(BattleTechResourceType.ChassisDef, "chassisdef_trooper_TR-1"));
            Assert.False(dataManager.Exists(BattleTechResourceType.MechDef, "mechdef_nosuch"));
            // Lookups are per resource type: the trooper's mech id is not found under ChassisDef.
            Assert.False(dataManager.Exists(BattleTechResourceType.ChassisDef, Trooper));
            // Get and GetObjectOfType must return the very instance held in MechDefs, not a copy.
            Assert.Same(dataManager.MechDefs.Get(Trooper), dataManager.Get(BattleTechResourceType.MechDef, Trooper));
            Assert.Same(dataManager.MechDefs.Get(Trooper), dataManager.GetObjectOfType<MechDef>(Trooper, BattleTechResourceType.MechDef));
            Assert.Null(dataManager.GetObjectOfType<MechDef>("mechdef_nosuch", BattleTechResourceType.MechDef));
            // Asking for a ChassisDef where a MechDef is stored throws, and xUnit's Throws matches
            // the exact type System.Exception, not a subclass.
            Assert.Throws<Exception>(() => dataManager.GetObjectOfType<ChassisDef>(Trooper, BattleTechResourceType.MechDef));

            // With these arguments Clear drops both the mech and its chassis, as the asserts below
            // check.
            dataManager.Clear(true, false, false);

            Assert.False(dataManager.Exists(BattleTechResourceType.MechDef, Trooper));
            Assert.False(dataManager.Exists(BattleTechResourceType.ChassisDef, "chassisdef_trooper_TR-1"));
            Assert.Null(dataManager.Get(BattleTechResourceType.MechDef, Trooper));
        }

        [Fact]
        public void BinaryCacheWritesALoadedDefAndANewDataManagerReadsItBack()
        {
            StartTests.StartGame();
            DataManager dataManager = GameData();
            // Caching is switched on before the load so the loaded def gets written to the file at
            // DataManager.BINARY_CACHE_PATH.
            dataManager.SetCaching(true);
            MechDef loaded = LoadMech(dataManager, Scout);
            // The store writes and reads its file on the thread pool.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(DataManager.BINARY_CACHE_PATH), 10000));

            // A copy of the shipped data without the mech's file: the second manager can only
            // find the mech in the cache.
            string shipped = Application.streamingAssetsPath;
            // Every shipped file is copied under the same relative path, so the deleted mech JSON
            // is the only difference from the shipped data.
            string copy = Directory.CreateTempSubdirectory("data-copy").FullName;
            foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(copy, Path.GetRelativePath(shipped, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            File.Delete(Path.Combine(copy, "data", "mech", Scout + ".json"));
            // Managers created after this line read from the copy.
            Application.streamingAssetsPath = copy;

            // The game loop does not update this manager, so it is passed to LoadMech below as the
            // manager to drive.
            DataManager reader = new DataManager(new MessageCenter(), true);
            // The private field named cache is read by reflection to wait until the store has
            // loaded its file; renaming that field breaks this test.
            DictionaryFileStore store = (DictionaryFileStore)typeof(DataManager).GetField("cache", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(reader);
            Assert.True(SpinWait.SpinUntil(() => store.Loaded, 10000));
            MechDef cached = LoadMech(reader, Scout, reader);

            // A different instance with equal fields: the def was rebuilt from the cache, not
            // shared with the first manager.
            Assert.NotSame(loaded, cached);
            Assert.Equal(loaded.Description.Name, cached.Description.Name);
            Assert.Equal(loaded.Description.Cost, cached.Description.Cost);
            Assert.Equal(loaded.ChassisID, cached.ChassisID);
            // Tags are sorted before comparing, and the inventory is compared as strings of the
            // component id, an @ sign and the mounted location.
            Assert.Equal(loaded.MechTags.OrderBy(t => t), cached.MechTags.OrderBy(t => t));
            Assert.Equal(loaded.Inventory.Select(c => c.ComponentDefID + "@" + c.MountedLocation), cached.Inventory.Select(c => c.ComponentDefID + "@" + c.MountedLocation));
            Assert.Equal(loaded.Locations.Select(l => l.AssignedArmor), cached.Locations.Select(l => l.AssignedArmor));
            Assert.NotNull(cached.Chassis);

            // A newer version in the manifest makes the cached copy stale: it is not used.
            string manifest = Path.Combine(copy, "VersionManifest.csv");
            // Changes the mech's version column in the copied manifest from 1 to 2, so the cached
            // entry no longer matches the manifest.
            File.WriteAllText(manifest, File.ReadAllText(manifest).Replace("data/mech/" + Scout + ".json,1,", "data/mech/" + Scout + ".json,2,"));
            // A third manager reads the edited manifest and the same cache file.
            DataManager stale = new DataManager(new MessageCenter(), true);
            store = (DictionaryFileStore)typeof(DataManager).GetField("cache", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stale);
            Assert.True(SpinWait.SpinUntil(() => store.Loaded, 10000));
            string failure = null;
            stale.RequestResource(BattleTechResourceType.MechDef, Scout, null, error => failure = error);
            // With the JSON deleted and the cache entry rejected, the request has no source left
            // and must end in the error callback.
            RunFrames(() => failure != null, stale);
            Assert.False(stale.Exists(BattleTechResourceType.MechDef, Scout));
        }

        [Fact]
        public void MetadataDatabaseHoldsTheShippedDefsAndFindsThemByRequiredAndExcludedTags()
        {
            StartTests.StartGame();
            BattleTechResourceLocator locator = GameData().ResourceLocator;
            // A new database built from the shipped schema; the using block disposes it at the
            // end.
            using (MetadataDatabase mdd = new MetadataDatabase())
            {
                // For every MechDef in the manifest, the unit row's tag set must hold exactly the
                // def's MechTags; both sides are sorted so order does not matter.
                foreach (VersionManifestEntry entry in locator.AllEntriesOfResource(BattleTechResourceType.MechDef))
                {
                    MechDef def = new MechDef();
                    def.FromJSON(File.ReadAllText(entry.FilePath));
                    UnitDef_MDD row = mdd.GetUnitDefByUnitDefID(entry.Id);
                    Assert.True(row != null, "no unit row for " + entry.Id);
                    Assert.Equal(UnitType.Mech, row.UnitType);
                    Assert.Equal(def.MechTags.OrderBy(t => t), mdd.GetTagSetTagsForSet(row.TagSetID).Select(t => t.TagName).OrderBy(t => t));
                }
                foreach (VersionManifestEntry entry in locator.AllEntriesOfResource(BattleTechResourceType.PilotDef))
                {
                    PilotDef def = new PilotDef();
                    def.FromJSON(File.ReadAllText(entry.FilePath));
                    PilotDef_MDD row = mdd.GetPilotDefByPilotDefID(entry.Id);
                    Assert.True(row != null, "no pilot row for " + entry.Id);
                    Assert.Equal(def.PilotTags.OrderBy(t => t), mdd.GetTagSetTagsForSet(row.TagSetID).Select(t => t.TagName).OrderBy(t => t));
                }
                foreach (VersionManifestEntry entry in locator.AllEntriesOfResource(BattleTechResourceType.LanceDef))
                {
                    // Lance rows are only checked for presence with a parameterized SQL query, not
                    // for their tags.
                    Assert.True(mdd.Query<LanceDef_MDD>("SELECT * FROM LanceDef WHERE LanceDefID=@Id", new { Id = entry.Id }).Any(), "no lance row for " + entry.Id);
                }

                // The first TagSet holds the required tags and the second the excluded ones: here,
                // unit mechs without unit_light.
                List<string> notLight = mdd.GetMatchingUnitDefs(Tags("unit_mech"), Tags("unit_light")).Select(u => u.UnitDefID).ToList();
                Assert.Contains(Trooper, notLight);
                Assert.DoesNotContain(Scout, notLight);
                // UNIT_MECH in upper case still finds the scout, so the match does not depend on
                // the case of the tag.
                List<string> light = mdd.GetMatchingUnitDefs(new TagSet("UNIT_MECH", "unit_light"), new TagSet()).Select(u => u.UnitDefID).ToList();
                Assert.Contains(Scout, light);
                Assert.DoesNotContain(Trooper, light);
                // One unknown required tag empties the result: every required tag has to be
                // present.
                Assert.Empty(mdd.GetMatchingUnitDefs(new TagSet("unit_mech", "unit_nosuchtag"), new TagSet()));

                // Requires pilot_veteran and excludes pilot_brawler; the three asserts depend on
                // the shipped pilot tags.
                List<string> veterans = mdd.GetMatchingPilotDefs(Tags("pilot_veteran"), Tags("pilot_brawler")).Select(p => p.PilotDefID).ToList();
                Assert.Contains("pilotdef_ace", veterans);
                Assert.DoesNotContain("pilotdef_veteran", veterans);
                Assert.DoesNotContain("pilotdef_rookie", veterans);

                Assert.Contains("lancedef_training", mdd.GetMatchingLanceDefs(Tags("lance_training"), new TagSet()).Select(l => l.LanceDefID));
                // With no required tags and lance_training excluded, the training lance is left
                // out.
                Assert.DoesNotContain("lancedef_training", mdd.GetMatchingLanceDefs(new TagSet(), Tags("lance_training")).Select(l => l.LanceDefID));
            }
        }

        [Fact]
        public void MetadataDatabaseGetsOrCreatesRowsOnce()
        {
            StartTests.StartGame();
            using (MetadataDatabase mdd = new MetadataDatabase())
            {
                // Called twice with the same id, it must return matching rows and leave a single
                // WeaponDef row.
                WeaponDef_MDD created = mdd.GetOrCreateWeaponDef("weapondef_made_here");
                WeaponDef_MDD again = mdd.GetOrCreateWeaponDef("weapondef_made_here");
                Assert.Equal(created.WeaponCategoryID, again.WeaponCategoryID);
                Assert.Single(mdd.Query<WeaponDef_MDD>("SELECT * FROM WeaponDef WHERE WeaponDefID=@Id", new { Id = "weapondef_made_here" }));
                // Creating the weapon also creates its category row under the NotSet name, and
                // only once.
                Assert.Equal(1, mdd.Query<long>("SELECT COUNT(*) FROM WeaponCategory WHERE Name=@Name", new { Name = WeaponCategory.NotSet.ToString() }).Single());

                EventDef_MDD eventDef = mdd.GetOrCreateEventDef("event_made_here");
                EventDef_MDD eventAgain = mdd.GetOrCreateEventDef("event_made_here");
                // The second call returns the existing event with the same requirement list, and
                // that list must exist in the database.
                Assert.Equal(eventDef.RequirementListID, eventAgain.RequirementListID);
                Assert.NotNull(mdd.GetRequirementList(eventDef.RequirementListID));
                Assert.Single(mdd.Query<string>("SELECT EventDefID FROM EventDef WHERE EventDefID=@Id", new { Id = "event_made_here" }));

                UnitDef_MDD unit = mdd.GetOrCreateUnit("mechdef_made_here", UnitType.Mech);
                // Tags written to the new unit's tag set are visible to the tag query at once, and
                // unit_assault then matches this unit alone.
                mdd.UpdateTagSet(unit.TagSetID, new TagSet("unit_mech", "unit_assault"));
                Assert.Equal("mechdef_made_here", Assert.Single(mdd.GetMatchingUnitDefs(Tags("unit_assault"), new TagSet())).UnitDefID);
                // A lookup that does not create: an unknown tag gives null.
                Assert.Null(mdd.GetTagIfExists("unit_nosuchtag"));
            }
        }

        [Fact]
        public void TextureManagerLoadsAPngAtItsSizeAndReportsAMissingFile()
        {
            StartTests.StartGame();
            DataManager dataManager = GameData();
            string dir = Directory.CreateTempSubdirectory("textures").FullName;
            // A 5 by 3 texture encoded to PNG gives known dimensions to check after loading.
            Texture2D source = new Texture2D(5, 3);
            string png = Path.Combine(dir, "picture.png");
            File.WriteAllBytes(png, source.EncodeToPNG());
            // This path is registered, but no file is ever written there, so its request must
            // fail.
            string text = Path.Combine(dir, "missing.png");
            VersionManifestAddendum addendum = new VersionManifestAddendum("test_textures");
            addendum.AddOrUpdate("tex_picture", png, "Texture2D", DateTime.UtcNow);
            addendum.AddOrUpdate("tex_notes", text, "Texture2D", DateTime.UtcNow);
            dataManager.ResourceLocator.AddAddendum(addendum);

            Texture2D loaded = null;
            string error = null;
            dataManager.TextureManager.RequestTexture("tex_picture", t => loaded = t, e => error = e);
            RunFrames(() => loaded != null || error != null);
            Assert.Null(error);
            Assert.Equal(5, loaded.width);
            Assert.Equal(3, loaded.height);
            // The manager keeps the loaded texture and hands back the same instance.
            Assert.Same(loaded, dataManager.TextureManager.GetLoadedTexture("tex_picture"));

            Texture2D wrong = null;
            dataManager.TextureManager.RequestTexture("tex_notes", t => wrong = t, e => error = e);
            // error was still null after the first load, so it now holds this request's failure.
            RunFrames(() => wrong != null || error != null);
            Assert.Null(wrong);
            Assert.Contains("tex_notes", error);
            // A texture that failed to load is not kept in the manager.
            Assert.False(dataManager.TextureManager.Contains("tex_notes"));
        }

        [Fact]
        public void ATextureThatFailsToDecodeDoesNotHoldUpTheNextLoad()
        {
            StartTests.StartGame();
            DataManager dataManager = GameData();
            string dir = Directory.CreateTempSubdirectory("textures").FullName;
            // 128 bytes, all zero apart from the one set below.
            byte[] dds = new byte[128];
            dds[4] = 124;   // a DDS header, of neither DXT1 nor DXT5
            string bad = Path.Combine(dir, "bad.dds");
            File.WriteAllBytes(bad, dds);
            string png = Path.Combine(dir, "picture.png");
            File.WriteAllBytes(png, new Texture2D(5, 3).EncodeToPNG());
            VersionManifestAddendum addendum = new VersionManifestAddendum("test_bad_texture");
            addendum.AddOrUpdate("tex_bad", bad, "Texture2D", DateTime.UtcNow);
            addendum.AddOrUpdate("tex_after", png, "Texture2D", DateTime.UtcNow);
            dataManager.ResourceLocator.AddAddendum(addendum);

            Texture2D loaded = null;
            // Requested with no callbacks, so the test only sees its effect on the request that
            // follows.
            dataManager.TextureManager.RequestTexture("tex_bad", null, null);
            dataManager.TextureManager.RequestTexture("tex_after", t => loaded = t, null);
            // If the failed decode stalled the queue, the PNG would not arrive within 1000 frames.
            RunFrames(() => loaded != null, null, 1000);

            Assert.Equal(5, loaded.width);
            // The texture that could not be decoded is not kept.
            Assert.False(dataManager.TextureManager.Contains("tex_bad"));
        }

        [Fact]
        public void VersionManifestAddendumOverridesAnEntryOfTheManifest()
        {
            // This test does not start the game: Engine.Reset clears global state, and the
            // manifest is written into a new streaming assets folder.
            Engine.Reset();
            string root = Directory.CreateTempSubdirectory("manifest").FullName;
            Application.streamingAssetsPath = root;
            // Column header shared by the manifest and the addendum file.
            string header = "id,type,path,version,addedOn,updatedOn,removedOn,assetBundleName,assetBundlePersistent,assetBundleCRC,addendum";
            File.WriteAllLines(Path.Combine(root, "VersionManifest.csv"), new[]
            {
                header,
                "mechdef_a,MechDef,data/mech/mechdef_a.json,1,2026-01-01T00:00:00Z,2026-01-01T00:00:00Z,,,False,0,False",
                "mechdef_b,MechDef,data/mech/mechdef_b.json,1,2026-01-01T00:00:00Z,2026-01-01T00:00:00Z,,,False,0,False",
                "patch,MechDef,patch/patch.csv,1,2026-01-01T00:00:00Z,2026-01-01T00:00:00Z,,,False,0,True",
            });
            // The addendum file starts with its name line, then the same header, then entries that
            // take precedence over those of the manifest.
            Directory.CreateDirectory(Path.Combine(root, "patch"));
            File.WriteAllLines(Path.Combine(root, "patch", "patch.csv"), new[]
            {
                "patch",
                header,
                "mechdef_b,MechDef,patch/mech/mechdef_b.json,2,2026-01-01T00:00:00Z,2026-02-01T00:00:00Z,,,False,0,False",
                "weapondef_c,WeaponDef,patch/weapon/weapondef_c.json,1,2026-01-01T00:00:00Z,2026-01-01T00:00:00Z,,,False,0,False",
            });

            // The locator is built after the files exist, and the paths of its entries are joined
            // to the streaming assets root.
            BattleTechResourceLocator locator = new BattleTechResourceLocator();

            Assert.Equal(Path.Combine(root, "data/mech/mechdef_a.json"), locator.EntryByID("mechdef_a", BattleTechResourceType.MechDef).FilePath);
            VersionManifestEntry overridden = locator.EntryByID("mechdef_b", BattleTechResourceType.MechDef);
            Assert.Equal(Path.Combine(root, "patch/mech/mechdef_b.json"), overridden.FilePath);
            Assert.Equal(2, overridden.Version);
            // Two MechDefs: the overridden mechdef_b replaces its manifest entry rather than
            // adding a second one, and the addendum row itself is not counted.
            Assert.Equal(2, locator.AllEntriesOfResource(BattleTechResourceType.MechDef).Length);
            Assert.NotNull(locator.EntryByID("weapondef_c", BattleTechResourceType.WeaponDef));
            // The row marked as an addendum is not a resource entry; it is reached by its name
            // instead.
            Assert.Null(locator.EntryByID("patch", BattleTechResourceType.MechDef));
            Assert.NotNull(locator.GetAddendumByName("patch"));
        }

        [Fact]
        public void DefHashChangesWhenADefChanges()
        {
            Engine.Reset();
            string root = Directory.CreateTempSubdirectory("hash").FullName;
            // Copies the repository's shipped data into a temporary folder, so the edit below does
            // not touch the real files.
            string shipped = Path.Combine(StartTests.RepoRoot(), "src", "StreamingAssets");
            foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(root, Path.GetRelativePath(shipped, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            Application.streamingAssetsPath = root;
            // Both paths point at the copy, so the key file written below is found whichever of
            // the two the hash reads it from.
            Application.persistentDataPath = root;
            // Clears the key environment variable so it cannot supply the key during this test.
            Environment.SetEnvironmentVariable(DataManager.SECRET_KEY_ENVIRONMENT_VARIABLE, null);

            string before = DataManager.GetMPDefHash();
            // The hash is stable across calls on unchanged files.
            Assert.Equal(before, DataManager.GetMPDefHash());
            // The MechDef-only data hash differs from the multiplayer def hash of the same folder.
            Assert.NotEqual(before, DataManager.GetDataHash(BattleTechResourceType.MechDef));

            string weapon = Path.Combine(root, "data", "weapon", "weapondef_laser_medium.json");
            // Changing the text of one weapon def must change the combined hash.
            File.WriteAllText(weapon, File.ReadAllText(weapon).Replace("Medium", "Heavy"));
            string afterEdit = DataManager.GetMPDefHash();
            Assert.NotEqual(before, afterEdit);

            // The key is a setting: another key gives another hash of the same files.
            File.WriteAllText(Path.Combine(root, DataManager.SECRET_KEY_FILE_NAME), "another key");
            Assert.NotEqual(afterEdit, DataManager.GetMPDefHash());
        }
    }
}
