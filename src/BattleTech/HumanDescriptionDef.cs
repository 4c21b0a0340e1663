/*
 * Describes a person: on top of the base description it holds first and last name, callsign,
 * gender, faction and age, and derives a display name and a full name from them. Names, callsign
 * and gender can be changed later through setters, while faction and age are fixed after
 * construction or loading. The stream form writes both enums as their names, and Size, Save and
 * Load must agree on the same six values in the same order after the base data.
 */
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech {
    [SerializableContract("HumanDescriptionDef")]
    public class HumanDescriptionDef : BaseDescriptionDef {
        public HumanDescriptionDef(string Id, string Name, string FirstName, string LastName, string Callsign, Gender Gender, Faction Faction, int Age, string Details, string Icon)
            : base(Id, Name, Details, Icon) {
            this.FirstName = FirstName;
            this.LastName = LastName;
            this.Callsign = Callsign;
            this.Gender = Gender;
            this.Faction = Faction;
            this.Age = Age;
        }

        public HumanDescriptionDef(HumanDescriptionDef def)
            : base(def) {
            FirstName = def.FirstName;
            LastName = def.LastName;
            Callsign = def.Callsign;
            Gender = def.Gender;
            Faction = def.Faction;
            Age = def.Age;
        }

        public HumanDescriptionDef() {

        }

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        public string FirstName { get; private set; }

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        public string LastName { get; private set; }

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        public string Callsign { get; private set; }

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        public Gender Gender { get; private set; }

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        public Faction Faction { get; private set; }

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        public int Age { get; private set; }

        /// <summary>
        /// Prefers the callsign and falls back to Name when the callsign is null or empty; for
        /// example, Callsign "" and Name "N" gives "N".
        /// </summary>
        public string DisplayName {
            get {
                if (string.IsNullOrEmpty(Callsign)) {
                    return Name;
                }
                else {
                    return Callsign;
                }
            }
        }

        /// <summary>
        /// Joins FirstName and LastName with a space, putting the quoted callsign between them when
        /// it is non-empty: First, Call, Last gives First "Call" Last, while an empty callsign
        /// gives First Last.
        /// </summary>
        public string FullName() {
            if (string.IsNullOrEmpty(Callsign)) {
                return string.Format("{0} {1}", FirstName, LastName);
            }
            else {
                return string.Format("{0} \"{1}\" {2}", FirstName, Callsign, LastName);
            }
        }

        public override string ToString() {
            return string.Format(
                "[HumanDescriptionDef: Id={0}, Name={1}, Details={2}, Icon={3}, FirstName={4}, LastName={5}, Callsign={6}, Gender={7}, Faction={8}, Age={9}]",
                Id, Name, Details, Icon, FirstName, LastName, Callsign, Gender, Faction, Age);
        }

        public void SetCallsign(string call) {
            Callsign = call;
        }

        public void SetFirstName(string first) {
            FirstName = first;
        }

        public void SetLastName(string last) {
            LastName = last;
        }

        public void SetGender(Gender gender) {
            Gender = gender;
        }

        /// <summary>
        /// The enums are counted as strings because Save writes their names, not their numeric
        /// values; the trailing int covers Age.
        /// </summary>
        public override int Size() {
            return base.Size() +
                ZENVORIA.Util.Serialization.StorageSpaceString(FirstName) +
                ZENVORIA.Util.Serialization.StorageSpaceString(LastName) +
                ZENVORIA.Util.Serialization.StorageSpaceString(Callsign) +
                ZENVORIA.Util.Serialization.StorageSpaceString(Gender.ToString()) +
                ZENVORIA.Util.Serialization.StorageSpaceString(Faction.ToString()) +
                ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
        }

        public override bool ShouldSave() {
            return base.ShouldSave();
        }

        /// <summary>
        /// After the base data, writes the three name strings, then the names of Gender and
        /// Faction, and finally Age.
        /// </summary>
        public override void Save(SerializationStream stream) {
            base.Save(stream);
            stream.PutString(FirstName);
            stream.PutString(LastName);
            stream.PutString(Callsign);
            stream.PutString(Gender.ToString());
            stream.PutString(Faction.ToString());
            stream.PutInt(Age);
        }

        public override void Load(SerializationStream stream) {
            base.Load(stream);
            FirstName = stream.GetString();
            LastName = stream.GetString();
            Callsign = stream.GetString();
            // Both enum names are read from the stream before any parsing, so the stream position
            // stays right for Age even if a parse fails.
            string genderName = stream.GetString();
            string factionName = stream.GetString();
            // Enum.Parse throws on a name the enum does not define; the empty catch then leaves
            // the property at its previous value, which is the default on a freshly built
            // instance.
            try {
                Gender = (Gender)System.Enum.Parse(typeof(Gender), genderName);
            }
            catch { }
            try {
                Faction = (Faction)System.Enum.Parse(typeof(Faction), factionName);
            }
            catch { }
            // Age is read last, after both enum strings, matching its position in Save.
            Age = stream.GetInt();
        }

        public override void LoadComplete() {
            base.LoadComplete();
        }
    }
}
