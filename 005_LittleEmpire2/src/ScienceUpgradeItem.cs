/*
 * Shows one technology slot and forwards clicks on it. InitScienceUpgradeItem stores the info and
 * renders it. Default entries count as locked: they show "?" as the name, a red tint, and on click
 * a "Locked" message box instead of a message. Other entries show their name in white and send a
 * ScienceUpgradeItemInfoMsg that carries the info.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Storage.Data;
using com.zenmera.highlordserver.proto.config;

public class ScienceUpgradeItem : MonoBehaviour
{
    public ScienceUpgradeInfo Info;
    public GameObject NameLabel;
    public GameObject textureUI;
    public GameObject LevelLabel;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void InitScienceUpgradeItem(ScienceUpgradeInfo scienceUpgradeInfo)
    {
        this.Info = scienceUpgradeInfo;

        UILabel locLabel = NameLabel.GetComponent<UILabel>();
        if (Info.isDefault)
        {
            locLabel.text = "?";
        }
        else
        {
            locLabel.text = Info.name;
        }

        locLabel = LevelLabel.GetComponent<UILabel>();
        // level -1 shows no level; otherwise the label is one-based, e.g. 0 is shown as 1.
        if (Info.level == -1)
        {
            locLabel.text = string.Empty;
        }
        else
        {
            locLabel.text = (Info.level + 1).ToString();
        }

        UISprite locSprite = textureUI.GetComponent<UISprite>();
        PBTechConf locTechConf = App.CurGame.ConfigManager.GetTechConf(Info.techID);
        // Every entry gets the same sprite name; only the colour set below separates locked
        // entries from unlocked ones.
        locSprite.spriteName = "icon_technology1";
        if (!Info.isDefault)
        {
            locSprite.color = Color.white;
        }
        else
        {
            locSprite.color = Color.red;
        }
    }

    private void OnClick()
    {
        // Locked entries return here, so no info message is sent for them.
        if (Info.isDefault)
        {
            UICommon.ShowMessageBox("Locked");
            return;
        }
        ScienceUpgradeItemInfoMsg locMsg = new ScienceUpgradeItemInfoMsg("ScienceUpgradeItemInfoMsg");
        locMsg.scienceInfo = Info;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(locMsg);
    }
}
