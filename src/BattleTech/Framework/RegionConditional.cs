/*
 * Decides whether a region enter or exit message matches configured filters: the direction of
 * movement, one exact region, tags on that region and tags on the unit that moved. Evaluate starts
 * from a pass and clears it whenever a configured filter fails, so every filter that is set must
 * hold. A region reference without a guid and empty tag sets are skipped, which widens the match.
 * Validate and ReattachReferences handle only the region reference. Size, Save and Load cover the
 * four serialized fields in one fixed order.
 */
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using System.Collections.Generic;

namespace BattleTech.Framework
{
  [SerializableContract("RegionConditional")]
  public class RegionConditional : DesignConditional
  {
    [SerializableMember(SerializationTarget.All)]
    public RegionMovementType regionMovementType;

    [SerializableMember(SerializationTarget.All)]
    public RegionRef exactRegion = new RegionRef(); 

    [SerializableMember(SerializationTarget.All)]
    public TagSet regionTagSet = new TagSet();

    [SerializableMember(SerializationTarget.All)]
    public TagSet actingUnitTagSet = new TagSet();

    public override bool Evaluate(MessageCenterMessage message, string responseName)
    {
      base.Evaluate(message, responseName);

      // Result only ever moves from true to false, and every check still runs after one fails, so
      // the single log line at the end reports the combined outcome.
      var result = true;

      // Any message that is not a region message fails outright, and the filters below are never
      // consulted.
      var regionMessage = message as RegionMessageBase;
      if (regionMessage == null)
      {
        result = false;
      }
      else
      {
        // Only Entered and Exited constrain the message type; any other movement type value
        // accepts both entered and exited messages.
        if (regionMovementType == RegionMovementType.Entered && regionMessage.MessageType != MessageCenterMessageType.OnRegionEntered)
        {
          result = false;
        }
        else if (regionMovementType == RegionMovementType.Exited && regionMessage.MessageType != MessageCenterMessageType.OnRegionExited)
        {
          result = false;
        }

        // An exactRegion with no guid matches any region.
        if (exactRegion.HasGuid)
        {
          if (exactRegion.EncounterObjectGuid != regionMessage.RegionGuid)
          {
            result = false;
          }
        }

        if (regionTagSet.Count > 0)
        {
          // The region object is fetched from the combat item registry by the guid carried in the
          // message, and ContainsAll requires every tag in regionTagSet to be among its encounter
          // tags.
          var region = combat.ItemRegistry.GetItemByGUID<RegionGameLogic>(regionMessage.RegionGuid);
          if (!region.EncounterTags.ContainsAll(regionTagSet))
          {
            result = false;
          }
        }

        if (actingUnitTagSet.Count > 0)
        {
          // The acting unit is found by the message's actor guid, and it must carry all of
          // actingUnitTagSet.
          var actor = combat.ItemRegistry.GetItemByGUID<AbstractActor>(regionMessage.ActorGuid);
          if (!actor.EncounterTags.ContainsAll(actingUnitTagSet))
          {
            result = false;
          }
        }
      }

      if (result)
      {
        LogEvaluationPassed("Region matches.", responseName);
      }
      else
      {
        LogEvaluationFailed("Region does NOT match.", responseName);
      }

      return result;
    }

    public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
    {
      var errors = base.Validate(encounterObjectDict, containingObject);
      errors.AddRange(exactRegion.Validate(encounterObjectDict, containingObject, string.Format("RegionConditional.ExactRegion")));


      return errors;
    }//Validate

    /// <summary>
    /// The sum must equal what Save writes: three part sizes plus the storage for the movement type
    /// enum.
    /// </summary>
    public override int Size()
    {
      var size = 0;
      size += exactRegion.Size();
      size += regionTagSet.Size();
      size += actingUnitTagSet.Size();
      size += ZENVORIA.Util.Serialization.StorageSpaceEnum<RegionMovementType>(regionMovementType);
      return size;
    }//Size

    /// <summary>
    /// Load reads back in this same order, so any change here must also be made in Load and Size.
    /// </summary>
    public override void Save(SerializationStream stream)
    {
      exactRegion.Save(stream);
      regionTagSet.Save(stream);
      actingUnitTagSet.Save(stream);
      stream.PutEnum<RegionMovementType>(regionMovementType);
    }//Save

    public override void Load(SerializationStream stream)
    {
      exactRegion.Load(stream);
      regionTagSet.Load(stream);
      actingUnitTagSet.Load(stream);
      regionMovementType = stream.GetEnum<RegionMovementType>();
    }//Load

    public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
    {
      // Only exactRegion holds an encounter object reference; the tag sets need no reattaching.
      base.ReattachReferences(encounterObjectDictionary);
      exactRegion.ReattachReference(encounterObjectDictionary);

    }
  }//RegionConditional
}
