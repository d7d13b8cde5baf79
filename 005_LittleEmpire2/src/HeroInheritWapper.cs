/*
 * Drives a hero inheritance panel. InitHero stores the base hero's id, shows its name, quality
 * frame, icon and level, clears the preview labels and rebuilds the grid of candidate heroes.
 * InitInheritHero then previews one chosen candidate: it shows that hero, works out how many
 * levels the base hero would gain from the combined experience, enables the confirm button and
 * fills the honor, skill item and soul totals through ShowRewards. _inheritHeroId is the shared
 * state, and InitInheritHero reads the base hero through it, so InitHero must run first.
 * RefreshRewards resets the panel by running InitHero again with the stored id.
 */
using LittleEmpire2;
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using com.zenmera.highlordserver.proto.config;


public class HeroInheritWapper : MonoBehaviour {

    public GameObject Name;
    public GameObject NewHeroName;
    public UISprite OldQuality;
    public UISprite Quality;
    public GameObject OldLevel;
    public GameObject NewLevel;
    public GameObject ExpBar;
    public GameObject ExpLabel;
    public GameObject Grid;
    public GameObject HeroItem;
    public UILabel addLevel;
    public UILabel addExp;
    public GameObject pic;
    public GameObject newHerpPic;
    public GameObject NoTeacher;
    public UIButton ConfirmButton;
    public GameObject RewardRoot;
    public UILabel[] Rewards;
    /// <summary>
    /// Id of the base hero on the left side. InitHero sets it; FillHeros reads it to leave that
    /// hero out of the list, and InitInheritHero reads it as the hero whose new level is computed.
    /// </summary>
    private long _inheritHeroId;

	void Start () {
	}

    /// <summary>
    /// Hides the totals, sets HeroInheritFrame.s_lastId to 0 and rebuilds from the stored id, which
    /// also disables the confirm button and clears the preview.
    /// </summary>
    void RefreshRewards()
    {
        RewardRoot.SetActive(false);
        HeroInheritFrame.s_lastId = 0;
        InitHero(_inheritHeroId);
    }
	
	void Update () {
	
	}

    /// <summary>
    /// GetComponentsInChildren returns the Grid itself and nested transforms, so the Grid and the
    /// template are skipped. Each item is deactivated before Destroy because Destroy only takes
    /// effect at the end of the frame, and until then the old items would still show and still be
    /// laid out. A UIScrollView must sit on the Grid's parent.
    /// </summary>
    private void ClearHeroChildren()
    {
        Transform[] objecGrid = Grid.GetComponentsInChildren<Transform>();
        foreach (Transform go in objecGrid)
        {
            if (go.gameObject != Grid && go.gameObject != HeroItem)
            {
                go.gameObject.SetActive(false);
                GameObject.Destroy(go.gameObject);
            }
        }
        Grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        Quality.gameObject.SetActive(false);
    }

