/*
 * Item reached through IGuid, exposing its TaggedObjectType, display name and encounter tags.
 */
using System;
using BattleTech;
using ZENVORIA.Collections;
using Newtonsoft.Json;

public interface ITaggedItem : IGuid
{
  TaggedObjectType Type { get; }

  string DisplayName { get; }

  TagSet EncounterTags { get; }
}
