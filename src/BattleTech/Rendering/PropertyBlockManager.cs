/*
 * A list of PropertySetting objects, each holding a shader property ID and one typed value, is
 * written into the MaterialPropertyBlock of every MeshRenderer and SkinnedMeshRenderer below this
 * object, inactive ones included. Callers register a setting with AddProperty, keep the reference
 * it returns, change its value, and call UpdateProperties. Changing a value alone writes nothing
 * to the renderers. One reused block is filled from each renderer's current block, overlaid with
 * the settings, and written back. The renderer arrays fill on first read and stay as they are
 * until UpdateCache runs again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Shares one set of shader properties among all renderers under its object: each setting is
    /// added once and then only its value changes; UpdateProperties writes every setting into each
    /// cached renderer's property block. The renderer cache is built on first use and rebuilt by
    /// UpdateCache (after children are merged or added).
    /// </summary>
    public class PropertyBlockManager : MonoBehaviour
    {
        /// <summary>
        /// Picks which block setter Apply calls.
        /// </summary>
        public enum PropertyType
        {
            Float,
            Color,
            Vector,
            Texture,
            FloatArray
        }

        /// <summary>
        /// One named property and its current value (a class, so a held reference changes the value
        /// the manager writes).
        /// </summary>
        public class PropertySetting
        {
            public string PropertyName;

            /// <summary>
            /// Computed from the name once, in Init; assigning PropertyName later leaves the ID
            /// unchanged.
            /// </summary>
            public int PropertyID;

            /// <summary>
            /// Each value setter also switches Type, so the last kind assigned is the one written.
            /// For example, assigning PropertyColor on a float setting makes Apply write the colour
            /// and ignore the stored float.
            /// </summary>
            public PropertyType Type;

            private float propertyFloat;

            private Color propertyColor;

            private Vector4 propertyVector;

            private Texture propertyTexture;

            private float[] propertyFloatArray;

            public PropertySetting(string name, float value)
            {
                this.Init(name, PropertyType.Float);
                this.propertyFloat = value;
            }

            public PropertySetting(string name, Color value)
            {
                this.Init(name, PropertyType.Color);
                this.propertyColor = value;
            }

            public PropertySetting(string name, Vector4 value)
            {
                this.Init(name, PropertyType.Vector);
                this.propertyVector = value;
            }

            public PropertySetting(string name, Texture value)
            {
                this.Init(name, PropertyType.Texture);
                this.propertyTexture = value;
            }

            public PropertySetting(string name, float[] value)
            {
                this.Init(name, PropertyType.FloatArray);
                this.propertyFloatArray = value;
            }

            private void Init(string name, PropertyType type)
            {
                this.PropertyName = name;
                this.PropertyID = Shader.PropertyToID(name);
                this.Type = type;
            }

            public float PropertyFloat
            {
                get { return this.propertyFloat; }
                set { this.propertyFloat = value; this.Type = PropertyType.Float; }
            }

            public Color PropertyColor
            {
                get { return this.propertyColor; }
                set { this.propertyColor = value; this.Type = PropertyType.Color; }
            }

            public Vector4 PropertyVector
            {
                get { return this.propertyVector; }
                set { this.propertyVector = value; this.Type = PropertyType.Vector; }
            }

            public Texture PropertyTexture
            {
                get { return this.propertyTexture; }
                set { this.propertyTexture = value; this.Type = PropertyType.Texture; }
            }

            public float[] PropertyFloatArray
            {
                get { return this.propertyFloatArray; }
                set { this.propertyFloatArray = value; this.Type = PropertyType.FloatArray; }
            }

            /// <summary>
            /// Only the field that matches Type is written. A null texture, or a null or empty
            /// float array, writes nothing, so the block keeps whatever the renderer already held
            /// for that ID.
            /// </summary>
            public void Apply(MaterialPropertyBlock block)
            {
                switch (this.Type)
                {
                    case PropertyType.Float:
                        block.SetFloat(this.PropertyID, this.propertyFloat);
                        break;
                    case PropertyType.Color:
                        block.SetColor(this.PropertyID, this.propertyColor);
                        break;
                    case PropertyType.Vector:
                        block.SetVector(this.PropertyID, this.propertyVector);
                        break;
                    case PropertyType.Texture:
                        if (this.propertyTexture != null)
                        {
                            block.SetTexture(this.PropertyID, this.propertyTexture);
                        }
                        break;
                    case PropertyType.FloatArray:
                        if (this.propertyFloatArray != null && this.propertyFloatArray.Length > 0)
                        {
                            block.SetFloatArray(this.PropertyID, this.propertyFloatArray);
                        }
                        break;
                }
            }
        }

        private readonly List<PropertySetting> properties = new List<PropertySetting>();

        private MaterialPropertyBlock block;

        private MeshRenderer[] meshRendererCache;

        private SkinnedMeshRenderer[] skinnedRendererCache;

        /// <summary>
        /// Reading either cache fills both arrays, because UpdateCache sets them together.
        /// </summary>
        public MeshRenderer[] MeshRendererCache
        {
            get
            {
                if (this.meshRendererCache == null)
                {
                    this.UpdateCache();
                }
                return this.meshRendererCache;
            }
        }

        public SkinnedMeshRenderer[] SkinnedRendererCache
        {
            get
            {
                if (this.skinnedRendererCache == null)
                {
                    this.UpdateCache();
                }
                return this.skinnedRendererCache;
            }
        }

        public bool ContainsSkinnedRenderers
        {
            get { return this.SkinnedRendererCache.Length > 0; }
        }

        /// <summary>
        /// This is the live list, so changes to it affect every later UpdateProperties.
        /// </summary>
        public List<PropertySetting> Properties
        {
            get { return this.properties; }
        }

        /// <summary>
        /// Passing true includes renderers on inactive children. Renderers added after this call
        /// are not reached until it runs again.
        /// </summary>
        public void UpdateCache()
        {
            this.meshRendererCache = base.GetComponentsInChildren<MeshRenderer>(true);
            this.skinnedRendererCache = base.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        }

        /// <summary>
        /// Registers the setting and writes it to the renderers; one already registered under the
        /// same name is handed back through ref instead, so both holders change the same value.
        /// </summary>
        public void AddProperty(ref PropertySetting setting)
        {
            if (setting == null)
            {
                return;
            }
            // An identical reference returns without writing. A different setting with the same
            // property ID is swapped, through ref, for the one already registered, and nothing is
            // written either. For example, if two callers each create "_Color", the second one
            // receives the first one's object, and from then on both change one shared value.
            for (int i = 0; i < this.properties.Count; i++)
            {
                if (this.properties[i] == setting)
                {
                    return;
                }
                if (this.properties[i].PropertyID == setting.PropertyID)
                {
                    setting = this.properties[i];
                    return;
                }
            }
            // A new ID is appended, and then every setting is pushed at once.
            this.properties.Add(setting);
            this.UpdateProperties();
        }

        /// <summary>
        /// Removing a setting stops future writes of it. The value already written stays in the
        /// renderers' blocks, because ApplyTo reads those blocks back before writing.
        /// </summary>
        public void RemoveProperty(ref PropertySetting setting)
        {
            if (setting != null)
            {
                this.properties.Remove(setting);
            }
        }

        /// <summary>
        /// Writes every setting into the property block of each cached renderer, keeping whatever
        /// else the renderer's block holds.
        /// </summary>
        public void UpdateProperties()
        {
            // One block is made on first use and reused for every renderer, so no new block is
            // allocated per call.
            if (this.block == null)
            {
                this.block = new MaterialPropertyBlock();
            }
            this.ApplyTo(this.MeshRendererCache);
            this.ApplyTo(this.SkinnedRendererCache);
        }

        private void ApplyTo(Renderer[] renderers)
        {
            for (int i = 0; i < renderers.Length; i++)
            {
                Renderer renderer = renderers[i];
                // Entries can be null when a renderer was destroyed after the cache was built.
                if (renderer == null)
                {
                    continue;
                }
                // Reading the renderer's own block first replaces whatever the shared block held
                // from the previous renderer. This keeps values set elsewhere on this renderer,
                // and it stops one renderer's values from spilling onto the next.
                renderer.GetPropertyBlock(this.block);
                for (int j = 0; j < this.properties.Count; j++)
                {
                    this.properties[j].Apply(this.block);
                }
                renderer.SetPropertyBlock(this.block);
            }
        }
    }
}
