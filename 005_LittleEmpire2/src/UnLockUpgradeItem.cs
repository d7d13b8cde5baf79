using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto;
using com.zenmera.highlordserver.proto.config;

public class UnLockUpgradeItem : MonoBehaviour
{
    public UILabel Lv;
    public UISprite Icon;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Shows the unit reached by an upgrade: icon from the warrior config at level 0, label as
    /// Level plus 2.
    /// </summary>
    void InitUnLockUpgradeItem(UpgardeInfo upgardeInfo)
    {
        var info = App.CurGame.ConfigManager.GetWarriorConf(upgardeInfo.ProductionID, 0);
        Icon.spriteName = info.icon;
        // Displayed level is offset by two, e.g. Level 3 shows "Lv 5".
        Lv.text = "Lv " + (upgardeInfo.Level + 2).ToString();
    }
}
