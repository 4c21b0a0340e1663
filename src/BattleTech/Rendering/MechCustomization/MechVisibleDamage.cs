/*
 * Marks each skinned mesh of a mech with a location index in its vertex colors. It also passes a
 * five-value damage array to shaders as _DamageZones through the PropertyBlockManager found in the
 * hierarchy. OnEnable tags the meshes by name. Setting damageZones or editing in the inspector
 * registers the array setting once and afterwards updates it in place.
 */
using UnityEngine;
namespace BattleTech.Rendering.MechCustomization
{
    [ExecuteInEditMode]
    public class MechVisibleDamage : MonoBehaviour {
        
        private PropertyBlockManager _propertyBlock;
        /// <summary>
        /// Only searches this object and its children; unlike MechCustomization, it never adds a
        /// manager.
        /// </summary>
        private PropertyBlockManager propertyBlock
        {
            get
            {
                if (_propertyBlock == null)
                {
                    _propertyBlock = GetComponentInChildren<PropertyBlockManager>();
                }
                return _propertyBlock;
            }
        }
        /// <summary>
        /// Five entries, the same count as the location indices 0 to 4 written by OnEnable.
        /// </summary>
        private float[] _damageZones = new float[5];
        public float[] damageZones
        {
            get
            {
                return _damageZones;
            }
            set
            {
                // The new array replaces the old one and is the array handed to the setting, so
                // its length is whatever the caller passes.
                _damageZones = value;

                if (damageZoneProperty == null)
                {
                    damageZoneProperty = new PropertyBlockManager.PropertySetting("_DamageZones", _damageZones);
                    propertyBlock.AddProperty(ref damageZoneProperty);
                }
                else
                {
                    damageZoneProperty.PropertyFloatArray = damageZones;
                    propertyBlock.UpdateProperties();
                }
            }
        }
        PropertyBlockManager.PropertySetting damageZoneProperty;

        void OnEnable()
        {
            // Example: a mesh named "mech_right_leg" fails both arm tests and the left leg test,
            // matches the right leg test, and gets 3 in each color channel.
            SkinnedMeshRenderer[] locationList = GetComponentsInChildren<SkinnedMeshRenderer>();
            for (int i = 0; i < locationList.Length; i++)
            {
                Mesh mech = locationList[i].sharedMesh;
                // Meshes whose name matches no test keep (0,0,0,255).
                Color32 locationValue = new Color32(0, 0, 0, 255);

                // Tests run in order and the first match wins; the left arm uses alpha 0, while
                // every other location uses 255.
                if (mech.name.Contains("left") && mech.name.Contains("arm"))
                {
                    locationValue = new Color32(0, 0, 0, 0);
                }
                else if (mech.name.Contains("right") && mech.name.Contains("arm"))
                {
                    locationValue = new Color32(1, 1, 1, 255);
                }
                else if (mech.name.Contains("left") & mech.name.Contains("leg"))
                {
                    locationValue = new Color32(2, 2, 2, 255);
                }
                else if (mech.name.Contains("right") & mech.name.Contains("leg"))
                {
                    locationValue = new Color32(3, 3, 3, 255);
                }
                else if (mech.name.Contains("torso") || mech.name.Contains("head"))
                {
                    locationValue = new Color32(4, 4, 4, 255);
                }
                // Assigning a Color32 to a Color divides each channel by 255, so index 3 reaches
                // the mesh as about 0.0118.
                Color[] newcolors = new Color[mech.vertexCount];
                for (int b = 0; b < newcolors.Length; b++)
                {
                    newcolors[b] = locationValue;
                }
                // Writes into the shared mesh, so every renderer using that mesh asset sees these
                // colors; UploadMeshData(false) keeps the mesh readable for later edits.
                mech.colors = newcolors;
                mech.UploadMeshData(false);
            }
        }
        /// <summary>
        /// The same register-or-update step as the damageZones setter, run with the current array
        /// after inspector edits.
        /// </summary>
        void OnValidate()
        {
            if (damageZoneProperty == null)
            {
                damageZoneProperty = new PropertyBlockManager.PropertySetting("_DamageZones", _damageZones);
                propertyBlock.AddProperty(ref damageZoneProperty);
            }
            else
            {
                damageZoneProperty.PropertyFloatArray = damageZones;
                propertyBlock.UpdateProperties();
            }
        }
    }
}
