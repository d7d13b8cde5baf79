/*
 * Handles clicks on a menu button for ButtonGroup and blocks repeat clicks. A click turns off this
 * button's collider and every box collider under ButtonGroup. Half a second later only the
 * button's own collider comes back. The child colliders return when a tween finishes with the
 * group visible.
 */
using UnityEngine;
using System.Linq;

public class AdventureMenuButton : MonoBehaviour
{
    private const float RESUME_COLLIDER_WAIT_TIME = 0.5f;

    public Transform ButtonGroup;

    public void OnClick()
    {
        collider.enabled = false;
        var childCollider = ButtonGroup.GetComponentsInChildren<BoxCollider>(true).ToList();
        childCollider.ForEach(od => od.enabled = false);
        // Invoke calls the method by its name string, so renaming EnableCollider breaks this
        // without a compile error.
        Invoke("EnableCollider", RESUME_COLLIDER_WAIT_TIME);
    }

    private void EnableCollider()
    {
        collider.enabled = true;
    }

    public void OnPlayTweenFinish()
    {
        var tweenAlpha = ButtonGroup.GetComponentsInChildren<TweenAlpha>(true);
        // Only the first TweenAlpha's sprite is read, and an alpha above 0.5 counts as shown. An
        // empty array throws here.
        var alpha = tweenAlpha[0].GetComponent<UISprite>().alpha > 0.5f;
        Logger.Log("Menu state: " + (alpha ? "On" : "Off"));

        if (alpha)
        {
            var childCollider = ButtonGroup.GetComponentsInChildren<BoxCollider>(true).ToList();
            childCollider.ForEach(a => a.enabled = true);
        }
    }
}
