// Stand-in for NGUI's NGUITools: helpers to add children, switch objects on and off, and find or call scripts.
using System.Reflection;
using UnityEngine;

public static class NGUITools
{
    public static float soundVolume = 1f;

    // No sound device here.
    public static AudioSource PlaySound(AudioClip clip) { return null; }

    public static GameObject AddChild(GameObject parent) { return Attach(parent, new GameObject()); }

    // A copy of the prefab under the parent, at the parent's origin and layer.
    public static GameObject AddChild(GameObject parent, GameObject prefab) { return Attach(parent, (GameObject)Object.Instantiate(prefab)); }

    static GameObject Attach(GameObject parent, GameObject go)
    {
        go.transform.parent = parent.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        go.layer = parent.layer;
        return go;
    }

    public static void SetActive(GameObject go, bool state) { go.SetActive(state); }
    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        for (Transform t = go != null ? go.transform : null; t != null; t = t.parent)
        {
            T found = t.GetComponent<T>();
            if (found != null) return found;
        }
        return null;
    }

    // Calls the named method on every T of the object and of its children, active or not.
    public static void ExecuteAll<T>(GameObject root, string funcName) where T : Component
    {
        foreach (T comp in root.GetComponentsInChildren<T>(true))
        {
            MethodInfo m = comp.GetType().GetMethod(funcName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (m != null) m.Invoke(comp, null);
        }
    }
}
