/*
 * Applies a heraldry paint scheme to an object by pushing shader properties through a
 * PropertyBlockManager found among its children or added to it. Assigning heraldry triggers
 * UpdateHeraldry, which sets the optional paint scheme texture and then a color, smoothness and
 * metallic value for each of three paint layers. It then asks the manager to apply them. Each
 * shader property has its own PropertySetting field, created and registered on first use and only
 * updated after that.
 */
using BattleTech.UI;
using UnityEngine;
using BattleTech.Rendering;

#pragma warning disable 0169

namespace BattleTech
{
    public class SimpleCustomization : MonoBehaviour
    {
        private HeraldryDef _heraldry;
        /// <summary>
        /// Setting this, even to null, re-applies the properties at once; changing paintSchemeTex
        /// alone takes effect only on the next assignment.
        /// </summary>
        public HeraldryDef heraldry
        {
            get { return _heraldry; }
            set
            {
                _heraldry = value;
                UpdateHeraldry();
            }
        }

        //season paint scheme
        public Texture2D paintSchemeTex;

        private PropertyBlockManager _propertyBlock;
        /// <summary>
        /// Searches this object and its children first, and adds a new manager to this object only
        /// when none is found.
        /// </summary>
        private PropertyBlockManager propertyBlock
        {
            get
            {
                if (_propertyBlock == null)
                {
                    _propertyBlock = GetComponentInChildren<PropertyBlockManager>();
                    if (_propertyBlock == null)
                    {
                        _propertyBlock = gameObject.AddComponent<PropertyBlockManager>();
                    }
                }
                return _propertyBlock;
            }
        }
        private PropertyBlockManager.PropertySetting paintSchemeTexProp;

        private PropertyBlockManager.PropertySetting paint0ColorProp;
        private PropertyBlockManager.PropertySetting paint1ColorProp;
        private PropertyBlockManager.PropertySetting paint2ColorProp;

        private PropertyBlockManager.PropertySetting paint0SmoothnessProp;
        private PropertyBlockManager.PropertySetting paint1SmoothnessProp;
        private PropertyBlockManager.PropertySetting paint2SmoothnessProp;

        private PropertyBlockManager.PropertySetting paint0MetallicProp;
        private PropertyBlockManager.PropertySetting paint1MetallicProp;
        private PropertyBlockManager.PropertySetting paint2MetallicProp;

        /// <summary>
        /// The setting is passed by ref so the first call stores the new instance in the caller's
        /// field. Later calls find it non-null and only change its value, so each shader property
        /// is registered with the manager once.
        /// </summary>
        private void SetParameter(ref PropertyBlockManager.PropertySetting prop, string name, Color value)
        {
            if (prop == null)
            {
                prop = new PropertyBlockManager.PropertySetting(name, value);
                propertyBlock.AddProperty(ref prop);
            }
            else prop.PropertyColor = value;
        }

        private void SetParameter(ref PropertyBlockManager.PropertySetting prop, string name, Texture2D tex)
        {
            if (prop == null)
            {
                prop = new PropertyBlockManager.PropertySetting(name, tex);
                propertyBlock.AddProperty(ref prop);
            }
            else prop.PropertyTexture = tex;
        }

        private void SetParameter(ref PropertyBlockManager.PropertySetting prop, string name, float value)
        {
            if (prop == null)
            {
                prop = new PropertyBlockManager.PropertySetting(name, value);
                propertyBlock.AddProperty(ref prop);
            }
            else prop.PropertyFloat = value;
        }

        private void UpdateHeraldry()
        {
            if (paintSchemeTex != null)
            {
                SetParameter(ref paintSchemeTexProp, "_PaintScheme", paintSchemeTex);
            }

            // Primary, secondary and tertiary colors map to shader slots 1, 2 and 3, held in
            // fields numbered 0, 1 and 2.
            if (heraldry != null)
            {
                SetParameter(ref paint0ColorProp, "_PaintColor1", heraldry.PrimaryMechColor.paintLayer.paintColor);
                SetParameter(ref paint0SmoothnessProp, "_PaintSmoothness1", heraldry.PrimaryMechColor.paintLayer.paintSmoothness);
                SetParameter(ref paint0MetallicProp, "_PaintMetal1", heraldry.PrimaryMechColor.paintLayer.paintMetallic);

                SetParameter(ref paint1ColorProp, "_PaintColor2", heraldry.SecondaryMechColor.paintLayer.paintColor);
                SetParameter(ref paint1SmoothnessProp, "_PaintSmoothness2", heraldry.SecondaryMechColor.paintLayer.paintSmoothness);
                SetParameter(ref paint1MetallicProp, "_PaintMetal2", heraldry.SecondaryMechColor.paintLayer.paintMetallic);

                SetParameter(ref paint2ColorProp, "_PaintColor3", heraldry.TertiaryMechColor.paintLayer.paintColor);
                SetParameter(ref paint2SmoothnessProp, "_PaintSmoothness3", heraldry.TertiaryMechColor.paintLayer.paintSmoothness);
                SetParameter(ref paint2MetallicProp, "_PaintMetal3", heraldry.TertiaryMechColor.paintLayer.paintMetallic);
            }
            // Runs even without heraldry, so the manager is still asked to apply a paint scheme
            // texture set on its own.
            propertyBlock.UpdateProperties();
        }
    }
}
