/*
 * Rebuilds the bag's item grid from a list of UIGameItem. The list is sorted with
 * DefaultComparator and the old rows are destroyed. A copy of TemplateItem is then made for each
 * item and given that item through a "RefreshItem" message, and the empty indicator is shown only
 * for an empty list. RefreshBag also turns scrolling on or off by item count and resets the scroll
 * view, while UpdateBag only rebuilds the grid. Using an item, closing the frame and asking for a
 * resort go out to BagFrame, the frame manager and its message manager.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI;

public class BagFrameWrapper : MonoBehaviour {
    public GameObject Grid;

    public GameObject TemplateItem;
    public GameObject NoItemIndicator;

    bool _descending = true;
    
    /// <summary>
    /// Orders items by (can-use index, gid, show index), largest first. A smaller key returns 1, so
    /// it sorts after the other item. For example, items with can-use indices 2 and 5 compare to 1,
    /// and the item with 5 is placed first.
    /// </summary>
    private Int32 DefaultComparator(UIGameItem _first, UIGameItem _second) {

        if ((_first.PBItem.GetCanUseIndex() == _second.PBItem.GetCanUseIndex())
            && (_first.PBItem.gid == _second.PBItem.gid)
            && _first.PBItem.GetShowIndex() == _second.PBItem.GetShowIndex())

        {
            return 0;
        }else if((_first.PBItem.GetCanUseIndex() < _second.PBItem.GetCanUseIndex())
            || (_first.PBItem.GetCanUseIndex() == _second.PBItem.GetCanUseIndex()
            && _first.PBItem.gid < _second.PBItem.gid)
            || (_first.PBItem.GetCanUseIndex() == _second.PBItem.GetCanUseIndex()
            && _first.PBItem.gid == _second.PBItem.gid
            && _first.PBItem.GetShowIndex() < _second.PBItem.GetShowIndex()))
        {
            return 1;
        }

        return -1;
    }
    
    void RefreshBag(List<UIGameItem> te_Items) {

        // The caller's list is sorted in place, so the caller sees the new order.
        te_Items.Sort(DefaultComparator);
        // Old rows are cleared before new ones are added; otherwise the grid would show both sets.
        ClearAllTableContent();

        foreach (UIGameItem UIItem in te_Items) {
            
            GameObject tm = (GameObject)GameObject.Instantiate(TemplateItem);
            GUIFrameBuilder.TransformLanguage(tm);
            // The copy is parented first and its local position and scale are reset, so it takes
            // the grid's space before the grid lays it out.
            tm.transform.parent = Grid.transform;
            tm.transform.localPosition = Vector3.zero;
            tm.transform.localScale = Vector3.one;
            tm.SendMessage("RefreshItem", UIItem);
        }

        // The grid's own layout places the new rows, because every copy was put at the local
        // origin.
        Grid.GetComponent<UIGrid>().repositionNow = true;
        NoItemIndicator.SetActive(te_Items.Count == 0);

        // scrollView need scroll
        if (te_Items.Count < 9)
        {
            ((UIScrollView)Grid.transform.parent.GetComponent<UIScrollView>()).enabled = false;
            Grid.transform.parent.transform.localPosition = Vector3.zero;
        }
        else
        {
            ((UIScrollView)Grid.transform.parent.GetComponent<UIScrollView>()).enabled = true;
        }
        // The reset runs in both branches, after scrolling has been switched on or off.
        Grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();

    }
    /// <summary>
    /// Same rebuild as RefreshBag, but the scroll view's state and position are left as they are.
    /// </summary>
    void UpdateBag(List<UIGameItem> tr_list) {

        tr_list.Sort(DefaultComparator);

        ClearAllTableContent();

        foreach (UIGameItem UIitem in tr_list) {
            
            GameObject tm = (GameObject)GameObject.Instantiate(TemplateItem);
            GUIFrameBuilder.TransformLanguage(tm);
            tm.transform.parent = Grid.transform;
            tm.transform.localPosition = Vector3.zero;
            tm.transform.localScale = Vector3.one;

            tm.SendMessage("RefreshItem", UIitem);
        }

        Grid.GetComponent<UIGrid>().repositionNow = true;
        NoItemIndicator.SetActive(tr_list.Count == 0);
    }

    void ClearAllTableContent() {
        Radical.DeactivateChildren(Grid.transform);
        Radical.DestroyChildren(Grid.transform);
    }
    public void UseItem(UIGameItem _gameItem) {
        BagFrame.BagUseItem(_gameItem.PBItem);
    }
    /// <summary>
    /// 关闭场景
    /// </summary>
    public void CloseUI() {
        App.CurGame.GUIFrameMgr.DeActive((Int32)GUIFrameID.BAG_FRAME, false);
    }

    /// <summary>
    /// _descending is only set when it is declared, so quickType is always 1 here.
    /// </summary>
    public void ResortBag() {
        QuickParamMsg _qmsg = new QuickParamMsg("SortBag");
        _qmsg.quickType = _descending ? 1 : 0;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(_qmsg);
    }
}
