/*
 * Shows the stages of terrain expansion for the city's next level. SetExpandTerrainDesc looks up
 * the config for each stage 1..5 at cityLevel + 1. It sends each stage's monster item an
 * InitMonsterModelItem message marked finished, current or locked by comparing the stage with
 * enlargeProgress, then sets the description. SetGroupInfo and GetActiveGroup map levels 3, 4 and
 * 5 to Group1..Group3.
 */
using LittleEmpire2;
using UnityEngine;
using LittleEmpire2.Base.Multilanguage;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.UI;

public class ExpandTerrainFrameWrapper : MonoBehaviour
{
    public GameObject NeedLevel;
    public GameObject Desc;

    public GameObject Group1;
    public GameObject Group2;
    public GameObject Group3;

    public GameObject BattleBtn;

    public GameObject MonsterItem1;
    public GameObject MonsterItem2;
    public GameObject MonsterItem3;
    public GameObject MonsterItem4;
    public GameObject MonsterItem5;

    void Start()
    {

    }

    void Update()
    {

    }

    void SetGroupInfo(int level)
    {
        // All groups are hidden first, so any level other than 3, 4 or 5 leaves all of them
        // hidden.
        Group1.SetActive(false);
        Group2.SetActive(false);
        Group3.SetActive(false);

        if(level == 3)
        {
            Group1.SetActive(true);
        }
        else if(level == 4)
        {
            Group2.SetActive(true);
        }
        else if (level == 5)
        {
            Group3.SetActive(true);
        }
    }

    int GetMaxLevelCount()
    {
        // The five stages match the five monster item fields.
        return 5;
    }

    GameObject GetCurMonsterItem(int monsterId)
    {
        GameObject curMonsterItem = null;

        // Ids 1..5 select MonsterItem1..5; any other id returns null.
        if(monsterId == 1)
        {
            curMonsterItem = MonsterItem1;
        }
        else if (monsterId == 2)
        {
            curMonsterItem = MonsterItem2;
        }
        else if (monsterId == 3)
        {
            curMonsterItem = MonsterItem3;
        }
        else if (monsterId == 4)
        {
            curMonsterItem = MonsterItem4;
        }
        else if (monsterId == 5)
        {
            curMonsterItem = MonsterItem5;
        }

        return curMonsterItem;
    }

    GameObject GetActiveGroup(int id)
    {
        GameObject curGroup = null;

        // This uses the same 3/4/5 mapping as SetGroupInfo.
        if(id == 3)
        {
            curGroup = Group1;
        }
        else if (id == 4)
        {
            curGroup = Group2;
        }
        else if (id == 5)
        {
            curGroup = Group3;
        }

        return curGroup;
    }

    void SetExpandTerrainDesc()
    {
        int maxLevelCount = GetMaxLevelCount();
        DataSysUser sysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        for (int i = 1; i <= maxLevelCount;i++)
        {
            // The config is keyed by the next city level and the stage number.
            PBEnlargeInstanceConf conf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(sysUser.MainUser.cityLevel + 1, i);

            GameObject curMonsterItem = GetCurMonsterItem(i);
            MonsterItemInfo info = new MonsterItemInfo();

            // A missing config shows a message box and sends a locked placeholder with id −1 and a
            // required level of 1000.
            if (conf == null)
            {
                UICommon.ShowMessageBox("PBEnlargeInstanceConf is null");
                info._finish = false;
                info._id = -1;
                info._lock = true;
                info._needLevel = 1000;

                curMonsterItem.SendMessage("InitMonsterModelItem", info);
                continue;
            }
            
            // With progress 3, stages 1–2 are finished, stage 3 is open and unfinished, and stages
            // 4–5 are locked.
            if (i < sysUser.MainUser.enlargeProgress)
            {
                info._finish = true;

                info._id = conf.uiMasterId; 
                info._lock = false;
                info._needLevel = conf.minUserLevel;
            }
            else if (i == sysUser.MainUser.enlargeProgress)
            {
                info._finish = false;

                info._id = conf.uiMasterId; 
                info._lock = false;
                info._needLevel = conf.minUserLevel;
            }
            else
            {
                info._finish = false;                      
                info._id = conf.uiMasterId;               
                info._lock = true;                          
                info._needLevel = conf.minUserLevel;
            }

            curMonsterItem.SendMessage("InitMonsterModelItem", info);
        }


        // The description is taken from the current progress stage; past the last stage, or with
        // its config missing, it is left as it is.
        PBEnlargeInstanceConf conf2 = App.CurGame.ConfigManager.GetEnlargeInstanceConf(sysUser.MainUser.cityLevel + 1, sysUser.MainUser.enlargeProgress);
        UILabel label = Desc.GetComponent<UILabel>();
        if (conf2 != null)
        {
            label.text = App.Multilanguage.GetMutiText(conf2.descriptionId);
        }
    }
}
