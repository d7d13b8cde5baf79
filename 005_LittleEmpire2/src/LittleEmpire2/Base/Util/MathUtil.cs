using UnityEngine;

namespace LittleEmpire2.Base.Util
{
    /// <summary>
    /// Small numeric helpers of the camera code.
    /// </summary>
    public static class MathUtil
    {
        /// <summary>
        /// value held within min and max.
        /// </summary>
        public static float ConstrainValue(float min, float value, float max)
        {
            return Mathf.Clamp(value, min, max);
        }

        /// <summary>
        /// True for bounds that enclose nothing or hold a coordinate that is not a number.
        /// </summary>
        public static bool IsBoundsInvalide(Bounds bounds)
        {
            Vector3 size = bounds.size;
            Vector3 center = bounds.center;
            return size.x <= 0f || size.y < 0f || size.z <= 0f
                || float.IsNaN(center.x) || float.IsNaN(center.y) || float.IsNaN(center.z);
        }
    }
}
