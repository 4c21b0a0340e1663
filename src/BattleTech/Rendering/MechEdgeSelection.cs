/*
 * Drives a mech's selection highlight through material properties held by a PropertyBlockManager,
 * and passes selection and build state on to a UICreep component. OnEnable finds or adds both
 * components, creates the three property settings for selected ID, intensity and alpha, writes a
 * global highlight float and computes bounds around the renderers. The Intensity and Alpha setters
 * and SetTeam then change those cached settings and push them with UpdateProperties.
 */
using BattleTech.Rendering.UI;
using System;
using UnityEngine;

namespace BattleTech.Rendering {
    [ExecuteInEditMode]
    public class MechEdgeSelection : MonoBehaviour {
        /// <summary>
        /// Shared by every instance; OnEnable writes it to the global shader float, so while it is
        /// false that float is 0.
        /// </summary>
        private static bool globalHighlight = false;
        private static class Uniforms {
            internal static readonly int _BT_GlobalHighlight = Shader.PropertyToID("_BT_GlobalHighlight");
        }

        // Cached property settings
        private PropertyBlockManager.PropertySetting propertySettingID;
        private PropertyBlockManager.PropertySetting propertySettingIntensity;
        private PropertyBlockManager.PropertySetting propertySettingAlpha;
        [SerializeField] private PropertyBlockManager propertyManager;
        private Bounds mechBounds;

        /// <summary>
        /// One base value per team, spaced 0.25 apart; SetTeam indexes it directly, so the team
        /// must be 0 to 3 or the lookup throws.
        /// </summary>
        private static float[] teamIDValues = new float[]{0.0f, 0.25f, 0.50f, 0.75f};

        private float intensity = 0.2f;
        private float alpha = 1.0f;
        private const float lightScale = 3.0f;

        public bool sceneInstancesBaked;

        /// <summary>
        /// -1 means no salt has been picked yet; a picked salt lies in [0.015, 0.249], which is
        /// always below the 0.25 team spacing.
        /// </summary>
        private float salt = -1;
		private bool _isBuilding;
        private bool _isSelected;

        /// <summary>
        /// The setter writes straight through to creep, so creep must already be assigned by
        /// AddCreep or OnEnable.
        /// </summary>
        public bool isBuilding {
            get { return _isBuilding; }
            set {
                _isBuilding = value;
                creep.isBuilding = _isBuilding;
            }
        }

        public bool isSelected {
            get { return _isSelected; }
            set {
                _isSelected = value;
                creep.isSelected = _isSelected;
            }
        }

        public UICreep creep;

        /// <summary>
        /// Returns the existing creep or adds one, so repeated calls still leave a single UICreep.
        /// </summary>
        public UICreep AddCreep()
        {
            if(creep == null)
			{
				creep = gameObject.AddComponent<UICreep>();
			}

            return creep;
        }


        /// <summary>
        /// Sets the intensity
        /// </summary>
        public float Intensity {
            get { return intensity; }
            set {
                intensity = value;
                SetHighlight(intensity);
            }
        }

        /// <summary>
        /// Sets the alpha
        /// </summary>
        public float Alpha {
            get { return alpha; }
            set {
                alpha = value;
                SetHighlightAlpha(alpha);
            }
        }

        /// <summary>
        /// Picks a salt here if OnEnable has not yet done so. Example: team 2 with salt 0.1 gives
        /// 0.60; any salt keeps team 2 within [0.515, 0.749], below team 3's base.
        /// </summary>
        public void SetTeam(int val) {
            if(salt == -1)
            {
                salt = UnityEngine.Random.Range(0.015f, 0.249f);
            }

            propertySettingID.PropertyFloat = teamIDValues[val] + salt;
            propertyManager.UpdateProperties();
        }

        private void SetHighlight(float val) {
            // With no skinned renderers, the three properties stay attached only while the
            // highlight is nonzero, and zero removes them. With skinned renderers, OnEnable adds
            // them once and they stay.
            if (!this.propertyManager.ContainsSkinnedRenderers) {
                if (val == 0) {
                    propertyManager.RemoveProperty(ref propertySettingID);
                    propertyManager.RemoveProperty(ref propertySettingIntensity);
                    propertyManager.RemoveProperty(ref propertySettingAlpha);
                } else {
                    propertyManager.AddProperty(ref propertySettingID);
                    propertyManager.AddProperty(ref propertySettingIntensity);
                    propertyManager.AddProperty(ref propertySettingAlpha);
                }
            }
            
            propertySettingIntensity.PropertyFloat = val;
            propertyManager.UpdateProperties();
        }

        private void SetHighlightAlpha(float alpha) {
            propertySettingAlpha.PropertyFloat = alpha;
            propertyManager.UpdateProperties();
        }

        /// <summary>
        /// The flag is set before the rebuild, so creep rebuilds its cache from the requested
        /// renderer set.
        /// </summary>
        public void RefreshCache(bool useBakedRenderers = false) {
            this.creep.useBakedRenderers = useBakedRenderers;
            this.creep.RefreshCache();
        }

        private void OnEnable() {
            // The settings below are recreated at their defaults with ID 0, so SetTeam has to run
            // again after each re-enable, and it then uses this new salt.
            salt = UnityEngine.Random.Range(0.015f, 0.249f);
            if (creep == null)
            {
                creep = gameObject.AddComponent<UICreep>();
            }


            // A serialized manager comes first, then one found in children. A new one is added to
            // this object only when neither exists.
            if (propertyManager == null)
            {
                propertyManager = gameObject.GetComponentInChildren<PropertyBlockManager>();
            }

            if (propertyManager == null)
            {
                propertyManager = gameObject.AddComponent<PropertyBlockManager>();
            }

            // Cache property settings
            this.propertySettingID = new PropertyBlockManager.PropertySetting("_SelectedID", 0);
            this.propertySettingIntensity = new PropertyBlockManager.PropertySetting("_SelectedIntensity", intensity);
            this.propertySettingAlpha = new PropertyBlockManager.PropertySetting("_Alpha", alpha);
            if (propertyManager.ContainsSkinnedRenderers) {
              // If it's a skinned renderer, add the properties
              propertyManager.AddProperty(ref propertySettingID);
              propertyManager.AddProperty(ref propertySettingIntensity);
              propertyManager.AddProperty(ref propertySettingAlpha);
            }

            this.propertyManager.UpdateProperties();

            // Convert.ToSingle turns the flag into 1 or 0.
            Shader.SetGlobalFloat(Uniforms._BT_GlobalHighlight, Convert.ToSingle(globalHighlight));

            // Set the bounds
            mechBounds = new Bounds(gameObject.transform.position, Vector3.zero);

            MeshRenderer[] renderers = propertyManager.MeshRendererCache;
            if (renderers != null) {
                for (int i = 0; i < renderers.Length; i++) {
                    mechBounds.Encapsulate(renderers[i].bounds);
                }
            }

            SkinnedMeshRenderer[] skinnedRenderers = propertyManager.SkinnedRendererCache;
            if (skinnedRenderers != null) {
                for(int i = 0; i < skinnedRenderers.Length; i++) {
                    mechBounds.Encapsulate(skinnedRenderers[i].bounds);
                }
            }
            // Recentring keeps the grown size but moves the box onto the transform. The box is
            // then symmetric about the object and can miss renderers that reach further out on one
            // side.
            mechBounds.center = gameObject.transform.position;
        }
    }
}
