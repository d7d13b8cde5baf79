/*
 * Passes the static EquipItem.LastChooseEquipItemID, not the equipItem argument, to the callback
 * given to SetSelectDelegate, then closes the equipment select frame.
 */
using System;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
public class EquipSelectFrameWrapper : MonoBehaviour
{
    private Action<long> OnSelect;

    // BtnEvent
    public void ChooseEquip(EquipItem equipItem)
    {
        Logger.Log("Equip chosen: " + EquipItem.LastChooseEquipItemID);
        if (OnSelect != null)
        {
            OnSelect(EquipItem.LastChooseEquipItemID);
        }
        else
        {
            Logger.LogWarning("OnSelect delegate is null.");
        }
        // The frame closes whether or not a callback was set.
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.EQUIP_SELECT_FRAME, false);
    }

    public void SetSelectDelegate(Action<long> cb)
    {
        OnSelect = cb;
    }
}
