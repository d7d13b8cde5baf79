/*
 * Gives a grid item press-and-hold scaling that is gated on soldier recruitment. A locked
 * SoldierItem never counts as pressed, and while the recruitment frame is open with no empty
 * space, a press shows a toast instead. When the ScaleController fires and space remains, an
 * unlocked soldier's info is sent in a SoldierItemMsg. Otherwise a press that is still held gets
 * the toast and the hover is dropped.
 */
using Assets.Scripts.GameLogic.UI.Utils;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class GridItemAnim : MonoBehaviour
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
        // Checks the SoldierItem on this object, while Update checks the one on Frm.
        if ((base.gameObject.GetComponent<SoldierItem>() != null) && base.gameObject.GetComponent<SoldierItem>().Info.IsLocked)
        {
            this.isHover = false;
        }
        else if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SOLDIER_RECRUITMENT_FRAME) && (SoldierRecruitmentFrame.Instance.GetEmptySpace() <= 0))
        {
            // A release in this state leaves isHover as it was.
            if (isPressed)
            {
                this.ShowToast();
                this.isHover = false;
            }
        }
        else
        {
            this.isHover = isPressed;
        }
    }

    private void ShowToast()
    {
        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_185"));
    }

    private void Update()
    {
        if (this.scaleController.Update(Time.deltaTime, this.isHover))
        {
            // The recruitment frame and its free space are checked again at firing time, since
            // they can change during a hold.
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SOLDIER_RECRUITMENT_FRAME) && (SoldierRecruitmentFrame.Instance.GetEmptySpace() > 0))
            {
                if (!this.Frm.GetComponent<SoldierItem>().Info.IsLocked)
                {
                    SoldierItemMsg msg = new SoldierItemMsg("SoldierItemMsg");
                    msg.soldierInfo = this.Frm.GetComponent<SoldierItem>().Info;
                    App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
                }
            }
            else if (this.isHover)
            {
                this.ShowToast();
                this.isHover = false;
            }
        }
        this.Frm.transform.localScale = (Vector3) (this.originScale * this.scaleController.CurrentScale);
    }
}
