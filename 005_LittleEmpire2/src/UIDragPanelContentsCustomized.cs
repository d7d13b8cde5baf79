/*
 * Forwards press, drag and scroll input from a list item to a UIScrollView. A purely upward drag
 * instead selects the item's character, but only when no selection exists and the battle frame has
 * this warrior. It also registers this object with the input manager as the hero being dragged
 * out, and DragOver undoes that. A click selects the character too. It then disables the
 * TweenAlpha scripts under the item's parent and enables the fade on Background. The item's
 * identity comes from InitCustItemGID or InitCustItemID.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2;


/// <summary>
/// 自定义的全身人物界面相连
/// </summary>
public class UIDragPanelContentsCustomized : MonoBehaviour
{

    /// <summary>
    /// Set when an upward drag starts a selection. Until DragOver clears it, every OnDrag returns
    /// early, including ordinary scrolling.
    /// </summary>
    bool IsDraging = false;
    /// <summary>
    /// Scroll view that will be dragged by the pressure.
    /// </summary>

    public UIScrollView draggablePanel;
    public GameObject  Background;

    long m_CustomItemID;
    int m_dwIconGID;

    /// <summary>
    /// Decides whether selections carry m_CustomItemID or zero as the item ID.
    /// </summary>
    bool m_IsHaveCustumItemID = false;

    [SerializeField]
    UIPanel mDragPanel;

    /// <summary>
    /// Moves the serialized mDragPanel onto draggablePanel, adding a UIScrollView if the panel
    /// lacks one, then clears it.
    /// </summary>
    void Awake()
    {
        // Legacy functionality support. Not used anymore.
        if (mDragPanel != null)
        {
            if (draggablePanel == null)
            {
                draggablePanel = mDragPanel.GetComponent<UIScrollView>();
                if (draggablePanel == null) draggablePanel = mDragPanel.gameObject.AddComponent<UIScrollView>();
            }

            mDragPanel = null;
        }
    }

    void Start()
    {
        // If no scroll view is assigned, the nearest UIScrollView among the parents is used.
        if (draggablePanel == null) draggablePanel = NGUITools.FindInParents<UIScrollView>(gameObject);
    }

    void OnPress(bool pressed)
    {
        if (enabled && NGUITools.GetActive(gameObject) && draggablePanel != null)
            draggablePanel.Press(pressed);

    }

    void OnDrag(Vector2 delta)
    {
        if(IsDraging )return ;

        //如果是向下则代表是点击拖出，否则只是普通的拖动就不做处理
        if (delta.x == 0 && delta.y > 0)
        {
            // An upward drag is ignored when a selection already exists; it also does not scroll
            // the panel in that case.
            if (!DataSysCharacter.selectedCharacterIDs.HaveNoData())
            {
                return;
            }
            if (!BattleMainFrame.HaveThisWarrior(new SelectCharacterIDs(m_CustomItemID, m_dwIconGID))) return;

            IsDraging =true;
            
            LittleEmpire2.Base.InputManager.InputMgr.RegisterInputSelectHeroObj(gameObject);
            if (m_IsHaveCustumItemID)
            {
                DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(m_CustomItemID,m_dwIconGID);
            }
            else
            {
                DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(0, m_dwIconGID);
            }
            return;
        }
        
        // Any other drag, including an upward one with horizontal movement, scrolls the panel.
        draggablePanel.Drag();

    }

    void OnScroll(float delta)
    {
        if (enabled && NGUITools.GetActive(gameObject) && draggablePanel != null)
            draggablePanel.Scroll(delta);
    }
    /// <summary>
    /// Ends a drag-out by unregistering from the input manager and re-enabling drag handling.
    /// </summary>
    void DragOver()
    {
        LittleEmpire2.Base.InputManager.InputMgr.UnRegisterInputSelectHeroObj();
        IsDraging = false;
    }


    /// <summary>
    /// Icon-only setup. Selections then use zero as the item ID.
    /// </summary>
    void InitCustItemGID(int dwGrid)
    {
        m_IsHaveCustumItemID = false;
        m_dwIconGID = dwGrid;
    }

    void InitCustItemID(long lItem_ID)
    {
        m_IsHaveCustumItemID = true;
        m_CustomItemID = lItem_ID;

        // The icon GID is read from the hero record in the warrior data system for this item ID.
        DataSysWarrior sys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;

        m_dwIconGID = sys.GetHero(m_CustomItemID).gid;
    }


    void OnClick()
    {
        if (m_IsHaveCustumItemID)
        {
            DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(m_CustomItemID,m_dwIconGID);
        }
        else
        {
            DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(0, m_dwIconGID);
        }


        // Every TweenAlpha under the parent has its target set to 1 and is disabled. Background is
        // enabled afterward, so its fade runs even if it is one of those children.
        TweenAlpha[] sc = transform.parent.GetComponentsInChildren<TweenAlpha>();
        foreach (TweenAlpha script in sc)
        {
            script.to = 1;
            script.enabled = false;
        }

        //背景渐变显示 用没有隐藏的
        Background.GetComponent<TweenAlpha>().enabled = true;
    }
}
