/*
 * Writes and reads simulation-game metadata for requirement lists, event definitions and
 * contracts, through extension methods on MetadataDatabase that run SQL with Execute and Query.
 * Writes follow a get-or-create pattern: a missing row is inserted with placeholder values and new
 * child records such as a requirement list or empty tag sets, and an Update method then overwrites
 * its fields from the game definition. UpdateEventDef and UpdateContract are the entry points, and
 * both go through UpdateRequirementList, which replaces every RequirementDef of a list. The second
 * class holds read-only queries that filter contracts by difficulty, scope or type, and events by
 * scope, type and publish state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENVORIA;
using ZENVORIA.Collections;
using BattleTech.Framework;

namespace BattleTech.Data
{
    public static class SimGame_MDDExtensions
    {
        #region Tag Query

        /// <summary>
        /// Looks up a requirement list by its string ID and returns the first match, or null when
        /// no row has that ID.
        /// </summary>
        public static RequirementList_MDD GetRequirementList(this MetadataDatabase mdd, string requirementListID)
        {
            var requirementLists = mdd.Query<RequirementList_MDD>("SELECT * FROM RequirementList WHERE RequirementListID=@RequirementListID", new { RequirementListID = requirementListID });
            return requirementLists.FirstOrDefault();
        }

        /// <summary>
        /// Inserts a new requirement list row keyed by a fresh GUID string, so each call creates a
        /// distinct list even for the same type ID. The returned object is built in memory and then
        /// asked to load its requirements, of which a new list has none in the RequirementDef table
        /// yet.
        /// </summary>
        public static RequirementList_MDD CreateRequirementList(this MetadataDatabase mdd, long listTypeID)
        {
            string requirementListID = Guid.NewGuid().ToString();
            mdd.Execute("INSERT INTO RequirementList (RequirementListID, RequirementListTypeID)" +
                        "VALUES (@RequrementListID, @RequirementListTypeID)",
                new { RequrementListID = requirementListID, RequirementListTypeID = listTypeID });

            RequirementList_MDD requirementList = new RequirementList_MDD(requirementListID, listTypeID);
            requirementList.TryPopulateRequirements(mdd);

            return requirementList;
        }

        /// <summary>
        /// Replaces the full contents of a requirement list. If the ID is not found, a new list of
        /// the given type is created and used instead, and the returned object carries that new ID,
        /// not the one passed in.
        /// </summary>
        public static RequirementList_MDD UpdateRequirementList(this MetadataDatabase mdd, string requirementListID, RequirementListType listType, List<RequirementDef> requirements)
        {
            RequirementList_MDD reqList = mdd.GetRequirementList(requirementListID);
            if (reqList == null)
            {
                reqList = mdd.CreateRequirementList(mdd.GetOrCreateRequrementListType(listType).RequirementListTypeID);
            }

            // Every existing RequirementDef row of the list is deleted before the new ones are
            // inserted, so the list ends up holding exactly the given requirements in the given
            // order, not a merge with older entries.
            mdd.Execute("DELETE FROM RequirementDef WHERE RequirementListID=@RequirementListID", new { RequirementListID = reqList.RequirementListID });
            foreach (var requirement in requirements)
            {
                mdd.CreateRequirementDef(reqList.RequirementListID, requirement);
            }

            // Re-reads the list from the database so the caller receives the stored state after
            // the inserts.
            reqList = mdd.GetRequirementList(reqList.RequirementListID);
            return reqList;
        }

        /// <summary>
        /// Stores one requirement: its scope is looked up or created, and two new tag sets are
        /// created for its requirement and exclusion tags on every call, so each RequirementDef has
        /// its own tag sets and never shares them with another.
        /// </summary>
        public static RequirementDef_MDD CreateRequirementDef(this MetadataDatabase mdd, string requirementListID, RequirementDef requirementDef)
        {
            string id = Guid.NewGuid().ToString();
            long eventScopeID = mdd.GetOrCreateEventScope(requirementDef.Scope).EventScopeID;
            string requirementTagSetID = mdd.CreateTagSet(requirementDef.RequirementTags, TagSetType.RequirementDefRequirement).TagSetID;
            string exclusionTagSetID = mdd.CreateTagSet(requirementDef.ExclusionTags, TagSetType.RequirementDefExclusion).TagSetID;
            mdd.Execute("INSERT INTO RequirementDef (RequirementDefID, RequirementListID, EventScopeID, RequirementTagSetID, ExclusionTagSetID) " +
                        "VALUES (@RequirementDefID, @RequirementListID, @EventScopeID, @RequirementTagSetID, @ExclusionTagSetID)",
                new { RequirementDefID = id, RequirementListID = requirementListID, EventScopeID = eventScopeID, RequirementTagSetID = requirementTagSetID, ExclusionTagSetID = exclusionTagSetID });

            return new RequirementDef_MDD(id, eventScopeID, requirementTagSetID, exclusionTagSetID);
        }

        #endregion

        #region SimGameEventDef

        /// <summary>
        /// Returns the EventDef row with this ID, or null when none exists.
        /// </summary>
        public static EventDef_MDD GetEventDef(this MetadataDatabase mdd, string eventDefID)
        {
            EventDef_MDD existingEventDef = mdd.Query<EventDef_MDD>("SELECT * FROM EventDef WHERE EventDefID=@EventDefID", new { EventDefID = eventDefID }).FirstOrDefault();
            return existingEventDef;
        }

        /// <summary>
        /// Returns the stored event, or inserts one with placeholder values: an empty name, scope
        /// None, type NORMAL, state UNPUBLISHED and a new, empty Event requirement list.
        /// </summary>
        public static EventDef_MDD GetOrCreateEventDef(this MetadataDatabase mdd, string eventDefID)
        {

            EventDef_MDD eventDef = mdd.GetEventDef(eventDefID);
            if (eventDef == null)
            {
                long eventScopeID = mdd.GetOrCreateEventScope(EventScope.None).EventScopeID;
                long eventTypeID = mdd.GetOrCreateEventType(SimGameEventDef.SimEventType.NORMAL).EventTypeID;
                long eventPublishStateID = mdd.GetOrCreateEventPublishState(SimGameEventDef.EventPublishState.UNPUBLISHED).EventPublishStateID;
                string requirementListID = mdd.CreateRequirementList(mdd.GetOrCreateRequrementListType(RequirementListType.Event).RequirementListTypeID).RequirementListID;
                
                // The INSERT does not write the six tag set IDs; they exist only on the returned
                // object until UpdateEventDef writes them into the row with its UPDATE.
                mdd.Execute("INSERT INTO EventDef (EventDefID, Name, EventScopeID, RequirementListID, EventTypeID, EventPublishStateID) " +
                            "VALUES (@EventDefID, '', @EventScopeID, @RequirementListID, @EventTypeID, @EventPublishStateID)",
                    new { EventDefID = eventDefID, EventScopeID = eventScopeID, RequirementListID = requirementListID, EventTypeID = eventTypeID, EventPublishStateID = eventPublishStateID} );

                // Six empty tag sets are created, one per aggregate category: required, excluded,
                // option required, option excluded, added and removed. UpdateEventDef later fills
                // them from the event definition.
                string allRequiredTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefRequired).TagSetID;
                string allExcludedTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefExcluded).TagSetID;
                string allOptionRequiredTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefOptionRequired).TagSetID;
                string allOptionExcludedTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefOptionExcluded).TagSetID;
                string allAwardedTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefAdded).TagSetID;
                string allRemovedTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefRemoved).TagSetID;

                eventDef = new EventDef_MDD(eventDefID, string.Empty, eventScopeID, requirementListID, allRequiredTagsTagSetID, allExcludedTagsTagSetID, allOptionRequiredTagsTagSetID, allOptionExcludedTagsTagSetID, allAwardedTagsTagSetID, allRemovedTagsTagSetID, eventTypeID, eventPublishStateID);

            }

            //only need this excluded tagset right now
            if (eventDef.AllExcludedTagsTagSetID == null)
            {
                // Reached when the loaded row has no excluded tag set ID, as happens for a row
                // inserted above that was never passed through UpdateEventDef. All six IDs are
                // replaced with new empty tag sets, not only the excluded one.
                string allRequiredTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefRequired).TagSetID;
                string allExcludedTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefExcluded).TagSetID;

                string allOptionRequiredTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefOptionRequired).TagSetID;
                string allOptionExcludedTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefOptionExcluded).TagSetID;
                string allAwardedTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefAdded).TagSetID;
                string allRemovedTagsTagSetID = mdd.CreateTagSet(new TagSet(), TagSetType.EventDefRemoved).TagSetID;

                eventDef.UpdateTagSetIDs(allRequiredTagsTagSetID, allExcludedTagsTagSetID, allOptionRequiredTagsTagSetID,
                    allOptionExcludedTagsTagSetID, allAwardedTagsTagSetID, allRemovedTagsTagSetID);
            }

            return eventDef;

        }

        /// <summary>
        /// Saves a game event definition under its Description.Id. The order matters: the row and
        /// its tag set IDs are ensured first, the scalar columns and tag set IDs are written, the
        /// requirement list is replaced, the row is read back, and the three aggregate tag sets are
        /// rebuilt from that fresh copy.
        /// </summary>
        public static EventDef_MDD UpdateEventDef(this MetadataDatabase mdd, SimGameEventDef simGameEventDef)
        {
            string eventDefID = simGameEventDef.Description.Id;
            var eventDef = mdd.GetOrCreateEventDef(eventDefID);
            long eventScopeID = mdd.GetOrCreateEventScope(simGameEventDef.Scope).EventScopeID;
            long eventTypeID = mdd.GetOrCreateEventType(simGameEventDef.EventType).EventTypeID;
            long eventPublishStateID = mdd.GetOrCreateEventPublishState(simGameEventDef.PublishState).EventPublishStateID;



            // Writing the tag set IDs here is what persists the IDs that GetOrCreateEventDef may
            // have created only in memory.
            mdd.Execute(
                "UPDATE EventDef SET Name=@Name, EventScopeID=@EventScopeID, AllRequiredTagsTagSetID=@AllRequiredTagsTagSetID," +
                "AllExcludedTagsTagSetID=@AllExcludedTagsTagSetID, AllOptionRequiredTagsTagSetID=@AllOptionRequiredTagsTagSetID, " +
                "AllOptionExcludedTagsTagSetID=@AllOptionExcludedTagsTagSetID,AllAwardedTagsTagSetID=@AllAwardedTagsTagSetID, " +
                "AllRemovedTagsTagSetID=@AllRemovedTagsTagSetID," +
                "EventTypeID=@EventTypeID, EventPublishStateID=@EventPublishStateID WHERE EventDefID=@EventDefID",
                new
                {
                    Name = simGameEventDef.Description.Name,
                    EventScopeID = eventScopeID,
                    AllRequiredTagsTagSetID = eventDef.AllRequiredTagsTagSetID,
                    AllExcludedTagsTagSetID = eventDef.AllExcludedTagsTagSetID,
                    AllOptionRequiredTagsTagSetID = eventDef.AllOptionRequiredTagsTagSetID,
                    AllOptionExcludedTagsTagSetID = eventDef.AllOptionExcludedTagsTagSetID,
                    AllAwardedTagsTagSetID = eventDef.AllAwardedTagsTagSetID,
                    AllRemovedTagsTagSetID = eventDef.AllRemovedTagsTagSetID,
                    EventTypeID = eventTypeID,
                    EventPublishStateID = eventPublishStateID,
                    EventDefID = eventDefID
                });

            // The main Requirements entry goes first, followed by each AdditionalRequirements
            // entry, so a definition with two additional entries yields a list of three
            // RequirementDefs.
            List<RequirementDef> requirementDefs = new List<RequirementDef>();
            requirementDefs.Add(simGameEventDef.Requirements);
            requirementDefs.AddRange(simGameEventDef.AdditionalRequirements);
            mdd.UpdateRequirementList(eventDef.RequirementListID, RequirementListType.Event, requirementDefs);

            //refetch event data
            var query =
                "SELECT * from EventDef ed " +
                "where ed.EventDefID = @EventDefID";

            // Reloads the row so the returned object and the tag updates below use the values just
            // written.
            eventDef = mdd.Query<EventDef_MDD>(query, new {EventDefID = eventDefID}).FirstOrDefault();

            mdd.UpdateEventRequiredAndExcludedTags(simGameEventDef, eventDef);
            mdd.UpdateEventOptionRequiredAndExcludedTags(simGameEventDef, eventDef);
            mdd.UpdateEventAwardedAndRemovedTags(simGameEventDef, eventDef);

            return eventDef;
        }

        /// <summary>
        /// Collects the requirement and exclusion tags of the main and additional requirements into
        /// two sets and overwrites the event's required and excluded tag sets with them.
        /// </summary>
        private static void UpdateEventRequiredAndExcludedTags(this MetadataDatabase mdd, SimGameEventDef simGameEventDef, EventDef_MDD eventDef)
        {
            var requiredTags = new TagSet();
            var excludedTags = new TagSet();

            AggregateTags(simGameEventDef.Requirements, requiredTags, excludedTags);
            foreach (var req in simGameEventDef.AdditionalRequirements)
            {
                AggregateTags(req, requiredTags, excludedTags);
            }

            mdd.UpdateTagSet(eventDef.AllRequiredTagsTagSetID, requiredTags);
            mdd.UpdateTagSet(eventDef.AllExcludedTagsTagSetID, excludedTags);
        }

        /// <summary>
        /// Collects the requirement and exclusion tags of every option's requirement list into the
        /// event's option-level tag sets. When the event or its option list is null it returns
        /// before writing, so the stored option tag sets keep their earlier contents instead of
        /// being cleared.
        /// </summary>
        private static void UpdateEventOptionRequiredAndExcludedTags(this MetadataDatabase mdd, SimGameEventDef simGameEventDef, EventDef_MDD eventDef)
        {
            var requiredTags = new TagSet();
            var excludedTags = new TagSet();
            if (simGameEventDef == null || simGameEventDef.Options == null)
            {
                return;
            }
            
            foreach (var option in simGameEventDef.Options)
            {
                // Null options and options without a requirement list are skipped and add no tags.
                if (option == null || option.RequirementList == null)
                {
                    continue;
                }
                foreach (var requirementDef in option.RequirementList)
                {
                    AggregateTags(requirementDef, requiredTags, excludedTags);
                }
            }
            mdd.UpdateTagSet(eventDef.AllOptionRequiredTagsTagSetID, requiredTags);
            mdd.UpdateTagSet(eventDef.AllOptionExcludedTagsTagSetID, excludedTags);
        }

        /// <summary>
        /// Gathers the added and removed tags of every result in every result set of every option,
        /// and overwrites the event's awarded and removed tag sets with them. A null event or
        /// option list returns early and leaves the stored sets unchanged.
        /// </summary>
        private static void UpdateEventAwardedAndRemovedTags(this MetadataDatabase mdd, SimGameEventDef simGameEventDef, EventDef_MDD eventDef)
        {
            var awardedTags = new TagSet();
            var removedTags = new TagSet();
            if (simGameEventDef == null || simGameEventDef.Options == null)
            {
                return;
            }

            foreach (var option in simGameEventDef.Options)
            {
                if (option == null)
                {
                    continue;
                }

                foreach (var resultSet in option.ResultSets)
                {
                    // Null result sets and null results are skipped and contribute nothing.
                    if (resultSet == null)
                    {
                        continue;
                    }

                    foreach (var result in resultSet.Results)
                    {
                        if (result == null)
                        {
                            continue;
                        }

                        awardedTags.AddRange(result.AddedTags);
                        removedTags.AddRange(result.RemovedTags);
                    }
                }
            }

            mdd.UpdateTagSet(eventDef.AllAwardedTagsTagSetID, awardedTags);
            mdd.UpdateTagSet(eventDef.AllRemovedTagsTagSetID, removedTags);
        }

        /// <summary>
        /// Adds one requirement's requirement tags to the required set and its exclusion tags to
        /// the excluded set; a null requirement adds nothing.
        /// </summary>
        private static void AggregateTags(RequirementDef requirements, TagSet requiredTags, TagSet excludedTags)
        {
            if (requirements == null)
            {
                return;
            }

            requiredTags.AddRange(requirements.RequirementTags);
            excludedTags.AddRange(requirements.ExclusionTags);
        }

        #endregion

        #region Contract

        /// <summary>
        /// Saves a contract under the given file ID. The requirement list is replaced first, then
        /// the descriptive columns, difficulty, play style and scope are written. The contract type
        /// is set only when the row is first created, so later calls leave it as it was.
        /// </summary>
        public static Contract_MDD UpdateContract(this MetadataDatabase mdd, string fileID, ContractOverride contractOverride)
        {
            string contractID = fileID;
            Contract_MDD contract = mdd.GetOrCreateContract(contractID, contractOverride.contractType, contractOverride.encounterPlayStyle, contractOverride.scope);
            mdd.UpdateRequirementList(contract.RequirementListID, RequirementListType.Contract, contractOverride.requirementList);

            long encounterPlayStyleID = mdd.GetOrCreateEncounterPlaystyle(contractOverride.encounterPlayStyle).EncounterPlayStyleID;
            mdd.Execute("UPDATE Contract SET Name=@Name, ShortDescription=@ShortDescription, LongDescription=@LongDescription, Difficulty=@Difficulty, EncounterPlayStyleID=@EncounterPlayStyleID, ContractScope=@ContractScope WHERE ContractID=@ContractID",
                new
                {
                    Name = contractOverride.contractName,
                    ShortDescription = contractOverride.shortDescription,
                    LongDescription = contractOverride.longDescription,
                    Difficulty = contractOverride.difficulty,
                    EncounterPlayStyleID = encounterPlayStyleID,
                    ContractScope = contractOverride.scope,
                    ContractID = contractID
                });
            // Copies the written values onto the in-memory object so the returned contract matches
            // the row without another query.
            contract.Update(contractOverride.contractName, contractOverride.shortDescription, contractOverride.longDescription, contractOverride.difficulty, encounterPlayStyleID, (int)contractOverride.scope);
            return contract;
        }

        /// <summary>
        /// Returns the contract row with this ID, or inserts one with empty name and descriptions,
        /// difficulty 0, the given type, play style and scope, and a new, empty Contract
        /// requirement list.
        /// </summary>
        public static Contract_MDD GetOrCreateContract(this MetadataDatabase mdd, string contractID, BattleTech.Framework.ContractType contractType, EncounterPlayStyle encounterPlayStyle, ContractScope contractScope)
        {
            Contract_MDD contract = mdd.Query<Contract_MDD>("SELECT * FROM Contract WHERE ContractID=@ContractID", new { ContractID = contractID }).FirstOrDefault();
            if (contract == null)
            {
                long contractTypeId = mdd.GetOrCreateContractType(contractType).ContractTypeID;
                long encounterPlayStyleId = mdd.GetOrCreateEncounterPlaystyle(encounterPlayStyle).EncounterPlayStyleID;
                string requirementListID = mdd.CreateRequirementList(mdd.GetOrCreateRequrementListType(RequirementListType.Contract).RequirementListTypeID).RequirementListID;
                mdd.Execute("INSERT INTO Contract (ContractID, ContractTypeID, Name, ShortDescription, LongDescription, Difficulty, EncounterPlayStyleID, RequirementListID, ContractScope) " + 
                           "VALUES(@ContractID, @ContractTypeID, '', '', '', 0, @EncounterPlayStyleID, @RequirementListID, @ContractScope)",
                    new {
                        ContractID = contractID,
                        ContractTypeID = contractTypeId,
                        EncounterPlayStyleID = encounterPlayStyleId,
                        RequirementListID = requirementListID,
                        ContractScope = contractScope
                });
                // The new object is built from the values just inserted instead of being re-read
                // from the database.
                contract = new Contract_MDD(contractID, contractTypeId, encounterPlayStyleId, requirementListID, (long)contractScope);
            }
            return contract;
        }

        #endregion

    }


    /// <summary>
    /// Read-only lookups of contracts and events; each one returns a new list, empty when nothing
    /// matches.
    /// </summary>
    public static class SimGame_QueryExstensions
    {
        #region ContractDefs

        /// <summary>
        /// Matches contracts whose Difficulty column equals the given difficulty value.
        /// </summary>
        public static List<Contract_MDD> GetContractsByDifficulty(this MetadataDatabase mdd,
            ContractDifficulty contractDifficulty)
        {
            string query = "SELECT ct.* from Contract ct ";
            query += "WHERE ct.Difficulty = @ContractDifficulty";

            var contracts = mdd.Query<Contract_MDD>(query, new {ContractDifficulty = contractDifficulty}).ToList();

            return contracts;
        }

        /// <summary>
        /// BETWEEN includes both ends, so a range of 2 to 4 returns contracts with difficulty 2, 3
        /// or 4.
        /// </summary>
        public static List<Contract_MDD> GetContractsByDifficultyRange(this MetadataDatabase mdd, int minDifficulty,
            int maxDifficulty)
        {
            string query = "SELECT ct.* from Contract ct ";
            query += "WHERE ct.Difficulty BETWEEN @MinDifficulty AND @MaxDifficulty";

            var contracts =
                mdd.Query<Contract_MDD>(query, new {MinDifficulty = minDifficulty, MaxDifficulty = maxDifficulty})
                    .ToList();

            return contracts;
        }

        /// <summary>
        /// Scope is tested as a bit mask: a contract matches when any of its scope bits overlaps
        /// the requested scope. For example, a request of 2 matches a stored scope of 3, since 3
        /// &amp; 2 = 2, but not a stored scope of 1, since 1 &amp; 2 = 0.
        /// </summary>
        public static List<Contract_MDD> GetContractsByDifficultyRangeAndScope(this MetadataDatabase mdd, int minDifficulty,
            int maxDifficulty, ContractScope contractScope)
        {
            string query = "SELECT ct.* from Contract ct ";
            query += "WHERE (ct.Difficulty BETWEEN @MinDifficulty AND @MaxDifficulty)";
            query += " AND ((ct.ContractScope & @ContractScope) != 0)";

            var contracts =
                mdd.Query<Contract_MDD>(query,
                        new
                        {
                            MinDifficulty = minDifficulty,
                            MaxDifficulty = maxDifficulty,
                            ContractScope = (int) contractScope
                        })
                    .ToList();

            return contracts;
        }


        /// <summary>
        /// Compares the ContractTypeId column directly with the integer value of the enum.
        /// </summary>
        public static List<Contract_MDD> GetContractsByType(this MetadataDatabase mdd,
            BattleTech.Framework.ContractType contractType)
        {
            string query = "SELECT ct.* from Contract ct ";
            query += "WHERE ct.ContractTypeId = @ContractType";

            var contracts = mdd.Query<Contract_MDD>(query, new {ContractType = (int) contractType}).ToList();

            return contracts;
        }

        /// <summary>
        /// Converts each enum to its integer value and matches contracts whose type is any of them;
        /// a null array returns an empty list without querying.
        /// </summary>
        public static List<Contract_MDD> GetContractsByType(this MetadataDatabase mdd,
            BattleTech.Framework.ContractType[] contractTypes)
        {
            if (contractTypes == null)
            {
                return new List<Contract_MDD>();
            }

            var query = "SELECT ct.* from Contract ct ";
            query += "WHERE ct.ContractTypeId in @ContractType";

            int[] ct = new int[contractTypes.Length];

            for (int i = 0; i < contractTypes.Length; i++)
            {
                ct[i] = (int) contractTypes[i];
            }

            var contracts = mdd.Query<Contract_MDD>(query, new {ContractType = ct}).ToList();

            return contracts;
        }

        /// <summary>
        /// Compares the EventScopeId column directly with the integer value of the scope enum, with
        /// no filter on type or publish state.
        /// </summary>
        public static List<EventDef_MDD> GetQualifyingEventDefs(this MetadataDatabase mdd, EventScope eventScope)
        {
            var query = "select ed2.* from EventDef ed2 where ed2.EventScopeId = @EventScopeID";

            var eventDefs = mdd.Query<EventDef_MDD>(query, new {EventScopeID = (int) eventScope}).ToList();

            return eventDefs;
        }

        /// <summary>
        /// Matches events whose scope is any of the given scopes, whose type equals the given type,
        /// and whose publish state ID equals the fixed value 2. A null scope array returns an empty
        /// list without querying.
        /// </summary>
        public static List<EventDef_MDD> GetPublishedQualifyingEventDefs(this MetadataDatabase mdd,
            EventScope[] scopes,
            SimGameEventDef.SimEventType type)
        {
            if (scopes == null)
            {
                return new List<EventDef_MDD>();
            }

            long[] scopesInt = new long[scopes.Length];
            for (var i = 0; i < scopes.Length; i++)
            {
                scopesInt[i] = (int) scopes[i];
            }

            long eventTypeInt = (int)type;
            long eventPublishStateInt = 2;


            var query = "SELECT ed.* from EventDef ed ";
            query +=
                "WHERE ed.EventScopeID in @EventScopeID AND ed.EventTypeID = @EventTypeID AND ed.EventPublishStateID = @EventPublishStateID";

            var eventDefs =
                mdd.Query<EventDef_MDD>(query,
                        new
                        {
                            EventScopeID = scopesInt,
                            EventTypeID = eventTypeInt,
                            EventPublishStateID = eventPublishStateInt
                        })
                    .ToList();

            return eventDefs;
        }

        #endregion
    }

}
