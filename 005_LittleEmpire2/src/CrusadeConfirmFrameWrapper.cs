/*
 * Fills the crusade confirm dialog from the player's crusade progress and the opponent held in
 * CrusadeConfirmFrame.selectedOpponent. It shows the wave counter, the opponent's bonus buff,
 * avatar, level and name, and one hero item per opponent hero. InitUI expects that opponent to be
 * set before it runs. StartFight records the current stage for the result frame and then hands
 * control to the confirm frame's instance.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;


public class CrusadeConfirmFrameWrapper : MonoBehaviour
{

    public UISprite buffIcon;           //buff图标
    public UISprite playerIcon;         //玩家头像
    public UILabel playerLevel;         //玩家等级
    public UILabel playerName;          //玩家昵称
    public UILabel buffLiftTime;        //buff剩余时间
    public UILabel curWaveNum;          //当前波次
    public UIGrid heroGrid;             //佣兵列表
    public GameObject heroItem;         //英雄Item 对象

    // Use this for initialization
	void Start () {
	
	}
    #region 外部方法
    void InitUI()
    {
        DataSysUser datasysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBViewCrusade crush = datasysUser.MainUser.crusade;

        curWaveNum.text = crush.currentStage.ToString() + "/" + crush.finalStage.ToString();
        PBCrusadeBonus buff = App.CurGame.ConfigManager.GetCrusadeBonusConf(CrusadeConfirmFrame.selectedOpponent.bonus);
        // A bonus id with no config hides the buff icon. Otherwise the icon takes the bonus sprite
        // and a tap-info component for its gid, and the time label is shown only when lastTime is
        // above zero.
        if (buff == null)
        {
            this.buffIcon.gameObject.SetActive(false);
        }
        else
        {
            buffIcon.spriteName = buff.icon;
            buffIcon.MarkAsChanged();
            buffIcon.gameObject.AddComponent<QuickShowItemInfo>().Init(buff.gid, 0);
            buffLiftTime.gameObject.SetActive(buff.lastTime > 0);
            buffLiftTime.text = buff.lastTime.ToString();
        }
        string userIcon = UIUtils.GetUserIcon(CrusadeConfirmFrame.selectedOpponent.icon);
        playerIcon.spriteName = userIcon;
        // The shown level is one above the stored value, so a stored 9 reads "Lv.10".
        playerLevel.text = "Lv." + (CrusadeConfirmFrame.selectedOpponent.level + 1).ToString();
        playerName.text = CrusadeConfirmFrame.selectedOpponent.nickname;

        for(int i = 0; i < CrusadeConfirmFrame.selectedOpponent.heros.Count; i ++)
        {
            PBViewCrusade.PBHero pbHero = CrusadeConfirmFrame.selectedOpponent.heros[i];
            AddOneHero(pbHero.gid, pbHero.level, pbHero.hpRate, pbHero.energyRate, pbHero.dead, pbHero.upgrade);
        }
        // Repositions the grid right away, then marks the panel dirty 0.12 seconds later through
        // Invoke.
        heroGrid.Reposition();
        InvalidatePanel();
    }

    void InvalidatePanel()
    {
        Invoke("InvalidatePanelImpl", 0.12f);
    }

    void InvalidatePanelImpl()
    {
        GetComponent<UIPanel>().SetDirty();
    }

    /// <summary>
    /// 添加一个英雄头像
    /// </summary>
    /// <param name="heroId">佣兵ID</param>
    /// <param name="level">佣兵等级</param>
    /// <param name="hpRate">佣兵血量</param>
    /// <param name="energyRate">佣兵怒气</param>
    /// <param name="isDead">是否死亡</param>
    public void AddOneHero(int heroId, int level, float hpRate, float energyRate, bool isDead, int upgrade)
    {
        GameObject go = Instantiate(heroItem) as GameObject;
        go.SetActive(true);
        go.transform.parent = heroGrid.transform;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;
        go.GetComponent<CrusadeHeroItem>().RefreshHero(heroId, level, hpRate, energyRate, isDead, upgrade);
    }

    /// <summary>
    /// 刷新BUFFIcon；
    /// </summary>
    void RefreshBuffIcon()
    {
        // Turning the icon off and on again makes its components run their disable and enable
        // handlers.
        this.buffIcon.gameObject.SetActive(false);
        this.buffIcon.gameObject.SetActive(true);
    }

    void StartFight()
    {
        DataSysUser datasysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBViewCrusade crush = datasysUser.MainUser.crusade;
        // Stores the current stage in CrusadeResultFrame before the confirm call hands over to the
        // frame instance.
        CrusadeResultFrame.crusadeState = crush.currentStage;
        CrusadeConfirmFrame.m_Instance.ConfirmChooseOpponent();
    }

    void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.CRUSADE_CONFIRM_FRAME, false);
    }
    #endregion
}
