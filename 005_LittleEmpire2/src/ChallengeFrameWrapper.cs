/*
 * Switches the challenge screen among three layouts: only the find-enemy button; the opponent
 * panel with change and challenge buttons; or that set plus three scout hero buttons. Each state
 * method first calls HideAll, so only its own layout is visible whatever was shown before.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;

public class ChallengeFrameWrapper : MonoBehaviour
{

    public GameObject BtnFindEnemy; // 寻找对手 
    public GameObject PanelEnemy; // 对手信息panel
    public GameObject BtnChange; // 更换对手
    public GameObject BtnChallenge; // 迎战
    public GameObject BtnHero1; // 侦查
    public GameObject BtnHero2; // 侦查
    public GameObject BtnHero3; // 侦查
    public GameObject Name; // 对手名字
    public GameObject Level; // 对手等级
    public GameObject Rank; // 对手排名
    public GameObject GrabGold; // 掠夺金矿
   
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Leaves the active state of the Name, Level, Rank and GrabGold objects unchanged; only
    /// buttons and the enemy panel are hidden.
    /// </summary>
    public void HideAll()
    {
        BtnFindEnemy.SetActive(false);
        PanelEnemy.SetActive(false);
        BtnChange.SetActive(false);
        BtnChallenge.SetActive(false);
        BtnHero1.SetActive(false);
        BtnHero2.SetActive(false);
        BtnHero3.SetActive(false);
    }

    public void BeginFindEnemyState()
    {
        HideAll();
        BtnFindEnemy.SetActive(true);
    }

    public void FindEnemyState()
    {
        HideAll();
        PanelEnemy.SetActive(true);
        BtnChange.SetActive(true);
        BtnChallenge.SetActive(true);
    }

    /// <summary>
    /// Same as FindEnemyState, with the three scout hero buttons shown as well.
    /// </summary>
    public void InvestigateState()
    {
        HideAll();
        PanelEnemy.SetActive(true);
        BtnChange.SetActive(true);
        BtnChallenge.SetActive(true);
        BtnHero1.SetActive(true);
        BtnHero2.SetActive(true);
        BtnHero3.SetActive(true);
    }

    public void UpdateChallengeFrame()
    {
        DataSysBattleList datasysBattle = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;
        UILabel cs = Name.GetComponent<UILabel>();
        cs.text = "???";
        cs = Level.GetComponent<UILabel>();
        cs = Rank.GetComponent<UILabel>();
        cs = GrabGold.GetComponent<UILabel>();
    }

    public void UpdateOpponentHero()
    {
        DataSysBattleList datasysBattle = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;
        UILabel cs = Name.GetComponent<UILabel>();
    }

}
