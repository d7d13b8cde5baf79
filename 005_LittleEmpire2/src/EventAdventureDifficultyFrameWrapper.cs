/*
 * Shows one event adventure's title, remaining challenges, stamina cost and a button per
 * configured difficulty. All of these are looked up by the type and belong type stored through
 * SetType and SetBelongType, so both must be set before RefreshUI or OnInfoBtn runs.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;

public class EventAdventureDifficultyFrameWrapper : MonoBehaviour
{
    public EventAdventureLevelBtn LevelBtn;
    public UIGrid Grid;
    public UILabel ChallengeCountLabel;
    public UILabel StaminaCostLabel;
    public UILabel TitleLabel;
    public int MaxLevelCount;

    private int _type;
    private int _belongType;

    public void SetType(int type)
    {
        _type = type;
    }
    
    public void SetBelongType(int bType)
    {
        _belongType = bType;
    }

    /// <summary>
    /// Old level buttons are removed on each call before new ones are added. Config levels
    /// are looked up for 0 to MaxLevelCount - 1, in order, and gaps are skipped.
    /// </summary>
    public void RefreshUI()
    {
        DataSysEventAdventure eventAdventureDataSys = (DataSysEventAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure);
        
        DataSysEventAdventure.Data d = eventAdventureDataSys.GetData(_type);
        EventInstanceConfig eConfig = App.CurGame.ConfigManager.RaidInstanceConfig.GetConfig(_type, _belongType);

        TitleLabel.text = App.Multilanguage.GetMutiText(eConfig.nameId);
        // Remaining attempts over the maximum: max 5 with count 2 gives "3/5".
        ChallengeCountLabel.text = (d.max - d.count).ToString() +
            "/" + d.max;
        StaminaCostLabel.text = eConfig.staminaCost.ToString();

        // Walking the children from last to first, the loop keeps the template button LevelBtn and
        // destroys every clone from an earlier call.
        for (int c = Grid.transform.childCount - 1; c >= 0; --c)
        {
            Transform child = Grid.transform.GetChild(c);
            if (child.gameObject != LevelBtn.gameObject)
                Destroy(child.gameObject);
        }

        for (int i = 0; i < MaxLevelCount; ++i)
        {
            // The delegate captures i, but Find runs at once, so each pass matches its own
            // difficulty. A difficulty with several configs gets only the first one.
            EventInstanceLevelConfig dConfig = eConfig.levelConfig.Find(delegate(EventInstanceLevelConfig a) { return a.difficulty == i; });

            if (dConfig != null)
            {
                // NGUITools.AddChild clones the template under the grid, and the clone is switched
                // on explicitly.
                GameObject levelBtnObj = NGUITools.AddChild(Grid.gameObject, LevelBtn.gameObject);
                levelBtnObj.SetActive(true);

                EventAdventureLevelBtn levelBtn = levelBtnObj.GetComponent<EventAdventureLevelBtn>();
                levelBtn.SetConfig(dConfig);
            }
        }

        Grid.repositionNow = true;
    }

    public void OnInfoBtn()
    {
        EventInstanceConfig eConfig = App.CurGame.ConfigManager.RaidInstanceConfig.GetConfig(_type, _belongType);

        DescriptionDialogFrame.Instance.ShowDescriptionDialog(App.Multilanguage.GetMutiText(eConfig.descriptionId), string.Empty);
    }
}
