/*
 * Skill upgrade dialog. InitUI reads the skill id, the current level index (_type) and the hero
 * from static fields on SkillLevelUpFrame. It shows the current and next level, the hero-level
 * requirement, the stone stock against the cost, and the gold check. Each check records its result
 * in clickResult, which LevelUpSkill later turns into a server request or a message.
 */
using System;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.Conf.Extension;
using com.zenmera.highlordserver.proto.view;

public class SkillLevelUpFrameWrapper : MonoBehaviour
{
    public UISprite Icon1;
    public UILabel Lv1;
    public UILabel Name1;
    public UILabel Desc1;
    public UILabel Lv2;
    public UILabel Name2;
    public UILabel Desc2;

    public UISprite SkillStone;
    public UILabel SkillStoneNum;
    public UILabel SkillStoneName;
    public GameObject StoneBar;

    public GameObject Button;
    public UILabel NeedHeroLevel;
    /// <summary>
    /// 0 means the upgrade can be sent. 1 means the hero level is too low, 2 means the skill is at
    /// max level, 3 means too few stones and 4 means too little gold. Later checks overwrite
    /// earlier ones.
    /// </summary>
    int clickResult;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    void InitUI()
    {

        PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(SkillLevelUpFrame._skill_id);

        // The item config read with this fixed id supplies the stone icon and name.
        PBItemConf item = App.CurGame.ConfigManager.GetItemConf(50000002);


        SkillStone.spriteName = item.icon;
        SkillStoneName.text = App.Multilanguage.GetMutiText(item.nameId);

        Icon1.spriteName = skillConf.icon;
        // _type is a zero-based level index: with _type 0 the panels show Lv1 as the current level
        // and Lv2 as the next.
        Lv1.text = "Lv" + (SkillLevelUpFrame._type + 1).ToString();
        Name1.text = App.Multilanguage.GetMutiText(skillConf.nameId);
        Desc1.text = skillConf.GetDescription(SkillLevelUpFrame._type);
        Lv2.text = "Lv" + (SkillLevelUpFrame._type + 2).ToString();
        Name2.text = App.Multilanguage.GetMutiText(skillConf.nameId);
        // A next level exists only if index _type + 1 is still inside levelConfs.
        if (SkillLevelUpFrame._type + 1 < skillConf.levelConfs.Count)
        {
            Desc2.text = skillConf.GetDescription(SkillLevelUpFrame._type + 1);
            // The requirement comes from the current level's config. The label shows heroLevel + 1
            // and adds NGUI's red color tag when the hero's level is below the required heroLevel.
            if (SkillLevelUpFrame._updateShowHero.level >= skillConf.levelConfs[SkillLevelUpFrame._type].heroLevel)
            {
                clickResult = 0;
                NeedHeroLevel.text = "Lv" + (skillConf.levelConfs[SkillLevelUpFrame._type].heroLevel + 1).ToString();
            }
            else
            {
                clickResult = 1;
                NeedHeroLevel.text = "[ff0000]Lv" + (skillConf.levelConfs[SkillLevelUpFrame._type].heroLevel + 1).ToString();
            }
        }
        else
        {
            Desc2.text = "max level";
            clickResult = 2;
        }

        //check cost
        {
            DataSysItem sysItem = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
            PBViewItem focusItem = sysItem.GetCurSkillFragment();
            // A missing fragment item counts as 0 stones.
            float ownedStones = 0f;
            if (focusItem != null)
            {
                ownedStones = focusItem.count;
            }
            float cost = skillConf.levelConfs[SkillLevelUpFrame._type].costItemCount;
            SkillStoneNum.text = ownedStones.ToString() + "/" + cost.ToString();
            ProgressBarView pb = StoneBar.GetComponent<ProgressBarView>();
            float progress;
            // The bar is capped at full: 30 owned against a cost of 20 gives 1.0, while 5 against
            // 20 gives 0.25.
            if (ownedStones / cost > 1.0f) progress = 1.0f; else progress = ownedStones / cost;
            pb.SetProgress(progress);
            // Running short on stones replaces any earlier result, including max level.
            if (ownedStones < cost)
            {
                clickResult = 3;
            }

        }

        //check gold
        {
            float coin = skillConf.levelConfs[SkillLevelUpFrame._type].costGold;
            DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
          


            // The gold check runs last, so it overrides everything before it. A skill at max level
            // with too little gold ends with 4, and a hero-level shortfall (1) is kept only when
            // stones and gold both suffice.
            if (user.MainUser.gold < coin)
            {
                clickResult = 4;
            }
        }
    }


    public void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SKILL_LEVEL_UP_FRAME);
    }
    /// <summary>
    /// Only result 0 sends the enhance request, using the hero id and skill index. Results 1 to 3
    /// show a message box, and 4 hands off to the shop's insufficient-gold handling.
    /// </summary>
    public void LevelUpSkill()
    {
        if (clickResult == 0)
        {
            Http_HeroManagemnet_Sender.SendPBEnhanceHeroSkillMessage(SkillLevelUpFrame._updateShowHero.id, SkillLevelUpFrame._skill_index);
        }
        else if (clickResult == 1)
        {
            UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_420"));
        }
        else if (clickResult == 2)
        {
            UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_418"));
        }
        else if (clickResult == 3)
        {
            UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_419"));
        }
        else if (clickResult == 4)
        {
            ShopFrame.Instance.DealInsufficientGold();
        }
    }
}
