/*
 * Extension methods on MetadataDatabase that turn an enum value into the matching row of a lookup
 * table, adding the row when it is absent. Each method runs a Dapper query, takes the first row or
 * null, and on a miss builds the row object from the enum's numeric value and its ToString name,
 * inserts it, and returns that built object without reading it back. TagSetType, ContractType and
 * RequirementListType are looked up by Name. EventScope, EventType, EventPublishState and
 * EncounterPlayStyle are looked up by ID. The lookup and the insert are separate statements.
 */
namespace BattleTech.Data
{
    using Dapper;
    using System.Linq;

    public static class Types_MDDExtensions
    {
        public static TagSetType_MDD GetOrCreateTagSetType(this MetadataDatabase mdd, TagSetType tagSetType)
        {
            // The match is on the enum's name text, so the numeric value is used only when a new
            // row is written.
            var results = mdd.Query<TagSetType_MDD>("SELECT * FROM TagSetType WHERE Name=@Name", new { Name = tagSetType.ToString() });
            // FirstOrDefault yields null when no row has this name, which sends control into the
            // insert branch.
            TagSetType_MDD result = results.FirstOrDefault();

            if (result == null)  // needs to be created
            {
                // The ID is the enum member's underlying value and Name is its ToString. For
                // example, a member with value 3 whose name is "Foo" gives the row (3, "Foo").
                result = new TagSetType_MDD((long)tagSetType, tagSetType.ToString());
                // The anonymous object's property names (TagSetTypeID, Name) must match the @
                // parameters in the SQL for Dapper to bind them.
                mdd.Execute("INSERT INTO TagSetType (TagSetTypeID, Name) VALUES (@TagSetTypeID, @Name)", new { result.TagSetTypeID, result.Name });
            }

            return result;
        }

        public static ContractType_MDD GetOrCreateContractType(this MetadataDatabase mdd, Framework.ContractType type)
        {
            // This is a name-based lookup like the tag-set version, so an existing row is found by
            // text regardless of its stored ID.
            var results = mdd.Query<ContractType_MDD>("SELECT * FROM ContractType WHERE Name=@Name", new { Name = type.ToString() });
            ContractType_MDD result = results.FirstOrDefault();

            if (result == null)  // needs to be created
            {
                result = new ContractType_MDD((long)type, type.ToString());
                mdd.Execute("INSERT INTO ContractType (ContractTypeID, Name) VALUES (@ContractTypeID, @Name)", new { result.ContractTypeID, result.Name });
            }

            return result;
        }

        public static RequirementListType_MDD GetOrCreateRequrementListType(this MetadataDatabase mdd, RequirementListType requirementListType)
        {
            string requirementListTypeName = requirementListType.ToString();
            // The name is computed once, at the line above, and reused for both the query and the
            // insert so they cannot disagree.
            RequirementListType_MDD requirementListResult = mdd.Query<RequirementListType_MDD>("SELECT * FROM RequirementListType " + "WHERE Name=@Name", new
            {
                Name = requirementListTypeName
            }).FirstOrDefault();
            if (requirementListResult == null)
            {
                // Casting through int and then to long widens the enum value. For an int-backed
                // enum this gives the same number as a direct cast.
                requirementListResult = new RequirementListType_MDD((long)(int)requirementListType, requirementListTypeName);
                // Name is bound from the local string rather than from the new object. Both hold
                // the same text.
                mdd.Execute("INSERT INTO RequirementListType (RequirementListTypeID, Name) " + "VALUES(@RequirementListTypeID, @Name)", new
                {
                    requirementListResult.RequirementListTypeID,
                    Name = requirementListTypeName
                });
            }

            return requirementListResult;
        }

