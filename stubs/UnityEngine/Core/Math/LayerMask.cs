// Stand-in for the engine's LayerMask (UnityEngine): bit mask of layers, with the layer name table.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct LayerMask
    {
        private static readonly string[] s_LayerNames = CreateDefaultNames();

        private int m_Mask;

        private static string[] CreateDefaultNames()
        {
            string[] names = new string[32];
            names[0] = "Default";
            names[1] = "TransparentFX";
            names[2] = "Ignore Raycast";
            names[4] = "Water";
            names[5] = "UI";
            return names;
        }

        public int value
        {
            get { return this.m_Mask; }
            set { this.m_Mask = value; }
        }

        public static implicit operator int(LayerMask mask)
        {
            return mask.m_Mask;
        }

        public static implicit operator LayerMask(int intVal)
        {
            LayerMask mask;
            mask.m_Mask = intVal;
            return mask;
        }

        /// Names a layer (the project settings' layer table); used by the player or tests to set up layers.
        public static void StandInSetLayerName(int layer, string layerName)
        {
            if (layer >= 0 && layer < 32)
            {
                s_LayerNames[layer] = layerName;
            }
        }

        public static string LayerToName(int layer)
        {
            if (layer < 0 || layer >= 32)
            {
                return string.Empty;
            }
            return s_LayerNames[layer] ?? string.Empty;
        }

        /// The layer of that name. The project's layer table is not shipped, so a name not yet known
        /// takes the next free user layer (8..31), as if the project settings had defined it.
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName))
            {
                return -1;
            }
            lock (s_LayerNames)
            {
                for (int i = 0; i < 32; i++)
                {
                    if (s_LayerNames[i] == layerName)
                    {
                        return i;
                    }
                }
                for (int i = 8; i < 32; i++)
                {
                    if (s_LayerNames[i] == null)
                    {
                        s_LayerNames[i] = layerName;
                        return i;
                    }
                }
            }
            return -1;
        }

        public static int GetMask(params string[] layerNames)
        {
            if (layerNames == null)
            {
                throw new ArgumentNullException("layerNames");
            }
            int mask = 0;
            foreach (string name in layerNames)
            {
                int layer = NameToLayer(name);
                if (layer != -1)
                {
                    mask |= 1 << layer;
                }
            }
            return mask;
        }
    }
}
