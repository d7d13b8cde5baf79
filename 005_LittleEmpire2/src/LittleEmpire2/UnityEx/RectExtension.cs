using UnityEngine;

namespace LittleEmpire2.UnityEx
{
    public static class RectExtension
    {
        /// <summary>
        /// Rect.Contains leaves out the right and top edges; this keeps them.
        /// </summary>
        public static bool ContainsIncludeEdge(this Rect rect, Vector2 point)
        {
            return point.x >= rect.xMin && point.x <= rect.xMax && point.y >= rect.yMin && point.y <= rect.yMax;
        }
    }
}
