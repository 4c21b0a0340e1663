using BattleTech.Data;
using BattleTech.Rendering.MechCustomization;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The mech model shown in the sim game's mech bay: placed on the bay's anchor and painted
    /// with the company's heraldry. prefabName is the pool id the instance goes back to.
    /// </summary>
    public class MechRepresentationSimGame : MonoBehaviour
    {
        public string prefabName;

        public DataManager DataManager { get; private set; }

        public MechDef MechDef { get; private set; }

        public HeraldryDef Heraldry { get; private set; }

        /// <summary>
        /// anchor may be null (the model then stays where it is); a null heraldry leaves the paint
        /// as it is.
        /// </summary>
        public void Init(DataManager dataManager, MechDef mechDef, Transform anchor, HeraldryDef heraldryDef)
        {
            this.DataManager = dataManager;
            this.MechDef = mechDef;
            this.Heraldry = heraldryDef;
            if (anchor != null)
            {
                base.transform.SetParent(anchor, false);
                base.transform.localPosition = Vector3.zero;
                base.transform.localRotation = Quaternion.identity;
            }
            if (heraldryDef != null)
            {
                MechCustomization customization = base.GetComponent<MechCustomization>();
                if (customization != null)
                {
                    customization.ApplyHeraldry(heraldryDef);
                }
            }
        }
    }
}
