/*
 * Gives Frm a press-and-hold scale effect. OnPress sets isHover, and each frame the
 * ScaleController advances with it while Frm's scale follows CurrentScale. When the controller's
 * Update returns true, an UpgradeEquip message is sent up the hierarchy with no receiver required.
 * A drag resets the controller and drops the hover, which cancels the hold.
 */
using Assets.Scripts.GameLogic.UI.Utils;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class EquipUpgradeButtonAnim : MonoBehaviour
{
    public GameObject Frm;
    private bool isHover;
    private readonly Vector3 originScale = new Vector3(1f, 1f, 1f);
    private readonly ScaleController scaleController = new ScaleController(0.95f, 1.05f, 0.3f, 0.05f, 0.5f, 0.5f, 2f);

    private void OnDrag(Vector2 delta)
    {
        this.scaleController.Reset();
        this.isHover = false;
    }

    private void OnPress(bool isPressed)
    {
        this.isHover = isPressed;
    }

    private void Update()
    {
        if (this.scaleController.Update(Time.deltaTime, this.isHover))
        {
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(base.gameObject, "UpgradeEquip", null, SendMessageOptions.DontRequireReceiver));
        }
        this.Frm.transform.localScale = (Vector3) (this.originScale * this.scaleController.CurrentScale);
    }
}