        public static EventScope_MDD GetOrCreateEventScope(this MetadataDatabase mdd, EventScope eventScope)
        {
            // The enum is widened to long to match the ID type the row constructor takes.
            long eventScopeID = (int)eventScope;
            // Unlike the name-based methods above, this one matches on the ID, so an existing row
            // is returned with whatever Name it already stores.
            EventScope_MDD eventScopeResult = mdd.Query<EventScope_MDD>("SELECT * FROM EventScope WHERE EventScopeID=@EventScopeID", new
            {
                EventScopeID = eventScopeID
            }).FirstOrDefault();
            if (eventScopeResult == null)
            {
                eventScopeResult = new EventScope_MDD(eventScopeID, eventScope.ToString());
                mdd.Execute("INSERT INTO EventScope (EventScopeID, Name) " + "VALUES(@EventScopeID, @Name)", new
                {
                    eventScopeResult.EventScopeID,
                    eventScopeResult.Name
                });
            }

            return eventScopeResult;
        }

        public static EventType_MDD GetOrCreateEventType(this MetadataDatabase mdd, SimGameEventDef.SimEventType eventType)
        {
            long eventTypeID = (int)eventType;
            // This follows the same ID-based pattern as EventScope, keyed on the event type's
            // numeric value.
            EventType_MDD eventTypeResult = mdd.Query<EventType_MDD>("SELECT * FROM EventType WHERE EventTypeID=@EventTypeID", new
            {
                EventTypeID = eventTypeID
            }).FirstOrDefault();
            if (eventTypeResult == null)
            {
                eventTypeResult = new EventType_MDD(eventTypeID, eventType.ToString());
                mdd.Execute("INSERT INTO EventType (EventTypeID, Name) " + "VALUES(@EventTypeID, @Name)", new
                {
                    eventTypeResult.EventTypeID,
                    eventTypeResult.Name
                });
            }

            return eventTypeResult;
        }

        public static EventPublishState_MDD GetOrCreateEventPublishState(this MetadataDatabase mdd, SimGameEventDef.EventPublishState eventPublishState)
        {
            long eventPubStateID = (int)eventPublishState;
            // This is an ID-based lookup keyed on the publish state's numeric value, with the row
            // added under its current name on a miss.
            EventPublishState_MDD eventPubStateResult = mdd.Query<EventPublishState_MDD>("SELECT * FROM EventPublishState WHERE EventPublishStateID=@EventPublishStateID", new
            {
                EventPublishStateID = eventPubStateID
            }).FirstOrDefault();
            if (eventPubStateResult == null)
            {
                eventPubStateResult = new EventPublishState_MDD(eventPubStateID, eventPublishState.ToString());
                mdd.Execute("INSERT INTO EventPublishState (EventPublishStateID, Name) " + "VALUES(@EventPublishStateID, @Name)", new
                {
                    eventPubStateResult.EventPublishStateID,
                    eventPubStateResult.Name
                });
            }

            return eventPubStateResult;
        }

        public static EncounterPlayStyle_MDD GetOrCreateEncounterPlaystyle(this MetadataDatabase mdd, EncounterPlayStyle encounterPlayStyle)
        {
            long playStyleID = (int)encounterPlayStyle;
            EncounterPlayStyle_MDD resultPlayStyle = mdd.Query<EncounterPlayStyle_MDD>("SELECT * FROM EncounterPlayStyle WHERE EncounterPlayStyleID=@EncounterPlayStyleID", new { EncounterPlayStyleID = playStyleID }).FirstOrDefault();
            if (resultPlayStyle == null)
            {
                string playStyleName = encounterPlayStyle.ToString();
                EncounterPlayStyle_MDD playStyle;
                // Here the insert runs before the object is built. The returned object carries the
                // same ID and name that were just written.
                mdd.Execute("INSERT INTO EncounterPlayStyle (EncounterPlayStyleID, Name) " + "VALUES(@EncounterPlayStyleID, @Name)", new
                {
                    EncounterPlayStyleID = playStyleID,
                    Name = playStyleName
                });
                playStyle = new EncounterPlayStyle_MDD(playStyleID, playStyleName);
                return playStyle;
            }

            return resultPlayStyle;
        }
    }
}
