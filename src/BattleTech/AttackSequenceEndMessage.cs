/*
 * Three attack-related message-center messages, each reporting its own MessageCenterMessageType
 * and carrying the stack item UID and sequence id of an attack. Every class keeps two parallel
 * serialization paths. Size, Save and Load handle a binary SerializationStream, writing the base
 * fields first and then each int, and reading them back in the same order. ToJSON, FromJSON and
 * GenerateJSONTemplate go through JSONSerializationUtility. The group-end message adds a group
 * index, and the completion message also holds a reference to the attack sequence, which only its
 * in-memory form carries.
 */
using BattleTech;
using BattleTech.UI;
using ZENVORIA;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Marks the end of one group within an attack sequence; the three ints identify the stack
    /// item, the sequence and the group within it.
    /// </summary>
    public class AttackSequenceGroupEndMessage : MessageCenterMessage
    {
        public int stackItemUID;
        public int sequenceId;
        public int groupIdx;

        public AttackSequenceGroupEndMessage(int stackItemUID, int sequenceId, int groupIdx)
        {
            this.stackItemUID = stackItemUID;
            this.sequenceId = sequenceId;
            this.groupIdx = groupIdx;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnAttackSequenceGroupEnd;
            }
        }

        /// <summary>
        /// Must agree with Save: the base size plus one int slot for each of the three PutInt
        /// calls, so adding a field means changing Size, Save and Load together.
        /// </summary>
        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            // Base fields go first so that Load, which also calls base first, reads the stream at
            // the same offsets; the three ints then follow in declaration order.
            base.Save(stream);
            stream.PutInt(this.stackItemUID);
            stream.PutInt(this.sequenceId);
            stream.PutInt(this.groupIdx);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            // Reads back in exactly Save's order; since all three values are ints, swapping two of
            // these lines would silently exchange them rather than fail.
            base.Load(stream);
            this.stackItemUID = stream.GetInt();
            this.sequenceId = stream.GetInt();
            this.groupIdx = stream.GetInt();
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AttackSequenceGroupEndMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AttackSequenceGroupEndMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Builds a throwaway instance with -1 in every field and serializes it, so the result
            // shows the JSON shape rather than real ids.
            return JSONSerializationUtility.ToJSON<AttackSequenceGroupEndMessage>(new AttackSequenceGroupEndMessage(-1, -1, -1));
        }
    }

    /// <summary>
    /// Marks the end of a whole attack sequence, identified by stack item UID and sequence id; with
    /// no group index, its stream holds two ints after the base fields.
    /// </summary>
    public class AttackSequenceEndMessage : MessageCenterMessage
    {
        public int stackItemUID;
        public int sequenceId;

        public AttackSequenceEndMessage(int stackItemUID, int sequenceId)
        {
            this.stackItemUID = stackItemUID;
            this.sequenceId = sequenceId;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnAttackSequenceEnd;
            }
        }

        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            base.Save(stream);
            stream.PutInt(this.stackItemUID);
            stream.PutInt(this.sequenceId);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            base.Load(stream);
            this.stackItemUID = stream.GetInt();
            this.sequenceId = stream.GetInt();
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AttackSequenceEndMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AttackSequenceEndMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<AttackSequenceEndMessage>(new AttackSequenceEndMessage(-1, -1));
        }  
    }

    public class AttackCompleteMessage : MessageCenterMessage
    {
        public int stackItemUID;
        public int sequenceId;
        /// <summary>
        /// Not written by Save nor read by Load, and Size counts only the two ints, so this
        /// reference never travels through the binary stream.
        /// </summary>
        public AttackDirector.AttackSequence attackSequence;

        public AttackCompleteMessage(int stackItemUID, int sequenceId, AttackDirector.AttackSequence attackSequence)
        {
            this.stackItemUID = stackItemUID;
            this.sequenceId = sequenceId;
            this.attackSequence = attackSequence;
        }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnAttackComplete;
            }
        }

        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        /// <summary>
        /// Writes the base fields, then the two ints; attackSequence is left out, which matches
        /// Size.
        /// </summary>
        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            base.Save(stream);
            stream.PutInt(this.stackItemUID);
            stream.PutInt(this.sequenceId);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            base.Load(stream);
            this.stackItemUID = stream.GetInt();
            this.sequenceId = stream.GetInt();
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AttackCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AttackCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // Passes null for the attack sequence along with -1 for both ids.
            return JSONSerializationUtility.ToJSON<AttackCompleteMessage>(new AttackCompleteMessage(-1, -1, null));
        }
    }
}
