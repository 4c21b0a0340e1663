/*
 * Value type naming an encounter, along with its display text, battle value, tags and contract
 * type. These are kept in private serialized fields so Unity can save them, and are exposed only
 * through read-only properties.
 */
using ZENVORIA.Collections;
using System;
using UnityEngine;
using BattleTech.Framework;

[Serializable]
public struct EncounterIdentifier {
  [SerializeField] private string encounterName;
  [SerializeField] private string encounterGUID;
  [SerializeField] private string friendlyName;
  [SerializeField] private string description;
  [SerializeField] private int battleValue;
  [SerializeField] private TagSet encounterTags;

  /// <summary>
  /// The contract type is kept as its enum name. ContractType parses it back, gives NotSet when it
  /// is null or empty, and throws from Enum.Parse if the name is not a member.
  /// </summary>
  [SerializeField] private string encounterContractType;

  public EncounterIdentifier(string name, string guid, string friendlyName, string description, int battleValue, TagSet tags, ContractType contractType) {
    encounterName = name;
    encounterGUID = guid;
    encounterTags = tags;
    this.friendlyName = friendlyName;
    this.description = description;
    this.battleValue = battleValue;
    this.encounterContractType = contractType.ToString();
  }

  public string EncounterName {
    get {
      return encounterName;
    }
  }

  public string EncounterGUID {
    get {
      return encounterGUID;
    }
  }

  public string FriendlyName {
    get {
      return friendlyName;
    }
  }

  public string Description {
    get {
      return description;
    }
  }

  public int BattleValue {
    get {
      return battleValue;
    }
  }

  public TagSet EncounterTags {
    get {
      return encounterTags;
    }
  }

  public ContractType ContractType {
    get {
      return !string.IsNullOrEmpty(encounterContractType) ? (ContractType)Enum.Parse(typeof(ContractType), encounterContractType) : ContractType.NotSet;
    }
  }

  /// <summary>
  /// Identity rests on GUID and name only, compared exactly. Description, tags, battle value and
  /// contract type do not matter, and GetHashCode combines the same two fields.
  /// </summary>
  public override bool Equals(object obj) {
    EncounterIdentifier identifier = (EncounterIdentifier)obj;
    return identifier.encounterGUID != null && identifier.encounterGUID.Equals(this.encounterGUID) &&
                   identifier.encounterName != null && identifier.encounterName.Equals(this.encounterName);
  }

  public override int GetHashCode() {
    return encounterName.GetHashCode() + encounterGUID.GetHashCode();
  }

}
