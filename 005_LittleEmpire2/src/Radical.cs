/*
 * Static helpers that act on a transform's direct children or remove a component, plus a linear
 * index search over any sequence.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers for the children and components of scene objects.
/// </summary>
public static class Radical
{
    public static void DestroyChildren(Transform parent)
    {
        foreach (Transform child in parent)
        {
            // Destroy is deferred, so the children are still counted and enumerated until the
            // frame ends.
            UnityEngine.Object.Destroy(child.gameObject);
        }
    }

    public static void DeactivateChildren(Transform parent)
    {
        foreach (Transform child in parent)
        {
            // Only direct children are toggled; grandchildren keep their own active flags.
            child.gameObject.SetActive(false);
        }
    }

    public static void ActivateChildren(Transform parent)
    {
        foreach (Transform child in parent)
        {
            child.gameObject.SetActive(true);
        }
    }

    public static void RemoveComponent(GameObject go, Type type)
    {
        // Only the first component of that type is removed.
        Component component = go.GetComponent(type);
        if (component != null)
        {
            UnityEngine.Object.Destroy(component);
        }
    }

    /// <summary>
    /// The position of the first element that matches, or -1.
    /// </summary>
    public static int FindIndex<T>(IEnumerable<T> items, Predicate<T> match)
    {
        // For items {3, 5, 7} with a match on 5, index goes 0 then 1, and 1 is returned. An empty
        // sequence returns -1.
        int index = 0;
        foreach (T item in items)
        {
            if (match(item))
            {
                return index;
            }
            index++;
        }
        return -1;
    }
}
