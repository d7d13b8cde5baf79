/*
 * Renders one gem cell from a GemListController.GemItemData and reacts to clicks, either by
 * stepping the gem's selection count or by opening the item tips. Selection is shown in three ways
 * that are kept in step: the SelectLabel text, the indicator object and the SelectedTween. A cell
 * without a SelectLabel shows no selection, and a Select click on it does nothing.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Game.Config;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

public class GemListItem : MonoBehaviour
{
    public enum ItemClickBehavior
    {
        Select,             // 点击选中
        ShowInfoPanel,      // 点击显示ItemInfoPanel
    }
    public UISprite IconSprite;
    public ItemBackground IconBg;
    public ItemFrame IconFrame;
    public UILabel NameLabel;
    public UILabel CountLabel;
    public UILabel SelectLabel;
    public UILabel AttrLabel;
    public GameObject SelectIndicatorObj;
    public UITweener SelectedTween;
    public ItemClickBehavior ClickBehavior;

    private GemListController.GemItemData m_Data;

    public void SetData(GemListController.GemItemData data)
    {
        m_Data = data;
        var gemConf = App.CurGame.ConfigManager.GetGemConf(data.Gem.gid);
        IconSprite.spriteName = gemConf.icon;

        IconBg.SetItemType((GlobalType)data.Gem.gid);
        IconFrame.SetItemType((GlobalType)data.Gem.gid);

        NameLabel.text = App.Multilanguage.GetMutiText(gemConf.nameId);
        CountLabel.text = data.Gem.count.ToString();
        if (SelectLabel != null)
        {
            SelectLabel.text = data.SelectNum.ToString();
            RefreshSelectUI();
        }
        AttrLabel.text = App.Multilanguage.GetMutiText(gemConf.description);
    }

    private void OnClick()
    {
        if (ClickBehavior == ItemClickBehavior.Select)
        {
            if (SelectLabel != null)
            {
                // The count wraps through 0..count: with 2 gems owned, successive clicks give 1,
                // 2, then 0.
                int selNum = (m_Data.SelectNum + 1) % (m_Data.Gem.count + 1);
                // The local count, label and indicator change only if the select frame accepts the
                // new count; otherwise a toast is shown and nothing changes.
                if (GemSelectFrameWrapper.instance.TryUpdateItem((GlobalType)m_Data.Gem.gid, selNum))
                {
                    m_Data.SelectNum = selNum;
                    SelectLabel.text = m_Data.SelectNum.ToString();
                    RefreshSelectUI();
                }
                else
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_818"));
                }
            }
        }
        else if(ClickBehavior == ItemClickBehavior.ShowInfoPanel)
        {
            UIUtils.OnIconClickShowTips(m_Data.Gem.gid, 0, false);
        }
    }

    private void RefreshSelectUI()
    {
        if (m_Data.SelectNum > 0)
        {
            // The tween's enabled flag records that the selected animation has started, so raising
            // the count from 1 to 2 does not replay it.
            if (!SelectedTween.enabled)
            {
                SelectedTween.enabled = true;
                SelectedTween.PlayForward();
            }
            SelectIndicatorObj.SetActive(true);
        }
        else
        {
            if (SelectedTween.enabled)
            {
                SelectedTween.ResetToBeginning();
                SelectedTween.transform.localRotation = Quaternion.identity;
                SelectedTween.enabled = false;
            }
            SelectIndicatorObj.SetActive(false);
        }
    }
}
