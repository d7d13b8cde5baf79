/*
 * Fills one battle roster entry with a name and a stock count, either for an ordinary warrior type
 * or for a single hero. One of the two init methods must run first. It sets the mode in m_IsHero
 * and the key that RefreshNum later uses. RefreshNum re-reads the count from the static stock
 * dictionaries on BattleMainFrame: warroirStockDic by warriorId in warrior mode, or
 * myHeroGidStockDic by heroId in hero mode.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

public class BattleSoldierItem : MonoBehaviour
{
    public GameObject nameLabel ;
    public GameObject Num;
    public GameObject textureUI; 

    /// <summary>
    /// True after InitHeroID and false after InitItemID; it selects which stock dictionary
    /// RefreshNum reads.
    /// </summary>
    private bool m_IsHero = false;
    private long heroId;
    private int warriorId;

	// Use this for initialization
	void Start () 
	{
	
	}

    	
	// Update is called once per frame
	void Update () 
	{
	
	}

    private void InitItemID(int warroirGid)
    {
        m_IsHero = false;
        warriorId = warroirGid;

        PBWarriorConf pbWarriorConf = (PBWarriorConf)App.CurGame.ConfigManager.GetWarriorConf(warriorId,  0);
        
        UILabel comp = nameLabel.GetComponent<UILabel>();
        comp.text = App.Multilanguage.GetMutiText(pbWarriorConf.nameId);

        UILabel numLabel = Num.GetComponent<UILabel>();
        
        // A warrior with no stock entry shows an empty count rather than 0.
        if (BattleMainFrame.warroirStockDic.ContainsKey(warriorId))
        {
            numLabel.text = BattleMainFrame.warroirStockDic[warriorId].ToString();
        }
        else
        {
            numLabel.text = String.Empty;
        }
    }

    private void InitHeroID( long heroUid)
    {
        m_IsHero = true;
        heroId = heroUid;

        DataSysWarrior m_DataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;

        PBViewHero hero = m_DataSysWarrior.GetHero(heroId);
        warriorId = hero.gid;
        PBWarriorConf warriorConf = (PBWarriorConf)App.CurGame.ConfigManager.GetHeroConf(heroId);

        UILabel componet = nameLabel.GetComponent<UILabel>();
        componet.text = App.Multilanguage.GetMutiText(warriorConf.nameId);

         UILabel numLabel = Num.GetComponent<UILabel>();
         // A hero entry starts at 1 until RefreshNum finds a stock value for it.
         numLabel.text = "1";
    }

    private void RefreshNum()
    {
        UILabel numLabel = Num.GetComponent<UILabel>();

        // If the key is absent, the label keeps whatever it showed before.
        if (m_IsHero)
        {
            if (BattleMainFrame.myHeroGidStockDic.ContainsKey(heroId))
            {
                numLabel.text = BattleMainFrame.myHeroGidStockDic[heroId].ToString();
            }                
        }
        else
        {
            if (BattleMainFrame.warroirStockDic.ContainsKey(warriorId))
            {
                numLabel.text = BattleMainFrame.warroirStockDic[warriorId].ToString();
            }
        }
    }
}
