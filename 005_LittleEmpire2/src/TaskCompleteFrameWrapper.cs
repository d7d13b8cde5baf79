/*
 * Fills a task-complete panel with a task's description and up to seven reward slots.
 * SetTaskCompleteDesc reads the config chosen by the current task's type and hides every slot. It
 * then converts the config rewards into view rewards and assigns each one to a slot by its
 * position in that list. Slot icons go through SetIconType, which picks an atlas and sprite name
 * from the reward's GlobalType category. Each GetReward helper scans a task config's converted
 * rewards for one type code and returns that reward's count, or 0.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

public class TaskCompleteFrameWrapper : MonoBehaviour {

    //目标
    public GameObject Desc;
    //奖励的金币点券经验
    public UISprite RewardIcon1;
    /// <summary>
    /// Slots 1 and 2 have only an icon and a count label, with no background or soul marker of
    /// their own.
    /// </summary>
    public UILabel Reward1;
    public UISprite RewardIcon2;
    public UILabel Reward2;
    //奖励物品
    public UISprite RewardIcon3;
    /// <summary>
    /// Slots 3 to 7 each add a background (Back) and a soul marker (IconSoul). SetIconType shows
    /// the marker only for a hero soul whose hero config is found.
    /// </summary>
    public UILabel Reward3;
    public UISprite Back3;
    public UISprite IconSoul3;

    public UISprite RewardIcon4;
    public UILabel Reward4;
    public UISprite Back4;
    public UISprite IconSoul4;

    public UISprite RewardIcon5;
    public UILabel Reward5;
    public UISprite Back5;
    public UISprite IconSoul5;

    public UISprite RewardIcon6;
    public UILabel Reward6;
    public UISprite Back6;
    public UISprite IconSoul6;

    public UISprite RewardIcon7;
    public UILabel Reward7;
    public UISprite Back7;
    public UISprite IconSoul7;

    /// <summary>
    /// SetIconType chooses among these atlases by reward category. HeadAtlas may be left
    /// unassigned, which turns off the hero branch there.
    /// </summary>
    public UIAtlas ArtifactAtlas;
    public UIAtlas EquipAtlas;
    public UIAtlas CommonAtlas;
    public UIAtlas HeadAtlas;

    /// <summary>
    /// Index k styles reward slot k+3, so both arrays need five entries when a task lists seven
    /// rewards.
    /// </summary>
    public ItemFrame[] ItemFrames;
    public ItemBackground[] ItemBackgrounds;

	// Use this for initialization
	void Start () {
	
	
	}

    /// <summary>
    /// TaskListFrame.Instance.curTask.taskType selects the config table: 1 uses task config and 2 uses daily task
    /// config. Any other value leaves the view unchanged. Both branches must be kept the same.
    /// </summary>
    void SetTaskCompleteDesc( int id)
    {
        // The config is dereferenced without a check, so id must resolve in the table for the
        // current task type.
        if (TaskListFrame.Instance.curTask.taskType == 1)
        {
        PBTaskConf conf = App.CurGame.ConfigManager.GetTaskConf(id);
        UILabel desc = Desc.GetComponent<UILabel>();
        desc.text = App.Multilanguage.GetMutiText(conf.nameId);

        //放在前面 目的是更改了内容模式要及时刷新
        {
            // Hiding every slot first means a task with fewer rewards than the one shown before
            // leaves no stale slots visible.
            RewardIcon1.gameObject.SetActive(false);
            Reward1.gameObject.SetActive(false);
            RewardIcon2.gameObject.SetActive(false);
            Reward2.gameObject.SetActive(false);

            Back3.gameObject.SetActive(false);
            RewardIcon3.gameObject.SetActive(false);
            Reward3.gameObject.SetActive(false);

            Back4.gameObject.SetActive(false);
            RewardIcon4.gameObject.SetActive(false);
            Reward4.gameObject.SetActive(false);

            Back5.gameObject.SetActive(false);
            RewardIcon5.gameObject.SetActive(false);
            Reward5.gameObject.SetActive(false);

            Back6.gameObject.SetActive(false);
            RewardIcon6.gameObject.SetActive(false);
            Reward6.gameObject.SetActive(false);

            Back7.gameObject.SetActive(false);
            RewardIcon7.gameObject.SetActive(false);
            Reward7.gameObject.SetActive(false);
        }

        // i is the 1-based position in the reward list, and the position alone picks the slot. For
        // a list of four rewards, positions 1 to 4 fill slots 1 to 4 and slots 5 to 7 stay hidden.
        // Rewards past the seventh get no slot.
        int i = 1;
            List<PBViewReward> rewards = App.CurGame.ConfigManager.ConvertToViewReward(conf.rewards );
            foreach (var reward in rewards)
        {
            // Positions 1 and 2 are shown only when their count is non-zero, while slots 3 to 7
            // are shown whatever the count.
            if (i == 1 && reward.count != 0)
            {
                RewardIcon1.gameObject.SetActive(true);
                Reward1.gameObject.SetActive(true);
                SetIconType(ref RewardIcon1, ref IconSoul3, (GlobalType)reward.type, reward.level);
                Reward1.text = reward.count.ToString();
            }
            if (i == 2 && reward.count != 0)
            {
                RewardIcon2.gameObject.SetActive(true);
                Reward2.gameObject.SetActive(true);
                // Position 2 gets only its count text; its icon sprite is left as it was.
                Reward2.text = reward.count.ToString();
            }

            if (i == 3)
            {
                RewardIcon3.gameObject.SetActive(true);
                Reward3.gameObject.SetActive(true);
                Back3.gameObject.SetActive(true);
                // SetIconType sets the sprite, while ItemFrames[0] and ItemBackgrounds[0] restyle
                // the frame and background for the same type. The same three calls repeat for
                // slots 4 to 7 with indexes 1 to 4.
                SetIconType(ref RewardIcon3, ref IconSoul3,  (GlobalType)reward.type, reward .level);
                ItemFrames[0].SetItemType((GlobalType)reward.type);
                ItemBackgrounds[0].SetItemType((GlobalType)reward.type);
                Reward3.text = reward.count.ToString();
            }
            else if (i == 4)
            {
                RewardIcon4.gameObject.SetActive(true);
                Reward4.gameObject.SetActive(true);
                Back4.gameObject.SetActive(true);
                SetIconType(ref RewardIcon4, ref IconSoul4, (GlobalType)reward.type, reward.level);
                ItemFrames[1].SetItemType((GlobalType)reward.type);
                ItemBackgrounds[1].SetItemType((GlobalType)reward.type);
                Reward4.text = reward.count.ToString();
            }
            else if (i == 5)
            {
                RewardIcon5.gameObject.SetActive(true);
                Reward5.gameObject.SetActive(true);
                Back5.gameObject.SetActive(true);
                SetIconType(ref RewardIcon5, ref IconSoul5, (GlobalType)reward.type, reward.level);
                ItemFrames[2].SetItemType((GlobalType)reward.type);
                ItemBackgrounds[2].SetItemType((GlobalType)reward.type);
                Reward5.text = reward.count.ToString();
            }
            else if (i == 6)
            {
                RewardIcon6.gameObject.SetActive(true);
                Reward6.gameObject.SetActive(true);
                Back6.gameObject.SetActive(true);
                SetIconType(ref RewardIcon6, ref IconSoul6, (GlobalType)reward.type, reward.level);
                ItemFrames[3].SetItemType((GlobalType)reward.type);
                ItemBackgrounds[3].SetItemType((GlobalType)reward.type);
                Reward6.text = reward.count.ToString();
            }
            else if (i == 7)
            {
                RewardIcon7.gameObject.SetActive(true);
                Reward7.gameObject.SetActive(true);
                Back7.gameObject.SetActive(true);
                SetIconType(ref RewardIcon7, ref IconSoul7, (GlobalType)reward.type, reward.level);
                ItemFrames[4].SetItemType((GlobalType)reward.type);
                ItemBackgrounds[4].SetItemType((GlobalType)reward.type);
                Reward7.text = reward.count.ToString();
                }
            // The counter advances for every reward, including zero-count ones skipped at
            // positions 1 and 2, so later rewards never shift to an earlier slot.
            i++;
        }
        }


        // Same steps as the branch for taskType 1, but reading the daily task config.
        if (TaskListFrame.Instance.curTask.taskType == 2)
        {
            // A taskType of 2 reads PBDailyTaskConf by the same id and, like the branch above,
            // uses the result unchecked.
            PBDailyTaskConf conf = App.CurGame.ConfigManager.GetDailyTaskConf(id);
            UILabel desc = Desc.GetComponent<UILabel>();
            desc.text = App.Multilanguage.GetMutiText(conf.nameId);

            //放在前面 目的是更改了内容模式要及时刷新
            {
                RewardIcon1.gameObject.SetActive(false);
                Reward1.gameObject.SetActive(false);
                RewardIcon2.gameObject.SetActive(false);
                Reward2.gameObject.SetActive(false);

                Back3.gameObject.SetActive(false);
                RewardIcon3.gameObject.SetActive(false);
                Reward3.gameObject.SetActive(false);

                Back4.gameObject.SetActive(false);
                RewardIcon4.gameObject.SetActive(false);
                Reward4.gameObject.SetActive(false);

                Back5.gameObject.SetActive(false);
                RewardIcon5.gameObject.SetActive(false);
                Reward5.gameObject.SetActive(false);

                Back6.gameObject.SetActive(false);
                RewardIcon6.gameObject.SetActive(false);
                Reward6.gameObject.SetActive(false);

                Back7.gameObject.SetActive(false);
                RewardIcon7.gameObject.SetActive(false);
                Reward7.gameObject.SetActive(false);
            }

            int i = 1;
            List<PBViewReward> rewards = App.CurGame.ConfigManager.ConvertToViewReward(conf.rewards);
            foreach (var reward in rewards)
            {
                if (i == 1 && reward.count != 0)
                {
                    RewardIcon1.gameObject.SetActive(true);
                    Reward1.gameObject.SetActive(true);
                    SetIconType(ref RewardIcon1, ref IconSoul3, (GlobalType)reward.type, reward.level);
                    Reward1.text = reward.count.ToString();
                }
                if (i == 2 && reward.count != 0)
                {
                    RewardIcon2.gameObject.SetActive(true);
                    Reward2.gameObject.SetActive(true);
                    Reward2.text = reward.count.ToString();
                }

                if (i == 3)
                {
                    RewardIcon3.gameObject.SetActive(true);
                    Reward3.gameObject.SetActive(true);
                    Back3.gameObject.SetActive(true);
                    SetIconType(ref RewardIcon3, ref IconSoul3, (GlobalType)reward.type, reward.level);
                    ItemFrames[0].SetItemType((GlobalType)reward.type);
                    ItemBackgrounds[0].SetItemType((GlobalType)reward.type);
                    Reward3.text = reward.count.ToString();
                }
                else if (i == 4)
                {
                    RewardIcon4.gameObject.SetActive(true);
                    Reward4.gameObject.SetActive(true);
                    Back4.gameObject.SetActive(true);
                    SetIconType(ref RewardIcon4, ref IconSoul4, (GlobalType)reward.type, reward.level);
                    ItemFrames[1].SetItemType((GlobalType)reward.type);
                    ItemBackgrounds[1].SetItemType((GlobalType)reward.type);
                    Reward4.text = reward.count.ToString();
                }
                else if (i == 5)
                {
                    RewardIcon5.gameObject.SetActive(true);
                    Reward5.gameObject.SetActive(true);
                    Back5.gameObject.SetActive(true);
                    SetIconType(ref RewardIcon5, ref IconSoul5, (GlobalType)reward.type, reward.level);
                    ItemFrames[2].SetItemType((GlobalType)reward.type);
                    ItemBackgrounds[2].SetItemType((GlobalType)reward.type);
                    Reward5.text = reward.count.ToString();
                }
                else if (i == 6)
                {
                    RewardIcon6.gameObject.SetActive(true);
                    Reward6.gameObject.SetActive(true);
                    Back6.gameObject.SetActive(true);
                    SetIconType(ref RewardIcon6, ref IconSoul6, (GlobalType)reward.type, reward.level);
                    ItemFrames[3].SetItemType((GlobalType)reward.type);
                    ItemBackgrounds[3].SetItemType((GlobalType)reward.type);
                    Reward6.text = reward.count.ToString();
                }
                else if (i == 7)
                {
                    RewardIcon7.gameObject.SetActive(true);
                    Reward7.gameObject.SetActive(true);
                    Back7.gameObject.SetActive(true);
                    SetIconType(ref RewardIcon7, ref IconSoul7, (GlobalType)reward.type, reward.level);
                    ItemFrames[4].SetItemType((GlobalType)reward.type);
                    ItemBackgrounds[4].SetItemType((GlobalType)reward.type);
                    Reward7.text = reward.count.ToString();
                }
                i++;
            }
        }
    }
    /// <summary>
    /// The ref parameters let the null fallback reach the caller: a null icon is replaced by this
    /// GameObject's own UISprite, and that sprite is written back into the caller's field. iconSoul
    /// must be non-null, because it is hidden before any type test.
    /// </summary>
    public void SetIconType(ref UISprite icon,ref UISprite iconSoul, GlobalType gid, int level = 0)
    {
        if (icon == null)
        {
            icon = GetComponent<UISprite>();
        }

        iconSoul.gameObject.SetActive(false);

        // Categories are tested in this order and the first match wins. When a config lookup
        // fails, the sprite keeps its previous atlas and name and a warning or log line is
        // written.
        if (gid.IsArtifact())
        {
            var conf = App.CurGame.ConfigManager.GetArtifactConf((int)gid);
            if (conf != null)
            {
                icon.atlas = ArtifactAtlas;
                icon.spriteName = conf.icon;
            }
            else
            {
                Logger.LogWarning("[ItemIcon] Failed to load config of artifact type: " + (int)gid);
            }
        }
        else if (gid.IsEquip())
        {
            var conf = App.CurGame.ConfigManager.GetEquipConf((int)gid);
            if (conf != null)
            {
                icon.atlas = EquipAtlas;
                icon.spriteName = conf.icon;
            }
            else
            {
                Logger.LogWarning("[ItemIcon] Failed to load config of equip type: " + (int)gid);
            }
        }
        else if (gid.IsEquipFragment())
        {
            var conf = App.CurGame.ConfigManager.GetEquipFragmentConf((int)gid);
            // An equip fragment borrows the icon of the equip named by its config's equipGid,
            // drawn from EquipAtlas.
            var eqconf = conf != null ? App.CurGame.ConfigManager.GetEquipConf(conf.equipGid) : null;
            if (conf != null)
            {
                icon.atlas = EquipAtlas; 
                icon.spriteName = eqconf.icon;
            }
            else
            {
                Logger.LogWarning("[ItemIcon] Failed to load config of equip type: " + (int)gid);
            }
        }
        else if (gid.IsItem())
        {
            var conf = App.CurGame.ConfigManager.GetItemConf((int)gid);
            if (conf != null)
            {
                icon.atlas = CommonAtlas;
                icon.spriteName = conf.icon;
            }
            else
            {
                Logger.LogWarning("[ItemIcon] Failed to load config of item type: " + (int)gid);
            }
        }
        else if (gid.IsGem())
        {
            var conf = App.CurGame.ConfigManager.GetGemConf((int)gid);
            if (conf != null)
            {
                icon.atlas = EquipAtlas;
                icon.spriteName = conf.icon;
            }
            else
            {
                Logger.LogWarning("[ItemIcon] Failed to load config of gem type: " + (int)gid);
            }
        }
        else if (gid.IsGemFragment())
        {
            var conf = App.CurGame.ConfigManager.GetGemFragmentConf((int)gid);
            // A gem fragment likewise shows the icon of the gem that its config names through
            // gemGid.
            var gemconf = conf != null ? App.CurGame.ConfigManager.GetGemConf(conf.gemGid) : null;
            if (conf != null)
            {
                icon.atlas = EquipAtlas;
                icon.spriteName = gemconf.icon;
            }
            else
            {
                Logger.LogWarning("[ItemIcon] Failed to load config of gem type: " + (int)gid);
            }
        }
        else if (gid.IsArtifactFragment())
        {
            var conf = App.CurGame.ConfigManager.GetArtifactFragmentConf((int)gid);
            if (conf != null)
            {
                icon.atlas = ArtifactAtlas;
                icon.spriteName = conf.icon;
            }
            else
            {
                Logger.LogWarning("[ItemIcon] Failed to load config of artifact fragment type: " + (int)gid);
            }
        }
        else if (gid.IsScroll())
        {
            // Scrolls use ArtifactAtlas and log the same warning text as artifact fragments.
            var conf = App.CurGame.ConfigManager.GetScrollConf((int)gid);
            if (conf != null)
            {
                icon.atlas = ArtifactAtlas;
                icon.spriteName = conf.icon;
            }
            else
            {
                Logger.LogWarning("[ItemIcon] Failed to load config of artifact fragment type: " + (int)gid);
            }
        }
        else if (gid.IsHero() && HeadAtlas != null)
        {
            // When HeadAtlas is unassigned, a hero gid skips this branch and is tested against the
            // remaining categories. The atlas is switched before the lookup, so a missing warrior
            // config leaves HeadAtlas paired with the old sprite name. The lookup uses level as
            // well as gid, and SetTaskCompleteDesc passes the reward's level.
            icon.atlas = HeadAtlas;
            var conf = App.CurGame.ConfigManager.GetWarriorConf((int)gid, level);
            if (conf != null)
            {
                icon.spriteName = conf.icon;
            }
            else
            {
                Logger.Log("Unknown hero type GID: " + (int)gid);
            }
        }
        else if (gid.IsHeroSoul())
        {
            var conf = App.CurGame.ConfigManager.GetSoulConf((int)gid);
            if (conf != null)
            {
                // A hero soul shows the head icon of the hero its config recruits, looked up at
                // level 0. This is the only case that turns the soul marker back on.
                var heroconf = App.CurGame.ConfigManager.GetHeroConf(conf.recruitHeroId, 0);

                if (heroconf != null)
                {
                    icon.atlas = HeadAtlas;
                    icon.spriteName = heroconf.icon;
                    iconSoul.gameObject.SetActive(true);
                }
                else
                {
                    Logger.Log("Hero of soul config not found: " + conf.recruitHeroId);
                }
            }
            else
            {
                Logger.Log("Soul conf not found: " + (int)gid);
            }
        }
        else if (gid.IsPlayerProp())
        {
            // The atlas switches to CommonAtlas before the name check, so an unlisted player
            // property keeps its old sprite name on the new atlas. Mojo and BindMojo share one
            // sprite.
            icon.atlas = CommonAtlas;
            if (gid == GlobalType.Gold)
            {
                icon.spriteName = "icon_gold";
            }
            else if (gid == GlobalType.Mojo || gid == GlobalType.BindMojo)
            {
                icon.spriteName = "icon_mojo";
            }
            else if (gid == GlobalType.Stamina)
            {
                icon.spriteName = "icon_tili";
            }
            else
            {
                Logger.Log("Unknown player-prop type GID: " + (int)gid);
            }
        }
        else
        {
            Logger.Log("Unknown type GID: " + (int)gid);
        }
    }

    /// <summary>
    /// Maps two reward type codes to sprite names and returns an empty string for any other code.
    /// </summary>
    string GetRewardIcon(int type)
    {
        string tempIconName = string.Empty;
        if (type == 98000002)
        {
            tempIconName = "icon_mojo";
        }
        else if (type == 98000006)
        {
            tempIconName = "icon_zhuangbeisuipian";
        }
        return tempIconName;
    }

    int GetRewardGold(int id)
    {
        // Always reads the task config rather than the daily one, whatever the current task type.
        // Returns the count of the first reward whose type is 98000001, or 0 if none matches;
        // later matches are ignored.
        PBTaskConf conf = App.CurGame.ConfigManager.GetTaskConf(id);
        int gold = 0;
        List<PBViewReward> rewards = App.CurGame.ConfigManager.ConvertToViewReward(conf.rewards);
        foreach (var reward in rewards)
        {
            if (reward.type == 98000001)
            {
                gold = reward.count;
                break;
            }
        }
        return gold;
    }

    int GetRewardMojo(int id)
    {
        // Same scan as GetRewardGold, matching type 98000002.
        PBTaskConf conf = App.CurGame.ConfigManager.GetTaskConf(id);
        int mojo = 0;
        List<PBViewReward> rewards = App.CurGame.ConfigManager.ConvertToViewReward(conf.rewards);
        foreach (var reward in rewards)
        {
            if (reward.type == 98000002)
            {
                mojo = reward.count;
                break;
            }
        }
        return mojo;
    }

    int GetRewardXp(int id)
    {
        // Same scan, matching type 98000005. Like the other two, it throws if id has no task
        // config, because conf is used unchecked.
        PBTaskConf conf = App.CurGame.ConfigManager.GetTaskConf(id);
        int xp = 0;
        List<PBViewReward> rewards = App.CurGame.ConfigManager.ConvertToViewReward(conf.rewards);
        foreach (var reward in rewards)
        {
            if (reward.type == 98000005)
            {
                xp = reward.count;
                break;
            }
        }
        return xp;
    }

    // Update is called once per frame
    void Update () {
	
	}
}
