/*
 * Defines the AI order model: AIOrder is the base order type, and AIOrderList is the serialisable
 * container that holds orders. AIOrder reports INVALID_UNSET as its OrderType, so Validate flags
 * the base order unless a subclass overrides OrderType. The base order writes nothing in binary
 * saves and does its JSON round trip through JSONSerializationUtility. AIOrderList keeps each
 * order inside an AIOrderBox. It writes its binary form as a count followed by each box, and Load
 * reads that same layout back. Reference reattachment goes from the list to every box.
 */
using System;
using System.Collections.Generic;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Empty subclass that gives SerialBox&lt;AIOrder&gt; its own contract name. AIOrderList stores
    /// every order wrapped in one of these.
    /// </summary>
    [SerializableContract("AIOrderBox")]
    [Serializable]
    public class AIOrderBox : SerialBox<AIOrder>
    {
    }

    [SerializableContract("AIOrder")]
    public class AIOrder : ScriptableObject, ISaveable, IJsonTemplated, IReferenceHolder
    {
        /// <summary>
        /// Every member has an explicit value, so reordering the declarations does not change any
        /// number. The values also don't follow declaration order: SetBehaviorTree is 9 but sits
        /// before SetBehaviorValue, which is 4.
        /// </summary>
        public enum OrderTypeEnum
        {
            INVALID_UNSET = -1,
            
            SetPatrolRoute = 0,
            
            MoveToLocation = 1,
  
            PreferTarget = 2,

            StayInsideRegion = 3,

            SetBehaviorTree = 9,
            SetBehaviorValue = 4,

            AddMagicKnowledge = 5,
            AddMagicKnowledgeByTag = 8,
            ResetMagicKnowledge = 6,

            ResetAllKnowledge = 7,

            ProximityByTag = 10,

            ResetAllBehaviorValues = 11,

            RemoveBehaviorValue = 12,

            InformLanceOfGuard = 13,

            IgnoreTarget = 14,

            AddRegionToExclusionList = 15,

        }

        /// <summary>
        /// Subclasses override this to name their order. The base value makes Validate report the
        /// order as invalid.
        /// </summary>
        public virtual OrderTypeEnum OrderType
        {
            get { return OrderTypeEnum.INVALID_UNSET; }
        }

        public AIOrder()
        {
        }

        /// <summary>
        /// Returns a fresh list each call. It is empty when OrderType is set; otherwise it holds
        /// one entry naming this object and the "OrderType" field.
        /// </summary>
        public virtual List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            List<EncounterObjectValidationEntry> results = new List<EncounterObjectValidationEntry>();

            // OrderType cannot be INVALID_UNSET
            if (OrderType == OrderTypeEnum.INVALID_UNSET)
            {
                EncounterObjectValidationEntry entry = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, this.name, "OrderType");
                results.Add(entry);
            }

            return results;
        }

        #region ISaveable interface implementation

        /// <summary>
        /// Zero matches Save, which writes no bytes for the base order.
        /// </summary>
        public virtual int Size()
        {
            int storageSpace = 0;

            return storageSpace;
        }

        public virtual bool ShouldSave()
        {
            return true;
        }

        public virtual void Save(SerializationStream stream)
        {

        }

        public virtual void Load(SerializationStream stream)
        {

        }

        public virtual void LoadComplete()
        {

        }

        #endregion

        #region IJsonTemplated interface implementation
        /// <summary>
        /// Both JSON methods work on this instance's serialisable members through the shared
        /// utility.
        /// </summary>
        public virtual string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public virtual void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        /// <summary>
        /// Serialises a newly constructed order rather than this one, so the template shows default
        /// values and not this object's current state.
        /// </summary>
        public virtual string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON(new AIOrder());
        }
        #endregion

        /// <summary>
        /// The base order has no references to restore, so this does nothing.
        /// </summary>
        public virtual void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            
        }
    }
  
    /// <summary>
    /// Unity component that holds a single AIOrder reference on a GameObject.
    /// </summary>
    public class AIOrderWrapper : MonoBehaviour
    {
        public AIOrder aiOrder;
    }

    [SerializableContract("AIOrderList")]
    [Serializable]
    public class AIOrderList : ISaveable, IReferenceHolder
    {
        /// <summary>
        /// Reads and writes go through the box's CargoVTwo. The setter replaces the order inside
        /// the existing box, not the box itself. An index outside 0..Count-1 throws, as List
        /// indexing does.
        /// </summary>
        public AIOrder this[int i]
        {
            get { return contentsBox[i].CargoVTwo; }
            set { contentsBox[i].CargoVTwo = value; }
        }

        /// <summary>
        /// Backing storage. Count, the indexer, saving and loading all work directly on this list.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        [ArraySerializationOptions(ArraySerializationOptions.None)]
        public List<AIOrderBox> contentsBox = new List<AIOrderBox>();

        public int Count { get { return contentsBox.Count; } }

        /// <summary>
        /// Performs no checks and always returns an empty list.
        /// </summary>
        public virtual List<EncounterObjectValidationEntry> Validate(EncounterObjectGameLogic containingObject)
        {
            List<EncounterObjectValidationEntry> results = new List<EncounterObjectValidationEntry>();

            return results;
        }

        #region IReferenceHolder interface implementation

        /// <summary>
        /// Forwards the lookup dictionary to each box in list order.
        /// </summary>
        public virtual void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            for (var i = 0; i < contentsBox.Count; i++)
            {
                contentsBox[i].ReattachReferences(encounterObjectDictionary);
            }
        }
        #endregion

        #region ISaveable interface implementation

        public bool ShouldSave()
        {
            return true;
        }

        /// <summary>
        /// One int for the count plus each box's own size, matching the layout Save writes. For
        /// example, two boxes of sizes 8 and 12 give STORAGE_SPACE_INT + 20.
        /// </summary>
        public virtual int Size()
        {
            int storageSpace = 0;

            storageSpace += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;

            for (int i = 0; i < this.Count; i++)
            {
                storageSpace += contentsBox[i].Size();
            }

            return storageSpace;
        }

        /// <summary>
        /// The count goes first so that Load knows how many boxes follow.
        /// </summary>
        public virtual void Save(SerializationStream stream)
        {
            stream.PutInt(this.Count);

            for (int i = 0; i < this.Count; i++)
            {
                contentsBox[i].Save(stream);
            }
        }

        /// <summary>
        /// Reads the count written by Save, then builds and loads that many boxes in order. Each
        /// box is appended to whatever contentsBox already holds.
        /// </summary>
        public virtual void Load(SerializationStream stream)
        {
            int count = stream.GetInt();

            for (int i = 0; i < count; i++)
            {
                AIOrderBox box = new AIOrderBox();
                box.Load(stream);
                contentsBox.Add(box);
            }
        }

        public void LoadComplete()
        {

        }
        #endregion
    }
}
