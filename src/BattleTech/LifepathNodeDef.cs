using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// One step of a recruit's past (PilotGenerator): it adds Duration years, applies one of its
    /// result sets, then leads on through one of its Endings to a node whose NodeTags hold the
    /// ending's NextNodeTags.
    /// </summary>
    public class LifepathNodeDef : IJsonTemplated, ISaveable
    {
        public LifepathNodeDef()
        {
            this.Description = new BaseDescriptionDef();
            this.NodeTags = new TagSet();
            this.Endings = new LifepathNodeEnding[0];
            this.ResultSets = new SimGameEventResultSet[0];
        }

        public BaseDescriptionDef Description;

        public TagSet NodeTags;

        public RequirementDef Requirements;

        /// <summary>
        /// Years added to the recruit's age.
        /// </summary>
        public int Duration;

        /// <summary>
        /// A forced node never lets the path stop early by age.
        /// </summary>
        public bool ForceNode;

        public SimGameEventResultSet[] ResultSets;

        public LifepathNodeEnding[] Endings;

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public string GenerateJSONTemplate()
        {
            LifepathNodeDef template = new LifepathNodeDef();
            template.Requirements = new RequirementDef();
            template.ResultSets = new SimGameEventResultSet[] { new SimGameEventResultSet() };
            template.Endings = new LifepathNodeEnding[] { new LifepathNodeEnding() };
            return template.ToJSON();
        }

        /// <summary>
        /// Defs are read from their JSON; nothing is written to a save stream.
        /// </summary>
        public int Size()
        {
            return 0;
        }

        public bool ShouldSave()
        {
            return false;
        }

        public void Save(SerializationStream stream)
        {
        }

        public void Load(SerializationStream stream)
        {
        }

        public void LoadComplete()
        {
        }
    }
}
