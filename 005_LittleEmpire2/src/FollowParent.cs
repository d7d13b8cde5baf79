/*
 * Keeps an object at a fixed offset in a chosen transform's space every frame, without reparenting
 * it. Active adds or reuses the component and enables it.
 */
using Assets.Scripts.Base.ResMgr;
using UnityEngine;

public sealed class FollowParent : MonoBehaviour, PersistentScript
{
    private Vector3 localPos;
    private Transform parent;

    public static void Active(GameObject go, Transform parent, Vector3 localPos)
    {
        var comp = go.GetComponent<FollowParent>();
        if (comp == null)
            comp = go.AddComponent<FollowParent>();
        comp.enabled = true;
        comp.SetParent(parent, localPos);
    }

    void OnDisable()
    {
        // The target is cleared on disable, so re-enabling without SetParent makes Update disable
        // the component again at once.
        parent = null;
    }

    void Update()
    {
        if (parent != null)
            transform.position = parent.TransformPoint(localPos);
        else
            enabled = false;
    }

    public void SetParent(Transform parent, Vector3 localPos)
    {
        this.parent = parent;
        this.localPos = localPos;
    }
}
