// Stand-in for UnityEngine.LayerMask: layer bits, and layer numbers by name.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        // The engine's built-in layers; the project's own layers (its settings are not here) take
        // the free user layers 8 to 31 in the order they are first asked for.
        static readonly Dictionary<string, int> layers = new Dictionary<string, int>
        {
            { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 },
        };

        public int value;

        public static implicit operator int(LayerMask mask) { return mask.value; }
        public static implicit operator LayerMask(int bits) { return new LayerMask { value = bits }; }

        public static int NameToLayer(string layerName)
        {
            lock (layers)
            {
                int layer;
                if (!layers.TryGetValue(layerName, out layer))
                {
                    layer = 8 + layers.Count - 5;
                    if (layer > 31) return -1;
                    layers[layerName] = layer;
                }
                return layer;
            }
        }
    }
}
