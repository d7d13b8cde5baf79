/*
 * Renders one hero slot of a battle lineup from a BattleHeroInfo and turns clicks on it into GUI
 * messages. InitBattleHeroItem first fills icons from the hero config when a hero is present. It
 * then applies the empty, no-hero and unlock-position flags in that order, so a later flag
 * overwrites sprites set earlier. It finishes with the selection highlight, the indicator and the
 * scale tween. OnClick reads the Info stored by that call, so it needs InitBattleHeroItem to have
 * run, and HeroToBattleFrame.IsActive decides both whether bars show and whether empty or locked
 * slots react to clicks.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;


public class BattleHeroItem : MonoBehaviour
{
    /// <summary>
    /// Stored by InitBattleHeroItem and read again by OnClick and by the tween check at the end of
    /// initialization.
    /// </summary>
    public LittleEmpire2.GameLogic.UI.BattleHeroInfo    Info;
    public UISprite             HeadIcon;
    public UISprite             LevelIcon;
    public UISprite             BackIcon;
    public UISprite             SelIcon;
    public UISprite             Back2Icon;
    public GameObject           DeadMask;
    public GameObject           AddIconObj;
    public ProgressBarView		hpProgress;
    public ProgressBarView      energyProgress;
    public GameObject           Indicator;
    public UISprite             Quility;

    void Start()
    {
    }
    void Update(){
     
    }
    void InitBattleHeroItem(BattleHeroInfo info)
    {
        Info = info;
        // The quality decoration starts hidden and is shown again only when the slot holds a hero.
        Quility.gameObject.SetActive(false);
        if( info.petaHero != null) {
            var heroConf = App.CurGame.ConfigManager.GetHeroConf( info.petaHero.gid,  info.petaHero.star);
            HeadIcon.spriteName = heroConf.icon;
            LevelIcon.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade( info.petaHero.star );
            Back2Icon.spriteName = UIUtils.GetSpriteBackgroundNameByHeroGrade( info.petaHero.star );
            Quility.gameObject.SetActive(true);
            Quility.spriteName = UIUtils.GetFrameDecorationByHeroGrade(info.petaHero.star);
            // Crusade state (dead mask, HP and energy bars) is shown only while HeroToBattleFrame
            // is active; otherwise all three are hidden.
            if(HeroToBattleFrame.IsActive) {
                LittleEmpire2.GameLogic.DataSystem.DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
                var temv = user.MainUser.crusade;
                // A hero whose gid is in the crusade's deadHeros list gets the dead mask and no
                // bars.
                if( temv.deadHeros.Contains( info.petaHero.gid ) ){
                    DeadMask.SetActive( true );
                    hpProgress.gameObject.SetActive(false );
                    energyProgress.gameObject.SetActive(false );
                }else{
                    DeadMask.SetActive( false );
                    hpProgress.gameObject.SetActive(true );
                    energyProgress.gameObject.SetActive(true );
                    // A hero with no in-crusade record is drawn with a full HP bar and an empty
                    // energy bar.
                    var insHero = CrusadeFrame.GetInCrusadeHero( info.petaHero.gid );
                    if( insHero != null ) {
                        int maxHp = HeroToBattleFrameWrapper.GetHeroHp( info.petaHero );
                        // HP fraction is hpRate over the hero's maximum HP, capped at 1 on the
                        // next line; energyRate is divided by 1000, so 500 gives a half-full bar.
                        float progHp = insHero.hpRate / maxHp;
                        hpProgress.SetProgress( progHp > 1.0f ? 1.0f : progHp , 0);
                        energyProgress.SetProgress( insHero.energyRate/1000.0f , 0);
                    }else{
                        hpProgress.SetProgress( 1.0f , 0);
                        energyProgress.SetProgress( 0.0f , 0);
                    }
                }
            }
            else{
                DeadMask.SetActive( false );
                hpProgress.gameObject.SetActive(false );
                energyProgress.gameObject.SetActive(false );
            }

        }

        // The head icon is hidden for an empty slot, which also gets the plain back sprite and
        // loses its level frames and bars.
        HeadIcon.gameObject.SetActive( !info.isNull );
        if( info.isNull )  {
            LevelIcon.spriteName = string.Empty;
            Back2Icon.spriteName = string.Empty;
            BackIcon.spriteName = "panel_changtaikuang";
            DeadMask.SetActive( false );
            hpProgress.gameObject.SetActive(false );
            energyProgress.gameObject.SetActive(false );
        }       
        // A locked slot shows the lock icon with the grey back sprite and no frames or bars.
        if( info.isNoHero ) {
            HeadIcon.spriteName = "icon_lock"; 
            LevelIcon.spriteName = string.Empty; 
            BackIcon.spriteName = "panel_huikuang";
            Back2Icon.spriteName = string.Empty;
            DeadMask.SetActive( false );
            hpProgress.gameObject.SetActive(false );
            energyProgress.gameObject.SetActive(false );
        }


        // The unlock-position case clears BackIcon as well, but leaves Back2Icon with whatever an
        // earlier step set.
        if(info.isUnLockPos) {
            HeadIcon.spriteName = "H_005_icon_03"; 
            LevelIcon.spriteName = string.Empty; 
            BackIcon.spriteName = string.Empty;
            DeadMask.SetActive( false );
            hpProgress.gameObject.SetActive(false );
            energyProgress.gameObject.SetActive(false );
        }


        if( info.isHalo ) {
            SelIcon.spriteName = "panel_pitch_on";
        }else{
            SelIcon.spriteName = string.Empty;
        }
        if(info.showIndicator) {
            Indicator.SetActive(true);
        }else{
            Indicator.SetActive(false);
        }
        // The tween runs only on an empty slot while HeroChooseFrame.GetAvailHeroList has at least
        // one entry; in every other case it is switched off.
        TweenScale ts = gameObject.GetComponentInChildren<TweenScale>();
        if(this.Info.isNull && LittleEmpire2.GameLogic.UI.HeroChooseFrame.GetAvailHeroList().Count > 0) {
            ts.enabled = true;
        }else{
            ts.enabled = false;
        }

    }


    void OnClick()
    {
        // Any slot holding a hero sends BattleHeroItemMsg with that hero, whether or not
        // HeroToBattleFrame is active.
        if( Info.petaHero != null) {
            BattleHeroItemMsg msg = new BattleHeroItemMsg("BattleHeroItemMsg");
            msg.heroItemInfo = Info.petaHero;
             App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg( msg );
        }
        // Outside HeroToBattleFrame, an empty slot sends its index in ActiveHeroMsg and a locked
        // slot shows a toast; the two checks are independent.
        if(! HeroToBattleFrame.IsActive){
            if(Info.isNull) {
                ActiveHeroMsg msg = new ActiveHeroMsg("ActiveHeroMsg");
                msg.heroIndex = Info.index;
                App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg( msg );
            }
            if(Info.isNoHero) {
				string str = App.Multilanguage.GetMutiText("text_424");
				// levelNoActive is zero-based, so the hint shows it plus one.
				str = str.Replace("{0}",(Info.levelNoActive+1).ToString());
                UICommon.ShowToast(str  );
            }
        }
    }
}
