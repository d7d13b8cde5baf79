/*
 * Extension methods on GameObject for clearing children, setting a layer through a whole hierarchy
 * and finding components including inactive ones.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.UnityEx
{
    public static class GameObjectExtension
    {
        public static void RemoveAllChildren(this GameObject go)
        {
            foreach (Transform child in go.transform)
            {
                // Object.Destroy is deferred to the end of the frame, so the loop can keep
                // enumerating and the children still count until then.
                Object.Destroy(child.gameObject);
            }
        }

        public static void RemoveChildrenWithComponent<T>(this GameObject go) where T : Component
        {
            foreach (Transform child in go.transform)
            {
                // Only direct children are checked. A matching child is destroyed whole, with all
                // its descendants.
                if (child.GetComponent<T>() != null)
                {
                    Object.Destroy(child.gameObject);
                }
            }
        }

        public static void SetLayerRecursively(this GameObject go, int layer)
        {
            go.layer = layer;
            foreach (Transform child in go.transform)
            {
                // Recurses depth-first, so every descendant at any depth gets the layer.
                SetLayerRecursively(child.gameObject, layer);
            }
        }

        /// <summary>
        /// The components of the object and its children, inactive ones included.
        /// </summary>
        public static T[] GetAllComponentsInChildren<T>(this GameObject go) where T : Component
        {
            return go.GetComponentsInChildren<T>(true);
        }
    }
}
