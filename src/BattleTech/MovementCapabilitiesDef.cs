/*
 * Holds a unit's movement limits (walk and sprint distances, velocities, accelerations, radial
 * turning limits and jump limits) as properties that only the constructor, JSON loading or binary
 * Load can set. Save writes the description followed by twelve floats in a fixed order, Load reads
 * them back in that same order, and Size counts the same twelve floats.
 * CheckAndFixRadialAcceleration can be called after loading to raise a too-small radial
 * acceleration, logging the data error.
 */
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech {
    public class MovementCapabilitiesDef : IJsonTemplated, ISaveable {
        public BaseDescriptionDef Description { get; private set; }
        public float MaxWalkDistance { get; private set; }
        public float MaxSprintDistance { get; private set; }
        public float WalkVelocity { get; private set; }
        public float RunVelocity { get; private set; }
        public float SprintVelocity { get; private set; }
        public float LimpVelocity { get; private set; }
        public float WalkAcceleration { get; private set; }
        public float SprintAcceleration { get; private set; }
        public float MaxRadialVelocity { get; private set; }
        public float MaxRadialAcceleration { get; private set; }
        public float MaxJumpVel { get; private set; }
        public float MaxJumpAccel { get; private set; }
        public float MaxJumpVerticalAccel { get; private set; }

        /// <summary>
        /// All arguments are positional floats of the same type, so a swapped pair compiles
        /// silently; each one lands in the property named beside it in the assignments below.
        /// </summary>
        public MovementCapabilitiesDef(BaseDescriptionDef Description, float walk, float sprint, float walkVel, float sprintVel, float limpVel, float walkAccel, float sprintAccel, float maxRadVel, float maxRadAccel, float maxJumpVel, float maxJumpAccel, float maxJumpVertAccel) {
            this.Description = Description;
            this.MaxWalkDistance = walk;
            this.MaxSprintDistance = sprint;
            this.WalkVelocity = walkVel;
            this.SprintVelocity = sprintVel;
            this.LimpVelocity = limpVel;
            this.WalkAcceleration = walkAccel;
            this.SprintAcceleration = sprintAccel;
            this.MaxRadialVelocity = maxRadVel;
            this.MaxRadialAcceleration = maxRadAccel;
            this.MaxJumpVel = maxJumpVel;
            this.MaxJumpAccel = maxJumpAccel;
            this.MaxJumpVerticalAccel = maxJumpVertAccel;
        }

        /// <summary>
        /// Used for JSON loading and template generation; it gives Description a fresh object so
        /// that Save, Load and FromJSON can call into it, while every float stays at zero.
        /// </summary>
        public MovementCapabilitiesDef() {
            this.Description = new BaseDescriptionDef();
        }

        /// <summary>
        /// The base call supplies the object's type name, and only the velocity and acceleration
        /// figures are appended, not the distances or jump limits.
        /// </summary>
        public override string ToString() {
            return base.ToString() + "... Vel: " + WalkVelocity + " / " + SprintVelocity + "; Accel: " + WalkAcceleration + " / " + SprintAcceleration + "; RadialAccel: " + MaxRadialAcceleration + "; MaxRadVel: " + MaxRadialVelocity;
        }

        // Radial acceleration must be at least twice the maximum velocity due to the way TeamPather
        // works. If we don't have enough acceleration per OnUpdate(), we won't be able to reach maximum
        // velocity in that time window and will get destabilized.
        //
        // To protect against this, we fix the problem here, raising the radial acceleration to twice
        // the maximum radial velocity.
        //
        // We log a message so that the data file can be corrected.
        public void CheckAndFixRadialAcceleration() {
            // Example: MaxRadialVelocity 90 with MaxRadialAcceleration 150 fails since 150 < 180,
            // so acceleration becomes 180; a value of exactly 180 passes unchanged, and with both
            // at zero nothing changes.
            if (MaxRadialAcceleration < MaxRadialVelocity * 2.0f) {
                Debug.LogError("Error in MovementCapabilitiesDef: MaxRadialAccel should be at least twice as big as MaxRadialVel; error in " + Description.Name);
                MaxRadialAcceleration = MaxRadialVelocity * 2.0f;
            }
        }

        public int Size() {

            // The size is the description's own size plus one float slot for each value Save
            // writes; a field added to Save and Load needs a matching term here or the count will
            // be wrong.
            return Description.Size() +
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxWalkDistance
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxSprintDistance
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //WalkVelocity
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //SprintVelocity
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //LimpVelocity
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //WalkAcceleration
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //SprintAcceleration
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxRadialVelocity
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxRadialAcceleration
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxJumpVel
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxJumpAccel
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //MaxJumpVerticalAccel
        }

        public bool ShouldSave() {
            return true;
        }

        /// <summary>
        /// Values are written with no names, so Load can only recover them by reading in exactly
        /// this sequence; any reordering must be made in both methods together.
        /// </summary>
        public void Save(SerializationStream stream) {
            this.Description.Save(stream);
            stream.PutFloat(MaxWalkDistance);
            stream.PutFloat(MaxSprintDistance);
            stream.PutFloat(WalkVelocity);
            stream.PutFloat(SprintVelocity);
            stream.PutFloat(LimpVelocity);
            stream.PutFloat(WalkAcceleration);
            stream.PutFloat(SprintAcceleration);
            stream.PutFloat(MaxRadialVelocity);
            stream.PutFloat(MaxRadialAcceleration);
            stream.PutFloat(MaxJumpVel);
            stream.PutFloat(MaxJumpAccel);
            stream.PutFloat(MaxJumpVerticalAccel);
        }

        /// <summary>
        /// Reads into the existing Description rather than creating one, so it relies on
        /// Description being non-null, which the parameterless constructor ensures.
        /// </summary>
        public void Load(SerializationStream stream) {
            this.Description.Load(stream);
            MaxWalkDistance = stream.GetFloat();
            MaxSprintDistance = stream.GetFloat();
            WalkVelocity = stream.GetFloat();
            SprintVelocity = stream.GetFloat();
            LimpVelocity = stream.GetFloat();
            WalkAcceleration = stream.GetFloat();
            SprintAcceleration = stream.GetFloat();
            MaxRadialVelocity = stream.GetFloat();
            MaxRadialAcceleration = stream.GetFloat();
            MaxJumpVel = stream.GetFloat();
            MaxJumpAccel = stream.GetFloat();
            MaxJumpVerticalAccel = stream.GetFloat();
        }

        /// <summary>
        /// Nothing here depends on other loaded objects, so no work remains after Load.
        /// </summary>
        public void LoadComplete() {

        }

        public string ToJSON() {
            return JSONSerializationUtility.ToJSON<MovementCapabilitiesDef>(this);
        }

        public void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<MovementCapabilitiesDef>(this, json);
        }

        public string GenerateJSONTemplate() {
            // The template comes from a parameterless instance, so it shows every field with zero
            // values and an empty default description.
            MovementCapabilitiesDef initedMovementCapabilitiesDef = new MovementCapabilitiesDef();
            return JSONSerializationUtility.ToJSON<MovementCapabilitiesDef>(initedMovementCapabilitiesDef);
        }
    }
}