    void AddHeroItem(long heroId)
    {
        // Setting transform.parent keeps the world transform, so local position and scale are
        // reset after reparenting. The id reaches the item through SendMessage, so its script
        // needs an InitHeroItem method that takes a long. Setting repositionNow makes UIGrid lay
        // the children out again.
        GameObject objItem = GameObject.Instantiate(HeroItem) as GameObject;
        objItem.SetActive(true);
        objItem.transform.parent = Grid.transform;
        objItem.transform.localPosition = Vector3.zero;
        objItem.transform.localScale = Vector3.one;
        objItem.SendMessage("InitHeroItem", heroId);
        Grid.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// A positive result sorts a after b. Higher level comes first; within one level, lower quality
    /// comes first, then lower star. Example: levels 5 and 3 put the level-5 hero first, and two
    /// level-4 heroes of quality 2 and 3 put the quality-2 hero first.
    /// </summary>
    private int DefaultComparator(PBViewHero a, PBViewHero b)
    {

        {
            if (a.GetQuality() == b.GetQuality() && a.star == b.star && a.level == b.level)
            {
                return 0;
            }
            return (a.level < b.level
                || a.level == b.level && a.GetQuality() > b.GetQuality() //quality

                || a.level == b.level && a.GetQuality() == b.GetQuality() && a.star > b.star ? 1 : -1);
        }
    }

    private void FillHeros()
    {
        ClearHeroChildren();
        RewardRoot.SetActive(false);
        DataSysWarrior heroes = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
        Dictionary<long, PBViewHero> heroDic = heroes.GetHeroDic();
        int gridCount = 0;
        List<PBViewHero> viewHeros = new List<PBViewHero>();
        foreach (PBViewHero hero in heroDic.Values)
        {
            viewHeros.Add(hero);
        }
        viewHeros.Sort(DefaultComparator);
        foreach (PBViewHero hero in viewHeros)
        {
            // Candidates exclude the base hero, heroes at level 0 and any hero whose heroState is
            // not 0.
            if (_inheritHeroId != hero.id && hero.level > 0 && hero.heroState == 0)
            {
                AddHeroItem(hero.id);
                gridCount++;
            }
        }
        NoTeacher.SetActive(0 == gridCount);
        Grid.GetComponent<UIGrid>().ResetScrollAbility(9);
    }

    void InitHero(long heroId)
    {
        // Stays disabled until InitInheritHero selects a candidate.
        ConfirmButton.isEnabled = false;
        _inheritHeroId = heroId;
        DataSysWarrior heroes = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
        PBViewHero hero = heroes.GetHero(heroId);
        PBWarriorConf warrior = App.CurGame.ConfigManager.GetWarriorConf(hero.gid, 0);
        Name.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(warrior.nameId);
        UISprite quality = OldQuality;
        if (null != quality)
        {
            // Qualities 4 and 5 share the purple frame; any other value leaves the previous sprite
            // name in place.
            switch (warrior.hero.quality)
            {
                case 1:
                    quality.spriteName = "panel_white";
                    break;
                case 2:
                    quality.spriteName = "panel_green";
                    break;
                case 3:
                    quality.spriteName = "panel_blue";
                    break;
                case 4:
                case 5:
                    quality.spriteName = "panel_purple";
                    break;
            }
        }
        // Stored levels display one higher, so a stored 0 shows as Lv.1.
        OldLevel.GetComponent<UILabel>().text = "Lv." + (hero.level + 1);
        pic.GetComponent<UISprite>().spriteName = warrior.icon;
        NewLevel.GetComponent<UILabel>().text = String.Empty;
        NewHeroName.GetComponent<UILabel>().text = String.Empty;
        addLevel.text = String.Empty;
        addExp.text = String.Empty;
        FillHeros();
        // The preview frame stays hidden until InitInheritHero shows it.
        Quality.gameObject.SetActive(false);
    }

    void InitInheritHero(long inheritHeroId)
    {
        ConfirmButton.isEnabled = true;
        DataSysWarrior heroes = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
        PBViewHero hero = heroes.GetHero(inheritHeroId);
        PBWarriorConf warrior = App.CurGame.ConfigManager.GetWarriorConf(hero.gid, 0);
        NewHeroName.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(warrior.nameId);
        NewLevel.GetComponent<UILabel>().text = "Lv." + (hero.level + 1);
        UISprite quality = Quality;
        if (null != quality)
        {
            switch (warrior.hero.quality)
            {
                case 1:
                    quality.spriteName = "panel_white";
                    break;
                case 2:
                    quality.spriteName = "panel_green";
                    break;
                case 3:
                    quality.spriteName = "panel_blue";
                    break;
                case 4:
                case 5:
                    quality.spriteName = "panel_purple";
                    break;
            }
        }

        newHerpPic.GetComponent<UISprite>().spriteName = warrior.icon;
        Quality.gameObject.SetActive(true);

        //calc next level
        PBHeroLevelConf levelDataConf = App.CurGame.ConfigManager.GetHeroLevelConf(hero.level);
        // The candidate's level config xp is scaled by its own expFactor and its current xp is
        // added. For example, a factor of 1.5, config xp of 200 and xp of 30 give 330.
        int inheritHeroTotalExp = (int)(warrior.hero.expFactor * levelDataConf.xp) + hero.xp;
        PBViewHero baseHero = heroes.GetHero(_inheritHeroId);
        int baseHeroTotalExp = 0;
        var baseWarrior = App.CurGame.ConfigManager.GetWarriorConf(baseHero.gid, 0);
        // The base hero is looked up at level minus one, not at its own level as the inherited
        // hero is. If no level config exists there (level 0), its own xp is its whole total.
        PBHeroLevelConf conf = App.CurGame.ConfigManager.GetHeroLevelConf(baseHero.level - 1);
        if (conf == null)
        {
            baseHeroTotalExp = baseHero.xp;
        }
        else
        {
            baseHeroTotalExp = (int)(baseWarrior.hero.expFactor * conf.xp) + baseHero.xp;
        }
        // Example: 330 inherited plus 170 from the base hero gives 500 to spend on the base hero.
        int newLevelTotalExp = inheritHeroTotalExp + baseHeroTotalExp;
        int newToalLevel = baseHero.level;
        // Raises the level while the next level's config exists and its xp, scaled by the base
        // hero's expFactor, is no more than the total. With base level 2, a total of 500, and
        // scaled xp of 400 for level 3 and 600 for level 4, the loop stops at 3, a gain of one
        // level. It also stops at the last configured level.
        for (; App.CurGame.ConfigManager.GetHeroLevelConf(newToalLevel + 1) != null
            && (baseWarrior.hero.expFactor * App.CurGame.ConfigManager.GetHeroLevelConf(newToalLevel + 1).xp) <= newLevelTotalExp;
            newToalLevel++)
        {
            Logger.Log((newToalLevel + 1) + " " + (baseWarrior.hero.expFactor * App.CurGame.ConfigManager.GetHeroLevelConf(newToalLevel + 1).xp) + " " + newLevelTotalExp);
        }
        int addLeveltmp = newToalLevel - baseHero.level;
        // [00ff00] is an NGUI colour tag, so the gained levels and experience show in green after
        // the current values.
        addLevel.text = "Lv." + (baseHero.level + 1) + "+[00ff00]" + addLeveltmp;
        addExp.text = "Exp:" + baseHero.xp + "+[00ff00]" + inheritHeroTotalExp;
        ShowRewards(hero);
    }

    /// <summary>
    /// Honor and soul totals add the configs for star indices 0 up to star minus 1. A 2-star hero
    /// adds configs 0 and 1, and a 0-star hero adds nothing. Rewards needs three labels: honor,
    /// skill items and souls.
    /// </summary>
    private void ShowRewards(PBViewHero hero)
    {
        RewardRoot.SetActive(true);
        int honorTotal = 0;
        int skillitemTotal=0;
        int soulTotal = 0;
        for (int i = 0; i < hero.star; i++)
        {
            PBWarriorConf hc = App.CurGame.ConfigManager.GetHeroConf(hero.gid, i);
            honorTotal += hc.hero.costHonor;
            soulTotal += hc.hero.evolveSfCount;
        }

        skillitemTotal += GetSkillItemCost(hero.skill1Gid, hero.skill1Level);
        skillitemTotal += GetSkillItemCost(hero.skill2Gid, hero.skill2Level);
        skillitemTotal += GetSkillItemCost(hero.skill3Gid, hero.skill3Level);
        skillitemTotal += GetSkillItemCost(hero.skill4Gid, hero.skill4Level);

        Rewards[0].text = honorTotal.ToString();
        Rewards[1].text =  skillitemTotal.ToString();
        Rewards[2].text= soulTotal.ToString();
    }

    /// <summary>
    /// Adds costItemCount of the skill's first level entries; level 3 sums entries 0, 1 and 2. At
    /// level 0 the loop does not run, so the skill config is never dereferenced.
    /// </summary>
    private int GetSkillItemCost(int gid, int level)
    {
        int count = 0;
        PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(gid);
        for (int i = 0; i < level; i++)
        {
            count += skillConf.levelConfs[i].costItemCount;
        }
        return count;
    }



}
