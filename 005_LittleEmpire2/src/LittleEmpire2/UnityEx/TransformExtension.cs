/*
 * Resets a transform's local position, rotation and scale to identity relative to its parent.
 */
using UnityEngine;

namespace LittleEmpire2.UnityEx
{
    public static class TransformExtension
    {
        public static void ResetLocalTRS(this Transform transform)
        {
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;
        }
    }
}
