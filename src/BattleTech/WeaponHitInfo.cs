/*
 * Records one weapon's shots in an attack as parallel per-shot arrays indexed by shot number,
 * created at the shot count by the constructor. Save and Load write and read the fields in one
 * fixed order, and Size adds up the storage space of the same fields, so the three must change
 * together. Because this is a struct, copies of it share the same arrays.
 */
using System;
using BattleTech.Serialization;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The resolved shots of one weapon in one attack: who fired at whom, in which sequence, group
    /// and weapon slot, and per shot the to-hit and location rolls, the location hit (0 for a miss,
    /// 65536 for a shot that hit nothing that takes damage), its impact quality and point.
    /// </summary>
    [Serializable]
    [SerializableContract("WeaponHitInfo")]
    public struct WeaponHitInfo
    {
        public const int MissLocation = 0;
        /// <summary>
        /// Both markers make IsHit false; any other location value counts as a hit.
        /// </summary>
        public const int NoDamageLocation = 65536;

        public string attackerId;
        public string targetId;
        public int numberOfShots;
        public int stackItemUID;
        public int attackSequenceId;
        public int attackGroupIndex;
        public int attackWeaponIndex;
        public float[] toHitRolls;
        public float[] locationRolls;
        public bool[] dodgeSuccesses;
        public int[] hitLocations;
        public Vector3[] hitPositions;
        public AttackImpactQuality[] hitQualities;
        public AttackDirection attackDirection;

        public WeaponHitInfo(int stackItemUID, int attackSequenceId, int attackGroupIndex, int attackWeaponIndex, string attackerId, string targetId, int numberOfShots)
        {
            this.stackItemUID = stackItemUID;
            this.attackSequenceId = attackSequenceId;
            this.attackGroupIndex = attackGroupIndex;
            this.attackWeaponIndex = attackWeaponIndex;
            this.attackerId = attackerId;
            this.targetId = targetId;
            this.numberOfShots = numberOfShots;
            // Every per-shot array gets numberOfShots slots; zero gives empty arrays and a
            // ShotCount of 0, and a negative count makes the allocation throw.
            this.toHitRolls = new float[numberOfShots];
            this.locationRolls = new float[numberOfShots];
            this.dodgeSuccesses = new bool[numberOfShots];
            this.hitLocations = new int[numberOfShots];
            this.hitPositions = new Vector3[numberOfShots];
            this.hitQualities = new AttackImpactQuality[numberOfShots];
            this.attackDirection = AttackDirection.None;
        }

        public int ShotCount
        {
            // Counted from hitLocations rather than numberOfShots, so Save writes as many shots as
            // there are locations.
            get { return this.hitLocations == null ? 0 : this.hitLocations.Length; }
        }

        public static bool IsHit(int hitLocation)
        {
            return hitLocation != MissLocation && hitLocation != NoDamageLocation;
        }

        public int Size()
        {
            int shots = this.ShotCount;
            // Fixed part: the two ids, six ints (numberOfShots, the four indices and the shot
            // count Save writes again) and the direction enum.
            int size = ZENVORIA.Util.Serialization.StorageSpaceString(this.attackerId)
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.targetId)
                + 6 * ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
                + ZENVORIA.Util.Serialization.StorageSpaceEnum(this.attackDirection);
            // Each shot adds two float rolls, the dodge bool, two ints (location and quality) and
            // a Vector3; with 3 shots this block is counted three times.
            size += shots * (2 * ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT
                + ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL
                + 2 * ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
                + ZENVORIA.Util.Serialization.STORAGE_SPACE_VECTOR3);
            return size;
        }

        /// <summary>
        /// The ids and indices, the direction, then every shot's rolls, dodge, location, quality
        /// and point.
        /// </summary>
        public void Save(SerializationStream stream)
        {
            stream.PutString(this.attackerId);
            stream.PutString(this.targetId);
            stream.PutInt(this.numberOfShots);
            stream.PutInt(this.stackItemUID);
            stream.PutInt(this.attackSequenceId);
            stream.PutInt(this.attackGroupIndex);
            stream.PutInt(this.attackWeaponIndex);
            stream.PutEnum(this.attackDirection);
            int shots = this.ShotCount;
            stream.PutInt(shots);
            for (int i = 0; i < shots; i++)
            {
                // Missing arrays other than hitLocations are written as zero, false or
                // Vector3.zero, so every shot keeps the same sequence of fields.
                stream.PutFloat(this.toHitRolls == null ? 0f : this.toHitRolls[i]);
                stream.PutFloat(this.locationRolls == null ? 0f : this.locationRolls[i]);
                stream.PutBool(this.dodgeSuccesses != null && this.dodgeSuccesses[i]);
                // hitLocations is indexed directly; ShotCount came from it, so a null array
                // already means the loop does not run.
                stream.PutInt(this.hitLocations[i]);
                // The quality enum goes out as its int value and Load casts it back.
                stream.PutInt(this.hitQualities == null ? 0 : (int)this.hitQualities[i]);
                stream.PutVector3(this.hitPositions == null ? Vector3.zero : this.hitPositions[i]);
            }
        }

        public void Load(SerializationStream stream)
        {
            this.attackerId = stream.GetString();
            this.targetId = stream.GetString();
            // numberOfShots is read back as stored and may differ from the array length, which
            // follows the shot count read after the direction.
            this.numberOfShots = stream.GetInt();
            this.stackItemUID = stream.GetInt();
            this.attackSequenceId = stream.GetInt();
            this.attackGroupIndex = stream.GetInt();
            this.attackWeaponIndex = stream.GetInt();
            this.attackDirection = stream.GetEnum<AttackDirection>();
            int shots = stream.GetInt();
            // Arrays are reallocated at the stored shot count, replacing whatever this struct held
            // before.
            this.toHitRolls = new float[shots];
            this.locationRolls = new float[shots];
            this.dodgeSuccesses = new bool[shots];
            this.hitLocations = new int[shots];
            this.hitQualities = new AttackImpactQuality[shots];
            this.hitPositions = new Vector3[shots];
            for (int i = 0; i < shots; i++)
            {
                this.toHitRolls[i] = stream.GetFloat();
                this.locationRolls[i] = stream.GetFloat();
                this.dodgeSuccesses[i] = stream.GetBool();
                this.hitLocations[i] = stream.GetInt();
                this.hitQualities[i] = (AttackImpactQuality)stream.GetInt();
                this.hitPositions[i] = stream.GetVector3();
            }
        }
    }
}
