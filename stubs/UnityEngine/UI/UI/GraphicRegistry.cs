// Stand-in for the engine's GraphicRegistry (UnityEngine.UI): the enabled Graphics, for the raycasters.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class GraphicRegistry
    {
        private static readonly List<Graphic> s_Graphics = new List<Graphic>();

        public static void Register(Graphic graphic)
        {
            if (graphic != null && !s_Graphics.Contains(graphic))
            {
                s_Graphics.Add(graphic);
            }
        }

        public static void Unregister(Graphic graphic)
        {
            s_Graphics.Remove(graphic);
        }

        /// <summary>The enabled Graphics whose nearest Canvas is the given one.</summary>
        public static IList<Graphic> GetGraphicsForCanvas(Canvas canvas)
        {
            List<Graphic> result = new List<Graphic>();
            for (int i = 0; i < s_Graphics.Count; i++)
            {
                Graphic g = s_Graphics[i];
                if (g != null && g.canvas == canvas)
                {
                    result.Add(g);
                }
            }
            return result;
        }
    }
}
