/*
 * Fills and drives the confirm dialog for inlaying a gem. It reads the gem type, slot state and
 * slot from static fields on GemInlayConfirmFrame, and the target equipment from
 * EquipInformationFrame. InitUI shows the gem's details and either the inlay button or only a back
 * button; InlayGem sends the inlay request and closes the dialog.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.view;

public class GemInlayConfirmFrameWrapper : MonoBehaviour {
    public UISprite Icon;
    public UISprite BackTex;
    public UISprite BackGround;
    public UISprite AttIcon;
    public UILabel NumLabel;
    public UILabel Name;
    public UILabel Att;
    public UILabel LevelNeedDesc;
    public GameObject InlayButton;
    public GameObject BackButton;

    private static System.Predicate<PBViewGem> predictBySameId;

    /// <summary>
    /// Fills the dialog for GemInlayConfirmFrame.mSelectItemType: icon, quality frames, name, stat
    /// bonus and how many of that gem the player holds.
    /// </summary>
    void InitUI()
    {
        PBGemConf gemInfo = App.CurGame.ConfigManager.GetGemConf(GemInlayConfirmFrame.mSelectItemType);
        Icon.spriteName = gemInfo.icon;
        BackTex.spriteName = UIUtils.GetBackgroundNameByQuality(gemInfo.quality);
        BackGround.spriteName = UIUtils.GetSpriteNameByQuality(gemInfo.quality);
        Name.text = App.Multilanguage.GetMutiText(gemInfo.nameId);
        PBAttributeConf abilityInfo = App.CurGame.ConfigManager.GetAttributeConf(gemInfo.ability);
        AttIcon.spriteName = abilityInfo.icon;
        // Percentage abilities are stored in hundredths, so an abilityValue of 250 shows as
        // "+2.5%"; other abilities show the raw value.
        Att.text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemInfo.ability).nameId) +
                                        "+" + 
                                        (DataSysUser.IsAbilityTypePercentageShow(gemInfo.ability) ? (gemInfo.abilityValue / 100f).ToString() + "%" : gemInfo.abilityValue.ToString());
        DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        int index = user.MainUser.gem.FindIndex(delegate(PBViewGem target)
        {
            return (target.gid == gemInfo.gid);
        });
        // Shows 0 when the player holds none of this gem.
        if (index == -1)
        {
            NumLabel.text = "0";
        }
        else
        {
            NumLabel.text = user.MainUser.gem[index].count.ToString();
        }

        // Only eCanInlay offers the inlay button. Any other state shows the level requirement,
        // equipLevel + 1, with the back button, and only eLevelNotEnough colours that text red.
        if (GemInlayConfirmFrame.mStackType == GemInlayItem.EGemSoltCurState.eCanInlay)
        {
            LevelNeedDesc.text = App.Multilanguage.GetMutiText("text_1046");
            InlayButton.SetActive(true);
            BackButton.SetActive(false);
        }
        else
        {
            LevelNeedDesc.text = string.Format(App.Multilanguage.GetMutiText("text_1043"), gemInfo.equipLevel + 1);
            InlayButton.SetActive(false);
            BackButton.SetActive(true);
            if (GemInlayConfirmFrame.mStackType == GemInlayItem.EGemSoltCurState.eLevelNotEnough)
            {
                LevelNeedDesc.color = Color.red;
            }
        }
    }

    void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_INLAY_CONFIRM_FRAME, false);
    }

    void InlayGem()
    {
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // Uses the first held gem of the chosen gid; when none is held, no request is sent, but
        // the dialog still closes.
        int index = user.MainUser.gem.FindIndex(delegate(PBViewGem target) 
        {
            return (target.gid == GemInlayConfirmFrame.mSelectItemType);
        });
        if (index != -1)
        {
            HttpItemSender.SendGemInlayRequset(EquipInformationFrame.mEquip.id, user.MainUser.gem[index].id, GemInlayConfirmFrame.mSlot);
        }
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_INLAY_CONFIRM_FRAME, false);
    }
}
