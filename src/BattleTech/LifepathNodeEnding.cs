/*
 * Holds a description, requirement set, integer weight, tag set and end flag as public fields with
 * no behaviour.
 */
using ZENVORIA.Collections;

namespace BattleTech {
    public class LifepathNodeEnding {
        public DescriptionDef Description;
        public RequirementDef Requirements;
        public int Weight;
        public TagSet NextNodeTags;
        public bool EndNode;
    }
}
