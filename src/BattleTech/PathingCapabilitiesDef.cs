using ZENVORIA.Util;

namespace BattleTech {
    /// <summary>
    /// Terrain limits and move costs that the pathing code reads for one unit type. It is saved to
    /// a stream in a fixed field order and also read from JSON.
    /// </summary>
    public class PathingCapabilitiesDef : IJsonTemplated, ISaveable {
        public BaseDescriptionDef Description { get; private set; }
        public float MinGrade { get; private set; }
        public float MaxGrade { get; private set; }
        public float MaxSteepness { get; private set; }
        public float GradeMultiplier { get; private set; } // A coefficient that scales how steeply going up hills affects the path cost for mechs. 0 means no extra path cost regardless of climbing steepness.
        public float GradeMultMaxAscending { get; private set; } // Coefficient for how much harder it is to go up hills than going straight. 1.0 means it's 100% harder to go up hills than go straight, and infinity says it's impossible to go up hills this steep (going bakwards is as hard as going straight).
        public float GradeMultMaxDescending { get; private set; } // Coefficient for how much harder it is to go down hills than going straight. 1.0 means it's 100% harder to go down hills than go straight, and infinity says it's impossible to go down hills this steep (going bakwards is as hard as going straight).
        public float MaxStairSize { get; private set; }
        public float MoveCostNormal { get; private set; }
        public float MoveCostBackward { get; private set; }
        public float PathingAngleCost { get; private set; }

        public PathingCapabilitiesDef(BaseDescriptionDef Description, float MinGrade, float MaxGrade, float MaxSteepness, float GradeMultiplier, float GradeMultMaxAscending, float GradeMultMaxDescending, float MaxStairSize, float MoveCostNormal, float MoveCostBackward, float PathingAngleCost) {
            this.Description = Description;
            this.MinGrade = MinGrade;
            this.MaxGrade = MaxGrade;
            this.MaxSteepness = MaxSteepness;
            this.GradeMultiplier = GradeMultiplier;
            this.GradeMultMaxAscending = GradeMultMaxAscending;
            this.GradeMultMaxDescending = GradeMultMaxDescending;
            this.MaxStairSize = MaxStairSize;
            this.MoveCostNormal = MoveCostNormal;
            this.MoveCostBackward = MoveCostBackward;
            this.PathingAngleCost = PathingAngleCost;
        }

        /// <summary>
        /// Description is never null after this constructor, so Size, Save and Load can call into
        /// it directly.
        /// </summary>
        public PathingCapabilitiesDef() {
            this.Description = new BaseDescriptionDef();
        }

        /// <summary>
        /// Must equal the bytes Save writes: the description's size plus ten floats. Change this
        /// together with Save and Load.
        /// </summary>
        public int Size() {

            return Description.Size() +
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MinGrade
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxGrade
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxSteepness
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //GradeMultiplier
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //GradeMultMaxAscending
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //GradeMultMaxDescending
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MaxStairSize
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MoveCostNormal
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + //MoveCostBackward
                ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT; //PathingAngleCost
        }

        /// <summary>
        /// Always true, so this def is written with every save.
        /// </summary>
        public bool ShouldSave() {
            return true;
        }

        /// <summary>
        /// The write order is the save format. Load reads the ten floats back in this order, so
        /// both methods must list them identically.
        /// </summary>
        public void Save(SerializationStream stream) {
            this.Description.Save(stream);
            stream.PutFloat(MinGrade);
            stream.PutFloat(MaxGrade);
            stream.PutFloat(MaxSteepness);
            stream.PutFloat(GradeMultiplier);
            stream.PutFloat(GradeMultMaxAscending);
            stream.PutFloat(GradeMultMaxDescending);
            stream.PutFloat(MaxStairSize);
            stream.PutFloat(MoveCostNormal);
            stream.PutFloat(MoveCostBackward);
            stream.PutFloat(PathingAngleCost);
        }

        /// <summary>
        /// Must mirror Save exactly. Any difference in order or count misaligns every later value
        /// in the stream.
        /// </summary>
        public void Load(SerializationStream stream) {
            this.Description.Load(stream);
            MinGrade = stream.GetFloat();
            MaxGrade = stream.GetFloat();
            MaxSteepness = stream.GetFloat();
            GradeMultiplier = stream.GetFloat();
            GradeMultMaxAscending = stream.GetFloat();
            GradeMultMaxDescending = stream.GetFloat();
            MaxStairSize = stream.GetFloat();
            MoveCostNormal = stream.GetFloat();
            MoveCostBackward = stream.GetFloat();
            PathingAngleCost = stream.GetFloat();

        }

        public void LoadComplete() {

        }

        public string ToJSON() {
            return JSONSerializationUtility.ToJSON<PathingCapabilitiesDef>(this);
        }

        public void FromJSON(string json) {
            JSONSerializationUtility.FromJSON<PathingCapabilitiesDef>(this, json);
        }

        /// <summary>
        /// The template comes from a default instance, so all numbers are zero and the description
        /// is empty.
        /// </summary>
        public string GenerateJSONTemplate() {
            PathingCapabilitiesDef initedPathingCapabilitiesDef = new PathingCapabilitiesDef();
            return JSONSerializationUtility.ToJSON<PathingCapabilitiesDef>(initedPathingCapabilitiesDef);
        }
    }
}
