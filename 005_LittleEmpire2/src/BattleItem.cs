/*
 * Shows one arena opponent row with rank, score, name, level and up to five hero icons.
 * InitBattleItemInfo chooses its source by hasBattled. When it is set, the level, name and lineup
 * come from the main user, with a countdown button. Otherwise they come from the opponent, with a
 * battle button. Rank and score always come from the opponent. While hasBattled is set, Update
 * rewrites the countdown every frame from the BattleList data system's cooldown.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;

public class BattleItem : MonoBehaviour
{
    /// <summary>
    /// Set by InitBattleItemInfo; Update and BattleItemClk read it.
    /// </summary>
    public BattleItemInfo Info;
    public UILabel NoLabel;
    public UILabel LevelLabel;
    public UILabel NameLabel;
    public UILabel CreditLabel;
    public GameObject BattleBtn;
    public GameObject TimeBtn;
    public UILabel TimeLabel;
    public UISprite Back;
    /// <summary>
    /// Frms, ItemBks, ItemIcons and QuaIcons are parallel per-hero slots filled at the same index;
    /// the hiding loops reach index 4, so each needs at least five entries.
    /// </summary>
    public UISprite[] Frms;
    public UISprite[] ItemBks;
    public UISprite[] ItemIcons;
    public UISprite[] QuaIcons;

    void Start()
    {

    }

    void Update()
    {
        // Nothing is updated before InitBattleItemInfo has run or for a row that has not battled.
        if( Info != null && Info.hasBattled ) {
            DataSysBattleList user = App.CurGame.DataSysMgr.GetDataSys( DataSysID.BattleList ) as DataSysBattleList;
            // battleListCDTime is cast to long seconds and formatted by SysUtil.SecToStr.
            TimeLabel.text = SysUtil.SecToStr( (long)user.battleListCDTime );
        }
    }

    void InitBattleItemInfo(BattleItemInfo info)
    {
        Info = info;
        if( info.hasBattled ) {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys( DataSysID.User ) as DataSysUser;
            // Levels are stored zero-based and shown plus one: level 9 displays "Lv10"; the rank
            // is offset the same way, so rank 0 displays "1".
            LevelLabel.text = "Lv" + (user.MainUser.level+1);
            NameLabel.text = user.MainUser.userInfo.name;
            NoLabel.text = (info.pvpOpponent.pvpRank.rank+1).ToString();
            CreditLabel.text = info.pvpOpponent.pvpRank.score.ToString();
            BattleBtn.SetActive(false);
            TimeBtn.SetActive(true);
            // The background tint is given as 0–255 components divided by 255 to fit Color's 0–1
            // range.
            Back.color = new Color(85.0f/255.0f,131.0f/255.0f,101.0f/255.0f);
            // Initial text only; Update overwrites it from the cooldown on the next frame.
            TimeLabel.text = "1:00";
            var upess = user.MainUser.layoutHeros;
            int i = 0;
            // All five slots' background, icon and decoration are hidden first, so slots beyond
            // the lineup's length stay hidden.
            for( i = 0; i < 5; i++ ) {
                ItemBks[i].gameObject.SetActive(false);
                ItemIcons[i].gameObject.SetActive(false);
                QuaIcons[i].gameObject.SetActive(false);
            }
            int n = 0;
            // Heroes fill slots in lineup order through n, so the lineup may hold no more entries
            // than the slot arrays.
            foreach ( var einfo in upess) {
                PBWarriorConf hero = App.CurGame.ConfigManager.GetHeroConf( einfo.gid, einfo.starLevel);
                Frms[n].gameObject.SetActive(true);
                ItemBks[n].gameObject.SetActive(true);
                ItemIcons[n].gameObject.SetActive(true);
                QuaIcons[n].gameObject.SetActive(true);
                Frms[n].spriteName = UIUtils.GetSpriteFrameNameByHeroGrade( einfo.starLevel );
                ItemBks[n].spriteName = UIUtils.GetSpriteBackgroundNameByHeroGrade( einfo.starLevel );
                ItemIcons[n].spriteName = hero.icon;
                QuaIcons[n].spriteName = UIUtils.GetFrameDecorationByHeroGrade( einfo.starLevel );
                n++;
            }

        }else{
            // Opponent branch: same layout, but level, name and heroes come from the opponent's
            // userSimple and hero list.
            LevelLabel.text = "Lv" + (info.pvpOpponent.userSimple.level + 1);
            NameLabel.text = info.pvpOpponent.userSimple.name;
            NoLabel.text = (info.pvpOpponent.pvpRank.rank+1).ToString();
            CreditLabel.text = info.pvpOpponent.pvpRank.score.ToString();
            BattleBtn.SetActive(true);
            TimeBtn.SetActive(false);
            var upess = info.pvpOpponent.heros.heros;
            int i = 0;
            for( i = 0; i < 5; i++ ) {
                ItemBks[i].gameObject.SetActive(false);
                ItemIcons[i].gameObject.SetActive(false);
                QuaIcons[i].gameObject.SetActive(false);
            }
            int n = 0;
            foreach ( var einfo in upess) {
                PBWarriorConf hero = App.CurGame.ConfigManager.GetHeroConf( einfo.gid, einfo.starLevel);
                Frms[n].gameObject.SetActive(true);
                ItemBks[n].gameObject.SetActive(true);
                ItemIcons[n].gameObject.SetActive(true);
                QuaIcons[n].gameObject.SetActive(true);
                Frms[n].spriteName = UIUtils.GetSpriteFrameNameByHeroGrade( einfo.starLevel );
                ItemBks[n].spriteName = UIUtils.GetSpriteBackgroundNameByHeroGrade( einfo.starLevel );
                ItemIcons[n].spriteName = hero.icon;
                QuaIcons[n].spriteName = UIUtils.GetFrameDecorationByHeroGrade( einfo.starLevel );
                n++;
            }
        }
    }
}
