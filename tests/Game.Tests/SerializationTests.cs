/*
 * Checks the game's save and serialization stack: contract objects through Serializer, the signed
 * block format of SaveBlock, and the game instance's SaveManager and ProfileManager writing,
 * listing, loading, pruning and migrating files under Application.persistentDataPath. These
 * managers work asynchronously and report through the game's MessageCenter, so RunUntilMessage
 * subscribes, starts the operation and runs engine frames until the matching message arrives.
 * NewRepairOrder and NewCampaignSave build a parent work order with one child and a campaign save
 * around it, giving parent links and tags to check after a round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using BattleTech;
using BattleTech.Data;
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Save;
using BattleTech.Save.Core;
using BattleTech.Save.Profiles;
using BattleTech.Save.SaveGameStructure;
using BattleTech.Save.SaveGameStructure.Messages;
using BattleTech.Save.SimGameStructure;
using BattleTech.Serialization;
using BattleTech.Serialization.Utility;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using ZENVORIA.Collections;

namespace Game.Tests
{
    /// <summary>
    /// Contract serialization, save blocks, the game's save slots, profiles and data migration,
    /// through the GameInstance's own SaveManager and ProfileManager.
    /// </summary>
    public class SerializationTests
    {
        /// <summary>
        /// A repair order with one structure sub-entry; after a round trip, the child's Parent must
        /// point back at the restored parent.
        /// </summary>
        private static WorkOrderEntry_MechLab NewRepairOrder()
        {
            WorkOrderEntry_MechLab parent = new WorkOrderEntry_MechLab(WorkOrderType.MechLabMechRepair, "repair-1", "Repair", "mech-7", 40, "Repairs done");
            parent.SetGuid("guid-parent");
            WorkOrderEntry_RepairMechStructure structure = new WorkOrderEntry_RepairMechStructure("repair-1-ct", "Structure", "mech-7", 25, ChassisLocations.CenterTorso, 12, 3000);
            structure.SetGuid("guid-child");
            parent.AddSubEntry(structure);
            return parent;
        }

        /// <summary>
        /// A campaign save for one instance GUID; its day shows up as the instance Duration in
        /// listings, and the reason decides which slot group it lands in.
        /// </summary>
        private static GameInstanceSave NewCampaignSave(string instanceGUID, SaveReason reason, int day)
        {
            SimGameSave sim = new SimGameSave(instanceGUID);
            sim.Day = day;
            sim.CompanyTags = new TagSet("company_start", "difficulty_hard");
            sim.MechLabQueue.Add(NewRepairOrder());
            return new GameInstanceSave(instanceGUID, reason, sim, null);
        }

        /// <summary>Runs frames until the message of the type arrives on the game's MessageCenter.</summary>
        internal static T RunUntilMessage<T>(MessageCenterMessageType type, Func<int> start, Func<T, bool> accept = null) where T : MessageCenterMessage
        {
            MessageCenter center = UnityGameInstance.BattleTechGame.MessageCenter;
            T received = null;
            ReceiveMessageCenterMessage handler = m =>
            {
                T typed = m as T;
                // Only the first accepted message is kept; accept lets callers filter by request
                // id when several operations publish the same message type.
                if (received == null && typed != null && (accept == null || accept(typed)))
                {
                    received = typed;
                }
            };
            // The subscription comes before start, so a message published while start runs is not
            // missed.
            center.AddSubscriber(type, handler);
            try
            {
                // start returns an int so that a caller can store a request id for accept to
                // compare; the id is set before any frame delivers the message.
                start();
                // Runs up to 1000000 frames; the Assert.NotNull below fails if the message never
                // came.
                Engine.RunUntil(() => received != null, 1000000);
            }
            finally
            {
                // Removed in finally, so a throwing start leaves no handler on the shared
                // MessageCenter.
                center.RemoveSubscriber(type, handler);
            }
            Assert.NotNull(received);
            return received;
        }

        // Job 1
        [Fact]
        public void ContractObjectRoundTripsThroughSerializerWithReferencesAndCorruptDataIsRefused()
        {
            StartTests.StartGame();
            WorkOrderEntry_MechLab order = NewRepairOrder();
            TagSet tags = new TagSet("unit_mech", "unit_heavy", "unit_lance_1");

            // A round trip through bytes: the restored order must keep its GUID, its fields and
            // its child.
            WorkOrderEntry_MechLab orderBack = Serializer.Deserialize<WorkOrderEntry_MechLab>(Serializer.Serialize(order));
            TagSet tagsBack = Serializer.Deserialize<TagSet>(Serializer.Serialize(tags));

            Assert.Equal(tags, tagsBack);
            Assert.True(tagsBack.Contains("unit_heavy"));
            Assert.Equal("guid-parent", orderBack.GUID);
            Assert.Equal("mech-7", orderBack.MechID);
            Assert.Equal(WorkOrderType.MechLabMechRepair, orderBack.Type);
            // The child comes back as its own subclass, not as the base work order type.
            WorkOrderEntry_RepairMechStructure childBack = Assert.IsType<WorkOrderEntry_RepairMechStructure>(Assert.Single(orderBack.SubEntries));
            Assert.Equal(ChassisLocations.CenterTorso, childBack.Location);
            Assert.Equal(12, childBack.StructureAmount);
            Assert.Equal(3000, childBack.CBillCost);
            Assert.Same(orderBack, childBack.Parent);
            // The cost worked out from the order tree is the same after the round trip.
            Assert.Equal(order.GetCBillCost(), orderBack.GetCBillCost());

            byte[] corrupt = Serializer.Serialize(tags);
            // Bytes in the middle and at the end are overwritten with 0xff; the deserializer must
            // throw its SerializationException instead of returning altered tags.
            corrupt[corrupt.Length / 2] = 0xff;
            corrupt[corrupt.Length - 1] = 0xff;
            Assert.Throws<ZENVORIA.Util.SerializationException>(() => Serializer.Deserialize<TagSet>(corrupt));
        }

        // Job 2
        [Fact]
        public void SaveBlockIsSignedVersionedHashedAndZippedAndRefusesBadData()
        {
            StartTests.StartGame();
            PlayerProfile profile = new PlayerProfile("p-1", "Raven", ProfileType.Local);
            profile.Email = "raven@example.org";
            // SaveGameAndMetaData writes both groups of members, so the block can later be read at
            // either target.
            SaveBlock<PlayerProfile> block = new SaveBlock<PlayerProfile>(SerializationTarget.SaveGameAndMetaData);

            byte[] bytes = block.ToBlockBytes(profile);

            // Each block starts with four ASCII signature bytes.
            Assert.Equal("bstb", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            // Layout after the signature: version, type / metadata / target MD5s, metadata, target flags, target.
            ZENVORIA.Util.SerializationStream stream = new ZENVORIA.Util.SerializationStream(bytes, 4, bytes.Length - 4);
            // Block format version 1.
            Assert.Equal(1, stream.GetInt());
            // The type hash is the MD5 of the type's full name string, which is what later rejects
            // reading the block as another type.
            Assert.Equal(CryptoUtil.GetMD5Hash(typeof(PlayerProfile).ToString()), stream.GetByteArray());
            byte[] metaHash = stream.GetByteArray();
            // The target hash is skipped; only its place in the layout matters here.
            stream.GetByteArray();
            byte[] metaData = stream.GetByteArray();
            // The metadata hash is taken over the metadata bytes exactly as they are stored in the
            // block.
            Assert.Equal(metaHash, CryptoUtil.GetMD5Hash(metaData));
            // The stored metadata begins with the gzip signature, so it is held compressed.
            Assert.Equal(new byte[] { 0x1f, 0x8b }, new[] { metaData[0], metaData[1] });
            // The target flags written are those the block was created with.
            Assert.Equal((int)SerializationTarget.SaveGameAndMetaData, stream.GetInt());
            PlayerProfile back = block.GetSaveData(bytes);
            Assert.Equal("Raven", back.Callsign);
            Assert.Equal("raven@example.org", back.Email);

            // Metadata alone leaves the save-game members unread.
            PlayerProfile meta = new SaveBlock<PlayerProfile>(SerializationTarget.MetaData).GetSaveData(bytes);
            // Read at the MetaData target, the callsign is filled in while Email, a save-game
            // member, comes back empty.
            Assert.Equal("Raven", meta.Callsign);
            Assert.Equal(string.Empty, meta.Email);

            byte[] tampered = (byte[])bytes.Clone();
            // XOR with 0x5a changes a byte three from the end, inside the target section that
            // comes last, so its hash check reports CORRUPT_FILE.
            tampered[tampered.Length - 3] ^= 0x5a;
            Assert.Equal(SaveBlockError.CORRUPT_FILE, Assert.Throws<SaveBlockException>(() => block.GetSaveData(tampered)).BlockError);
            // Valid bytes read through a block of another type fail the type hash check.
            Assert.Equal(SaveBlockError.INVALID_TYPE, Assert.Throws<SaveBlockException>(() => new SaveBlock<GameInstanceSave>(SerializationTarget.SaveGameAndMetaData).GetSaveData(bytes)).BlockError);
            // Five bytes without the signature are not recognized as a block at all.
            Assert.Equal(SaveBlockError.NOT_A_BLOCK, Assert.Throws<SaveBlockException>(() => block.GetSaveData(new byte[] { 1, 2, 3, 4, 5 })).BlockError);
        }

        // Job 3
        [Fact]
        public void SaveManagerSavesGameToSlotListsItAndLoadsItBack()
        {
            StartTests.StartGame();
            SaveManager saveManager = UnityGameInstance.BattleTechGame.SaveManager;
            string guid = Guid.NewGuid().ToString();

            // The campaign part carries a mech the DataManager loaded, company stats and a shared reference.
            DataManager dataManager = UnityGameInstance.BattleTechGame.DataManager;
            // The scout def is loaded first through the game's DataManager, because the save
            // stores a loaded MechDef.
            string failure = null;
            dataManager.RequestResource(BattleTechResourceType.MechDef, "mechdef_scout_SC-1", null, error => failure = error);
            Engine.RunUntil(() => failure != null || dataManager.MechDefs.Exists("mechdef_scout_SC-1"), 100000);
            Assert.Null(failure);
            GameInstanceSave save = NewCampaignSave(guid, SaveReason.MANUAL, 42);
            // Stored under key 3; the loaded save must return the mech at that same key.
            save.SimGameSave.MechDefs[3] = dataManager.MechDefs.Get("mechdef_scout_SC-1");
            save.SimGameSave.CompanyStats = new StatCollection();
            // Funds is added at 1000 and then set to 2500; the loaded value must be 2500, so the
            // current value is what gets saved.
            save.SimGameSave.CompanyStats.AddStatistic<int>("Funds", 1000);
            save.SimGameSave.CompanyStats.Set<int>("Funds", 2500);
            save.SimGameSave.GlobalReferences.AddItem("flagship", new TagSet("ship_argo", "ship_leopard"));

            StructureSaveComplete saved = RunUntilMessage<StructureSaveComplete>(MessageCenterMessageType.SaveGameStructure_StructureSaveComplete,
                () => saveManager.SaveGameInstance(save));
            Assert.True(saved.Success);
            // Standalone storage (no Steam): a file in the save folder under persistentDataPath.
            Assert.StartsWith(SaveManager.SAVE_GAME_FOLDER + "/", save.FileID);
            // The file-name part of FileID is the file's name in that folder.
            Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, SaveManager.SAVE_GAME_FOLDER, Path.GetFileName(save.FileID))));

            // A fresh listing from disk: the slot is found through Instance -> SlotGrouping -> Slot.
            RunUntilMessage<StructureRefreshedMessage>(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, () => { saveManager.GameInstanceSaves.Refresh(); return 0; });
            InstanceModel instance = saveManager.GameInstanceSaves.GetInstance(guid);
            Assert.NotNull(instance);
            Assert.True(instance.IsCampaign);
            Assert.Equal(42, instance.Duration);
            SlotModel slot = Assert.Single(instance.GetAllSlots());
            // A MANUAL save lands in the ManualSaves group.
            Assert.Equal(SlotGroup.ManualSaves, ((Slot)slot).SlotGroup);
            Assert.Equal(SaveReason.MANUAL, slot.SaveReason);
            // The listing holds only metadata, so campaign members such as CompanyTags stay unread
            // until the slot is loaded.
            Assert.Null(((Slot)slot).GameInstanceSave.SimGameSave.CompanyTags);

            // Loading the slot reads the whole file, so the members missing from the listing are
            // present now.
            StructureLoadComplete loaded = RunUntilMessage<StructureLoadComplete>(MessageCenterMessageType.SaveGameStructure_StructureLoadComplete,
                () => { saveManager.LoadGameInstance(slot); return 0; });
            Assert.True(loaded.Success);
            SimGameSave sim = loaded.GameInstanceSave.SimGameSave;
            Assert.Equal(guid, loaded.GameInstanceSave.InstanceGUID);
            Assert.Equal(42, sim.Day);
            Assert.True(sim.CompanyTags.Contains("difficulty_hard"));
            WorkOrderEntry_MechLab order = Assert.IsType<WorkOrderEntry_MechLab>(Assert.Single(sim.MechLabQueue));
            // The child's Parent again points at the restored parent object.
            Assert.Same(order, order.SubEntries[0].Parent);
            MechDef mech = sim.MechDefs[3];
            Assert.Equal("chassisdef_scout_SC-1", mech.ChassisID);
            // Six inventory items from the scout def, the first of them the medium laser, as in
            // the shipped data.
            Assert.Equal(6, mech.Inventory.Length);
            Assert.Equal("weapondef_laser_medium", mech.Inventory[0].ComponentDefID);
            Assert.Equal(2500, sim.CompanyStats.GetValue<int>("Funds"));
            Assert.True(sim.GlobalReferences.GetItem<TagSet>("flagship").Contains("ship_argo"));
        }

        [Fact]
        public void AutoSaveGroupKeepsItsNewestSlotsAndDeletesTheOldestFile()
        {
            StartTests.StartGame();
            SaveManager saveManager = UnityGameInstance.BattleTechGame.SaveManager;
            string guid = Guid.NewGuid().ToString();
            List<string> files = new List<string>();
            // Three autosaves of one instance on days 10, 11 and 12, each waited for before the
            // next one starts.
            for (int i = 0; i < 3; i++)
            {
                GameInstanceSave save = NewCampaignSave(guid, SaveReason.SIM_GAME_EVENT_FIRED, 10 + i);
                Assert.True(RunUntilMessage<StructureSaveComplete>(MessageCenterMessageType.SaveGameStructure_StructureSaveComplete, () => saveManager.SaveGameInstance(save)).Success);
                files.Add(save.FileID);
            }

            // No Refresh here: the structure in memory already reflects the saves and the pruning.
            InstanceModel instance = saveManager.GameInstanceSaves.GetInstance(guid);
            List<SlotModel> slots = instance.GetAllSlots();
            // The group keeps two slots, so the first save's slot and file are gone once the third
            // save completes.
            Assert.Equal(2, slots.Count);
            Assert.DoesNotContain(slots, s => s.FileID == files[0]);
            // Duration follows the newest kept save, day 12.
            Assert.Equal(12, instance.Duration);
            Assert.False(saveManager.SaveSystem.WriteLocation.DoesFileExist(files[0]));
            Assert.True(saveManager.SaveSystem.WriteLocation.DoesFileExist(files[2]));
        }

        [Fact]
        public void SaveListingSkipsForeignFilesCountsCorruptBlocksAndLoadRefusesATamperedSlot()
        {
            StartTests.StartGame();
            SaveManager saveManager = UnityGameInstance.BattleTechGame.SaveManager;
            string guid = Guid.NewGuid().ToString();
            GameInstanceSave save = NewCampaignSave(guid, SaveReason.MANUAL, 7);
            Assert.True(RunUntilMessage<StructureSaveComplete>(MessageCenterMessageType.SaveGameStructure_StructureSaveComplete, () => saveManager.SaveGameInstance(save)).Success);
            string folder = Path.Combine(Application.persistentDataPath, SaveManager.SAVE_GAME_FOLDER);
            string file = Path.Combine(folder, Path.GetFileName(save.FileID));
            byte[] bytes = File.ReadAllBytes(file);
            // A file that is not a save; the listing must pass over it without counting it.
            File.WriteAllBytes(Path.Combine(folder, "notes.txt"), new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            // A copy whose metadata section is damaged (a value byte of its tenth element).
            byte[] badMeta = (byte[])bytes.Clone();
            // Offset of the first metadata byte: 4 signature bytes, the version int, three 16-byte
            // MD5 arrays, and the space that an empty array takes, which is the size prefix of the
            // metadata array.
            int metaStart = 4 + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + 3 * ZENVORIA.Util.Serialization.StorageSpaceByteArray(16) + ZENVORIA.Util.Serialization.StorageSpaceByteArray(0);
            // Element index 9, at 2 bytes an element, starts 18 bytes in, so +1 reaches its value
            // byte 19 bytes past metaStart, and XOR 0x20 flips one bit of it.
            badMeta[metaStart + 2 * 9 + 1] ^= 0x20;
            // Unlike notes.txt, this damaged copy is counted below as one invalid slot.
            File.WriteAllBytes(Path.Combine(folder, "copy.sav"), badMeta);

            RunUntilMessage<StructureRefreshedMessage>(MessageCenterMessageType.SaveGameStructure_StructureRefreshedMessage, () => { saveManager.GameInstanceSaves.Refresh(); return 0; });
            Assert.Equal(1, saveManager.GameInstanceSaves.Stats.InvalidSlots);
            // Only the slot of the intact save is listed for the instance.
            SlotModel slot = Assert.Single(saveManager.GameInstanceSaves.GetInstance(guid).GetAllSlots());

            // The slot's file damaged after listing: its game data no longer matches its hash.
            bytes[bytes.Length - 1] ^= 0x20;
            // The listing was made before this write, so the slot still refers to the file, and
            // the damage shows only when it is loaded.
            File.WriteAllBytes(file, bytes);
            StructureLoadComplete loaded = RunUntilMessage<StructureLoadComplete>(MessageCenterMessageType.SaveGameStructure_StructureLoadComplete,
                () => { saveManager.LoadGameInstance(slot); return 0; });
            // A failed load reports Success as false, with no save attached.
            Assert.False(loaded.Success);
            Assert.Null(loaded.GameInstanceSave);
        }

        // Job 4
        [Fact]
        public void ProfileIsCreatedSavedAndLoadedThroughProfileManager()
        {
            StartTests.StartGame();
            ProfileManager profiles = UnityGameInstance.BattleTechGame.ProfileManager;
            PlayerProfile created = profiles.CreateLocalProfile("Kestrel");
            created.KeybindData = "fire=space";
            created.BanList.Add(new PlayerBlockModel { PlayerId = "p-9", PlayerCallsign = "Griefer" });

            int request = -1;
            // SaveProfile returns a request id, which is captured in request so that accept
            // matches the BlockSaved message by it; its Result must be OK.
            Assert.Equal(SaveManagerResult.OK, RunUntilMessage<BlockSavedMessage>(MessageCenterMessageType.BlockSaved, () => request = profiles.SaveProfile(created), m => m.RequestID == request).Result);

            // Read back from the profile folder (beside a damaged profile file): the loaded profile
            // replaces the one in memory, the damaged one is passed over.
            File.WriteAllBytes(Path.Combine(Application.persistentDataPath, ProfileManager.PROFILE_FOLDER, "broken" + ProfileManager.PROFILE_EXTENSION), new byte[] { 0x62, 0x73, 0x74, 0x62, 0, 1, 2 });
            // The count returned by LoadProfiles only fills RunUntilMessage's Func<int>; the wait
            // ends on the update for this profile's ID.
            ProfileUpdatedMessage updated = RunUntilMessage<ProfileUpdatedMessage>(MessageCenterMessageType.OnProfileUpdated,
                () => profiles.LoadProfiles().Count, m => m.UpdatedProfile.ID == created.ID);
            // Profile loading may still be running after the update message, so the test waits for
            // it to finish before counting.
            Engine.RunUntil(() => !profiles.IsLoadingProfiles, 1000000);
            Assert.False(profiles.IsLoadingProfiles);
            // Just one profile remains: the damaged file is passed over, and the reloaded profile
            // replaces the one created in memory.
            Assert.Single(profiles.Profiles);
            PlayerProfile loaded = profiles.GetProfile(created.ID);
            // A new object read from disk, the same one the update message carried.
            Assert.NotSame(created, loaded);
            Assert.Same(updated.UpdatedProfile, loaded);
            Assert.Equal("Kestrel", loaded.Callsign);
            Assert.Equal("fire=space", loaded.KeybindData);
            Assert.Equal(ProfileType.Local, loaded.ProfileType);
            // The creation date and the ban list entry survive the save and load.
            Assert.Equal(created.CreationDate, loaded.CreationDate);
            Assert.Equal("Griefer", Assert.Single(loaded.BanList).PlayerCallsign);

            // Loading the profile logs in with it as the active session.
            profiles.LoadProfile(loaded);
            Assert.True(profiles.IsLoggedIn());
            Assert.Same(loaded, profiles.ActiveSession);
        }

        // Job 5
        [Fact]
        public void DataMigrationMovesOlderBlocksToTheNewLocationAndRenamesClashes()
        {
            StartTests.StartGame();
            SaveManager saveManager = UnityGameInstance.BattleTechGame.SaveManager;
            string oldRoot = Directory.CreateTempSubdirectory("old-saves").FullName;
            // A current-format profile block whose version is then rewritten to 0.
            byte[] block = new SaveBlock<PlayerProfile>(SerializationTarget.SaveGameAndMetaData).ToBlockBytes(new PlayerProfile("p-old", "Heron", ProfileType.Local));
            // An older block: version 0 in the header.
            int offset = 4;
            // PutInt writes at offset 4, just past the signature, where the version sits.
            ZENVORIA.Util.Serialization.PutInt(0, block, ref offset);
            Directory.CreateDirectory(Path.Combine(oldRoot, "legacy"));
            File.WriteAllBytes(Path.Combine(oldRoot, "legacy", "p-old.profile"), block);
            // clash.bin exists in both places, so migration must not overwrite the file already at
            // the new location.
            File.WriteAllBytes(Path.Combine(oldRoot, "clash.bin"), new byte[] { 9, 9 });
            File.WriteAllBytes(Path.Combine(Application.persistentDataPath, "clash.bin"), new byte[] { 1 });
            // The old location: standalone storage rooted at the temporary folder.
            WriteLocation previous = new WriteLocation(null, WriteLocation.Platform.STANDALONE, oldRoot);

            int request = -1;
            RunUntilMessage<SaveManagerRequestComplete>(MessageCenterMessageType.SaveManagerRequestComplete,
                () => request = saveManager.SaveSystem.MigrateData(previous), m => m.RequestID == request);

            // The old root folder is removed once its files have been moved.
            Assert.False(Directory.Exists(oldRoot));
            Assert.Equal(new byte[] { 1 }, File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "clash.bin")));
            // The moved clashing file is renamed with _1 before its extension, so clash.bin
            // becomes clash_1.bin.
            Assert.Equal(new byte[] { 9, 9 }, File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "clash_1.bin")));
            // The version 0 block is read from its relative path after migration, so blocks of the
            // older version are still accepted.
            BlockLoadedMessage loaded = RunUntilMessage<BlockLoadedMessage>(MessageCenterMessageType.BlockLoaded,
                () => request = saveManager.SaveSystem.LoadBlock<PlayerProfile>("legacy/p-old.profile", SerializationTarget.SaveGameAndMetaData), m => m.RequestID == request);
            Assert.Equal(SaveManagerResult.OK, loaded.Result);
            Assert.Equal("Heron", ((PlayerProfile)loaded.SaveData).Callsign);
        }

        [Fact]
        public void ContractNamedApartFromItsMessageTravelsInsideANetworkMessage()
        {
            StartTests.StartGame();
            GameContractNetworkMessage message = new GameContractNetworkMessage();
            message.TurnLength = 45;
            message.Settings = new MultiplayerLobbySettings { LobbyName = "Friday lance", TurnLimit = 12, StockMechsOnly = true };

            // With the Networking target and HAS_ANY, members whose targets include any Networking
            // flag are written, and the same settings are used to read them back.
            byte[] bytes = Serializer.Serialize(message, SerializationTarget.Networking, TargetMaskOperation.HAS_ANY);
            GameContractNetworkMessage back = (GameContractNetworkMessage)Serializer.Deserialize(bytes, typeof(GameContractNetworkMessage), SerializationTarget.Networking, TargetMaskOperation.HAS_ANY);

            Assert.Equal(45, back.TurnLength);
            // The nested settings object comes back whole, field by field.
            Assert.NotNull(back.Settings);
            Assert.Equal("Friday lance", back.Settings.LobbyName);
            Assert.Equal(12, back.Settings.TurnLimit);
            Assert.True(back.Settings.StockMechsOnly);
        }

        [Fact]
        public void StartPreparesTheSerializerWithEveryContractClassAndEnumRegistered()
        {
            StartTests.StartGame();

            // What the start registered up front, before anything of this test was serialized:
            // the class IDs that polymorphic members are read back by.
            Assert.True(Serializer.IsPrepared);
            // The private static field named classTypeResolver is read by reflection; renaming it
            // breaks this test.
            ClassTypeResolver resolver = (ClassTypeResolver)typeof(Serializer).GetField("classTypeResolver", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<string> missing = new List<string>();
            int classes = 0;
            int enums = 0;
            // Scans every type in the assembly that holds GameInstanceSave.
            foreach (Type type in typeof(GameInstanceSave).Assembly.GetTypes())
            {
                SerializableContractAttribute contract = type.GetCustomAttribute<SerializableContractAttribute>(false);
                // A contract class counts when it is not an open generic and a DataContract type
                // exists for it, named from its contract name with spaces removed or from its type
                // name; a contract name of Work Order, for example, gives
                // BattleTech.DataObjects.WorkOrderDataContract.
                bool hasMessage = contract != null && !type.ContainsGenericParameters
                    && (type.Assembly.GetType("BattleTech.DataObjects." + contract.ContractName.Replace(" ", string.Empty) + "DataContract") != null
                        || type.Assembly.GetType("BattleTech.DataObjects." + type.Name + "DataContract") != null);
                // An enum counts only when SerializableEnumAttribute is declared on it directly.
                bool isEnum = type.IsEnum && type.IsDefined(typeof(SerializableEnumAttribute), false);
                if (!hasMessage && !isEnum)
                {
                    continue;
                }
                if (!resolver.HasType(type))
                {
                    // Unregistered types are collected so that the failing assert lists every one,
                    // not only the first.
                    missing.Add(type.FullName);
                }
                else if (isEnum)
                {
                    enums++;
                }
                else
                {
                    classes++;
                }
            }
            Assert.Empty(missing);
            // More than 100 classes and at least one enum must be registered; the message reports
            // both counts.
            Assert.True(classes > 100 && enums > 0, classes + " classes, " + enums + " enums");
            Assert.True(Serializer.HasContract<WorkOrderEntry_RepairMechStructure>());
            // A type without a contract, such as SaveManager, has no contract registered.
            Assert.False(Serializer.HasContract<SaveManager>());
        }
    }
}
