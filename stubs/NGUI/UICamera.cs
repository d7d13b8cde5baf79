// Stand-in for NGUI's UICamera, the event camera: as the player's pointer goes down it finds the widget hit (a collider
// on a layer the camera takes and draws, through the deepest event camera that hits one) and sends it OnPress(true);
// as the pointer moves past the drag threshold, OnDrag(delta); as it comes up, OnPress(false), then OnClick unless it
// moved past the click threshold.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    const float DragThreshold = 4f, ClickThreshold = 10f;

    // The event cameras that are on; the first handles the pointer for all.
    static readonly List<UICamera> list = new List<UICamera>();
    static GameObject pressed;
    static bool down, dragged;
    static Vector2 downAt, lastAt;

    public LayerMask eventReceiverMask = -1;

    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }

    void Update()
    {
        if (list[0] != this) return;
        Vector2 at = Input.mousePosition;
        if (Input.GetMouseButton(0) && !down)
        {
            down = true;
            dragged = false;
            downAt = lastAt = at;
            pressed = Raycast(at);
            Notify("OnPress", true);
        }
        else if (Input.GetMouseButton(0))
        {
            dragged |= (at - downAt).magnitude > DragThreshold;
            if (dragged && at != lastAt) Notify("OnDrag", at - lastAt);
            lastAt = at;
        }
        else if (down)
        {
            down = false;
            Notify("OnPress", false);
            if ((at - downAt).magnitude <= ClickThreshold) Notify("OnClick", null);
            pressed = null;
        }
    }

    static void Notify(string message, object value)
    {
        if (pressed != null) pressed.SendMessage(message, value, SendMessageOptions.DontRequireReceiver);
    }

    // The nearest widget that an event camera's ray meets, the deepest camera first.
    static GameObject Raycast(Vector2 at)
    {
        foreach (UICamera ui in list.Where(u => u.camera != null && u.camera.enabled).OrderByDescending(u => u.camera.depth))
        {
            RaycastHit hit;
            if (Physics.Raycast(ui.camera.ScreenPointToRay(at), out hit, ui.camera.farClipPlane, ui.camera.cullingMask & ui.eventReceiverMask))
                return hit.collider.gameObject;
        }
        return null;
    }
}
