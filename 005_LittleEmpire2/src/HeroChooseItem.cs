/*
 * Shows one hero or soul-fragment cell, used in three modes chosen by type: sending a hero to
 * battle, picking heroes for the altar, and picking soul fragments for the altar. A soul fragment
 * is displayed through its recruit hero, built as a star-0, level-0 hero, plus a remaining-count
 * label. While the hero-to-battle frame is active the cell also reflects crusade state: dead
 * heroes are masked and their clicks are ignored, while living ones show hp and energy bars.
 * Depending on type, a click either sends a HeroToFightMsg or updates HeroAltarFrame's chosen
 * items and then the choose frame's selected count.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using UnityEngine;
using LittleEmpire2.GameLogic.UI.Utils;

public class HeroChooseItem : MonoBehaviour
{
    /// <summary>
    /// Mode values compared against type; HeroToFight is the default.
    /// </summary>
    public static int HeroToFight = 1;
    public static int HeroAltar = 2;
    public static int SoulChoose = 3;

    public PBViewHero Info;

    public GameObject GOSelected;
    public GameObject GOSoulFlag;

    public UILabel LabelSoulNumber;
    void Start()
    {
    }

    void Update()
    {
    }

    public void SoulNumberSet(int soulId, int totalCount)
    {
        // The label shows what is left after the altar's choice: with 5 owned and 2 chosen it
        // shows 3, and the cell is marked selected whenever any are chosen.
        int count = HeroAltarFrame.Instance.GetSoulNumber(soulId);

        LabelSoulNumber.text = (totalCount - count).ToString();
        if (count > 0)
        {
            SetSelected(true);
        }
        else
        {
            SetSelected(false);
        }
    }


    public void SetSelected(bool bSel)
    {
        GOSelected.SetActive(bSel);
    }

    private PBViewSoulFragment m_soulInfo;

    public UISprite HeadIcon;
    public UISprite LevelIcon;
    public UILabel Level;
    public UILabel Name;
    public UISprite BackIcon;
    public GameObject IconView;
    public GameObject DeadMask;
    public ProgressBarView hpProgress;
    public ProgressBarView energyProgress;

    public int type = HeroToFight;

    public void InitHeroChooseItem(PBViewSoulFragment info)
    {
        // Stored before the config lookup, so even when the config is missing the cell stays in
        // soul mode for clicks.
        m_soulInfo = info;
        PBSoulFragmentConf conf = App.CurGame.ConfigManager.GetSoulConf(info.gid);
        if (conf == null)
        {
            return;
        }
        PBViewHero heroInfo = new PBViewHero();
        heroInfo.star = 0;
        heroInfo.gid = conf.recruitHeroId;
        heroInfo.level = 0;
        // The hero overload runs with m_soulInfo already set, so it shows zero stars and a
        // quality-based card sprite.
        InitHeroChooseItem(heroInfo);
        GOSoulFlag.SetActive(true);
        LabelSoulNumber.gameObject.SetActive(true);
        SoulNumberSet(info.gid, info.count);
    }

    public void InitHeroChooseItem(PBViewHero info)
    {
        Info = info;

        if (HeroToBattleFrame.IsActive)
        {
            var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            var crusade = user.MainUser.crusade;
            // Dead heroes get the mask and no bars; OnClick later checks the mask to ignore clicks
            // while this frame is active.
            if (crusade.deadHeros.Contains(info.gid))
            {
                DeadMask.SetActive(true);
                hpProgress.gameObject.SetActive(false);
                energyProgress.gameObject.SetActive(false);
            }
            else
            {
                DeadMask.SetActive(false);
                hpProgress.gameObject.SetActive(true);
                energyProgress.gameObject.SetActive(true);

                var hero = CrusadeFrame.GetInCrusadeHero(info.gid);
                if (hero != null)
                {
					int totalHp = HeroToBattleFrameWrapper.GetHeroHp(info);
					// hpRate is divided by the hero's total hp and capped at 1, so a value above
					// the total simply fills the bar.
					float hpprogress = hero.hpRate / totalHp;
					hpProgress.SetProgress((hpprogress > 1.0f ? 1.0f : hpprogress), 0);
                    // Energy is scaled by 1000: an energyRate of 500 fills half the bar.
                    energyProgress.SetProgress(hero.energyRate / 1000f, 0);
                }
                else
                {
                    // A hero with no crusade record is shown at full hp and empty energy.
                    hpProgress.SetProgress(1.0f, 0);
                    energyProgress.SetProgress(0, 0);
                }
            }
        }
        else
        {
            // Outside the battle frame the mask and bars are each null-checked before being
            // hidden, while the battle branch uses them without checks.
            if (null != DeadMask)
            {
                DeadMask.SetActive(false);
            }
            if (null != hpProgress)
            {
                hpProgress.gameObject.SetActive(false);
            }
            if (null != energyProgress)
            {
                energyProgress.gameObject.SetActive(false);
            }
        }

        PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(info.gid, info.star);
        HeadIcon.spriteName = heroConf.icon;

        // Qualities 1 to 4 each pick a background sprite; any other quality leaves BackIcon's
        // sprite as it was.
        if (heroConf.hero.quality == 1)
        {
            BackIcon.spriteName = "icon_baidi";
        }
        else if (heroConf.hero.quality == 2)
        {
            BackIcon.spriteName = "icon_lvdi";
        }
        else if (heroConf.hero.quality == 3)
        {
            BackIcon.spriteName = "icon_landi";
        }
        else if (heroConf.hero.quality == 4)//紫卡
        {
            BackIcon.spriteName = "icon_zidi";
        }

        // Levels are shown one higher than stored: level 0 reads Lv1.
        Level.text = "Lv" + (info.level + 1);
        Name.text = UIUtils.GetHeroNameWithGrade(App.Multilanguage.GetMutiText(heroConf.nameId), info.star);
        Name.color = UIUtils.GetTextColorByHeroGrade(info.star);
        var itemRef = IconView.GetComponent<RichIconView>();
        if (m_soulInfo == null)
        {
            if (type == HeroToFight)
            {
                // The star count is quality plus one, so quality 3 shows 4 stars.
                itemRef.SetStarCount(heroConf.hero.quality + 1, false);
            }
            else if (type == HeroAltar || type == SoulChoose)
            {
                // Altar and soul modes tighten the star grid's start position and spacing before
                // the stars are laid out.
                itemRef.StarGridBaseX = -30.0f;
                itemRef.StarGrid.cellWidth = 15.0f;
                itemRef.SetStarCount(heroConf.hero.quality + 1, false);
            }

            LevelIcon.spriteName = UIUtils.GetSpriteCardNameByHeroGrade(info.star);
        }
        else
        {
            itemRef.SetStarCount(0, false);
            LevelIcon.spriteName = UIUtils.GetSpriteCardNameByQuality(heroConf.hero.quality);
        }
    }

    private Color GetQualityColor(int quality)
    {
        Color color = Color.white;

        // Qualities 0 and 1 share white, and 4 and 5 share one colour; any other value falls
        // through to the initial white.
        switch (quality)
        {
            case 0:
            case 1:
                color = new Color(1, 1, 1);
                break;
            case 2:
                color = new Color(111.0f / 255.0f, 225.0f / 255.0f, 93.0f / 255.0f);
                break;
            case 3:
                color = new Color(40.0f / 255.0f, 169.0f / 255.0f, 225.0f / 255.0f);
                break;
            case 4:
            case 5:
                color = new Color(188.0f / 255.0f, 43.0f / 255.0f, 255.0f / 255.0f);
                break;
            default:
                break;
        }
        return color;
    }

    private Color GetLvQualityColor(int quality)
    {
        Color color = Color.white;

        // Same grouping as GetQualityColor, with a different palette.
        switch (quality)
        {
            case 0:
            case 1:
                color = new Color(1, 1, 1);
                break;
            case 2:
                color = new Color(87.0f / 255.0f, 184.0f / 255.0f, 0);
                break;
            case 3:
                color = new Color(16.0f / 255.0f, 89.0f / 255.0f, 153.0f / 255.0f);
                break;
            case 4:
            case 5:
                color = new Color(183.0f / 255.0f, 0, 224.0f / 255.0f);
                break;
            default:
                break;
        }
        return color;
    }

    void OnClick()
    {
        if (HeroToBattleFrame.IsActive)
        {
            // A masked, dead hero ignores clicks while the battle frame is active.
            if (DeadMask.activeSelf == true)
            {
                return;
            }
        }

        if (type == HeroToFight)
        {
            HeroToFightMsg msg = new HeroToFightMsg("HeroToFightMsg");
            msg.heroItemInfo = Info;
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
        }
        else if (type == HeroAltar)
        {
            // Hero altar clicks toggle: a chosen hero is removed by setting its number to 0, and
            // an unchosen one is added with 1 if the altar has room.
            bool bContains = HeroAltarFrame.Instance.ContainsItem(Info);

            if (bContains)
            {
                HeroAltarFrame.Instance.SetNumberChange(Info, 0);

                SetSelected(false);
            }
            else
            {
                int totalnum = HeroAltarFrame.Instance.GetAlreadyCount();

                // Heroes and soul stacks count together toward MaxViewCount.
                if (totalnum >= HeroAltarFrame.MaxViewCount)
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_818"));
                }
                else
                {
                    HeroAltarFrame.Instance.SetNumberChange(Info, 1);

                    SetSelected(true);
                }
            }
            HeroAltarChooseFrame.Instance.SetSelectedNumber();
        }
        else if (type == SoulChoose)
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            bool bContains = HeroAltarFrame.Instance.ContainsItem(m_soulInfo);
            int nowNum = user.GetSoulNumber(m_soulInfo.gid);
            if (bContains)
            {
                int chosenNum = HeroAltarFrame.Instance.GetSoulNumber(m_soulInfo.gid);
                // The cap is the smaller of the owned count and MaxSoulNum: with 3 owned and a
                // larger MaxSoulNum, clicks take the choice to 1, 2 and 3, and the next click
                // shows the toast.
                if (chosenNum == Mathf.Min(nowNum, HeroAltarFrame.MaxSoulNum))
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_818"));
                }
                else
                {
                    HeroAltarFrame.Instance.SetNumberChange(m_soulInfo, chosenNum + 1);
                }
                SoulNumberSet(m_soulInfo.gid, nowNum);
            }
            else
            {
                int totalnum = HeroAltarFrame.Instance.GetAlreadyCount();

                if (totalnum >= HeroAltarFrame.MaxViewCount)
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_818"));
                    // Unlike the other toast paths, this one returns before the choose frame's
                    // selected count is refreshed.
                    return;
                }
                else
                {
                    HeroAltarFrame.Instance.SetNumberChange(m_soulInfo, 1);

                    SoulNumberSet(m_soulInfo.gid,nowNum);
                }
            }
            HeroAltarChooseFrame.Instance.SetSelectedNumber();
        }
    }
}
