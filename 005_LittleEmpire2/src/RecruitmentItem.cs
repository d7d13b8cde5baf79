/*
 * Shows one soldier production entry: the remaining count, the time and the warrior's icon. A
 * click reports the entry upward. InitRecruitmentItem stores the info; after that, Update rewrites
 * the time label every frame, and before it Update does nothing.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Storage.Data;
using com.zenmera.highlordserver.proto.config;

public class RecruitmentItem : MonoBehaviour
{
    public SoldierProduceInfo Info;
    public GameObject Icon;
    public GameObject NumLabel;
    public GameObject LeftTimeLabel;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Info == null)
        {
            return;
        }
        UILabel locLabel = LeftTimeLabel.GetComponent<UILabel>();
        // The int cast drops any fractional part; for example, 12.7 is shown as 12.
        locLabel.text = ((int)Info.TotalTime).ToString();
    }

    private void InitRecruitmentItem(SoldierProduceInfo produceInfo)
    {
        this.Info = produceInfo;

        UILabel locLabel = NumLabel.GetComponent<UILabel>();
        locLabel.text = produceInfo.RemainCount.ToString();

        locLabel = LeftTimeLabel.GetComponent<UILabel>();
        locLabel.text = produceInfo.TotalTime.ToString();

        UISprite locSprite = Icon.GetComponent<UISprite>();
        // The warrior config is looked up with 0 as the second argument. If no config is found,
        // the icon keeps its previous sprite.
        PBWarriorConf locWarriorConf = App.CurGame.ConfigManager.GetWarriorConf(Info.WarriorId, 0);
        if (locWarriorConf != null)
        {
            locSprite.spriteName = locWarriorConf.icon;
        }
    }

    private void OnClick()
    {
        // The message carries the stored Info, which is null if the Init method has not run.
        RecruitmentItemMsg locMsg = new RecruitmentItemMsg("RecruitmentItemMsg");
        locMsg.soldierInfo = Info;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(locMsg);
    }
}
