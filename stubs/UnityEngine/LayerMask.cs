// Stand-in for UnityEngine.LayerMask (Unity 4): layer names to numbers (Unity's built-in layers;
// the project's own layers are not defined here, so their names give -1).
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly Dictionary<string, int> s_Layers = new Dictionary<string, int>
        {
            { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 }
        };

        public static int NameToLayer(string layerName)
        {
            int layer;
            return s_Layers.TryGetValue(layerName, out layer) ? layer : -1;
        }
    }
}
