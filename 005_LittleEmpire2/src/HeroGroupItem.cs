/*
 * Fills a hero's info panel with the hero's name and up to four name/description label pairs,
 * taken from the hero's composite entries and then its team entries in the warrior config.
 * InitHeroGroupItem first hides and greys all four pairs. It then walks conf.hero.compositeId and
 * conf.hero.teamid with one shared counter, so team entries take whatever slots the composite
 * entries left. Each shown pair is switched to the highlight colour when its activity check
 * passes. That check goes to HeroToBattleFrame.Inst while that frame is active, and to the warrior
 * data system otherwise. Start and Update do nothing.
 */
using UnityEngine;
using LittleEmpire2;
using GameLogic = LittleEmpire2.GameLogic;

/// <summary>
/// The four NameN/DescN pairs are fixed slots, not a list, so all of a hero's entries show only if
/// it has at most four in total. Every label must be assigned in the inspector, because
/// InitHeroGroupItem dereferences each one without a null check.
/// </summary>
public class HeroGroupItem : MonoBehaviour
{
    /// <summary>
    /// Holds the hero passed to InitHeroGroupItem; it is only written there.
    /// </summary>
    private com.zenmera.highlordserver.proto.view.PBViewHero viewHero = null;
    public UILabel Name;
    public UILabel Name1;
    public UILabel Desc1;
    public UILabel Name2;
    public UILabel Desc2;
    public UILabel Name3;
    public UILabel Desc3;
    public UILabel Name4;
    public UILabel Desc4;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Uses the hero's gid and star to look up its warrior config, so the texts shown are those of
    /// the config at that star. The panel is reset before it is filled, so a second call for
    /// another hero keeps no visible slot or highlight from the first. Worked case: two composite
    /// ids and three team ids fill slots 1 and 2 with composite entries and slots 3 and 4 with the
    /// first two team entries. The third team id still advances index to 5 but changes nothing.
    /// </summary>
    private void InitHeroGroupItem(com.zenmera.highlordserver.proto.view.PBViewHero hero)
    {
        viewHero = hero;
        // Grey that every slot starts with until an activity check turns it to colorActive.
        // Colours are reset here because a slot would otherwise keep the colour from an earlier
        // call.
        Color colorInActive = new Color(0.69803923f, 0.69803923f, 0.69803923f);

        com.zenmera.highlordserver.proto.config.PBWarriorConf conf = App.CurGame.ConfigManager.GetHeroConf(viewHero.gid, viewHero.star);
        Name.text = App.Multilanguage.GetMutiText(conf.nameId);

        // Hiding all four pairs first means a hero with fewer than four entries shows only as many
        // slots as it has entries.
        Name1.gameObject.SetActive(false);
        Desc1.gameObject.SetActive(false);
        Name1.color = colorInActive;
        Desc1.color = colorInActive;

        Name2.gameObject.SetActive(false);
        Desc2.gameObject.SetActive(false);
        Name2.color = colorInActive;
        Desc2.color = colorInActive;

        Name3.gameObject.SetActive(false);
        Desc3.gameObject.SetActive(false);
        Name3.color = colorInActive;
        Desc3.color = colorInActive;

        Name4.gameObject.SetActive(false);
        Desc4.gameObject.SetActive(false);
        Name4.color = colorInActive;
        Desc4.color = colorInActive;

        // Looked up once before both loops and consulted only while HeroToBattleFrame is not
        // active. The as-cast yields null if the returned data system is not a DataSysWarrior.
        GameLogic.DataSystem.DataSysWarrior dataWarrior = App.CurGame.DataSysMgr.GetDataSys(GameLogic.DataSystem.DataSysID.Warrior) as GameLogic.DataSystem.DataSysWarrior;
        // Shared slot counter. It is not reset between the composite loop and the team loop, which
        // is what places team entries after composite ones.
        int index = 0;
        Color colorActive = new Color(1.0f, 0.7176471f, 0.3647059f);
        // Composite ids take the first slots, in the order the config lists them.
        foreach (int id in conf.hero.compositeId)
        {
            // The artifact config is fetched on every iteration, including iterations past the
            // fourth slot whose entries are not displayed.
            com.zenmera.highlordserver.proto.config.PBHeroArtifactConf artifactConfig = App.CurGame.ConfigManager.GetHeroArtifactConf(id);
            if (index == 0)
            {
                Name1.gameObject.SetActive(true);
                Desc1.gameObject.SetActive(true);
                Name1.text = App.Multilanguage.GetMutiText(artifactConfig.nameId);
                Desc1.text = App.Multilanguage.GetMutiText(artifactConfig.discriptionId);
                // While HeroToBattleFrame is active, its instance decides whether the id counts as
                // active; otherwise the warrior data system decides. Both receive the same hero
                // and id, and the same choice repeats for each slot below.
                if (!GameLogic.UI.HeroToBattleFrame.IsActive)
                {
                    if (dataWarrior.IsActiveCompositeId(hero, id))
                    {
                        Name1.color = colorActive;
                        Desc1.color = colorActive;
                    }
                }
                else
                {
                    if (GameLogic.UI.HeroToBattleFrame.Inst.IsActiveCompositeId(hero, id))
                    {
                        Name1.color = colorActive;
                        Desc1.color = colorActive;
                    }
                }
            }
            else if (index == 1)
            {
                Name2.gameObject.SetActive(true);
                Desc2.gameObject.SetActive(true);
                Name2.text = App.Multilanguage.GetMutiText(artifactConfig.nameId);
                Desc2.text = App.Multilanguage.GetMutiText(artifactConfig.discriptionId);
                if (!GameLogic.UI.HeroToBattleFrame.IsActive)
                {
                    if (dataWarrior.IsActiveCompositeId(hero, id))
                    {
                        Name2.color = colorActive;
                        Desc2.color = colorActive;
                    }
                }
                else
                {
                    if (GameLogic.UI.HeroToBattleFrame.Inst.IsActiveCompositeId(hero, id))
                    {
                        Name2.color = colorActive;
                        Desc2.color = colorActive;
                    }
                }
            }
            else if (index == 2)
            {
                Name3.gameObject.SetActive(true);
                Desc3.gameObject.SetActive(true);
                Name3.text = App.Multilanguage.GetMutiText(artifactConfig.nameId);
                Desc3.text = App.Multilanguage.GetMutiText(artifactConfig.discriptionId);
                if (!GameLogic.UI.HeroToBattleFrame.IsActive)
                {
                    if (dataWarrior.IsActiveCompositeId(hero, id))
                    {
                        Name3.color = colorActive;
                        Desc3.color = colorActive;
                    }
                }
                else
                {
                    if (GameLogic.UI.HeroToBattleFrame.Inst.IsActiveCompositeId(hero, id))
                    {
                        Name3.color = colorActive;
                        Desc3.color = colorActive;
                    }
                }
            }
            else if(index == 3)
            {
                Name4.gameObject.SetActive(true);
                Desc4.gameObject.SetActive(true);
                Name4.text = App.Multilanguage.GetMutiText(artifactConfig.nameId);
                Desc4.text = App.Multilanguage.GetMutiText(artifactConfig.discriptionId);
                if (!GameLogic.UI.HeroToBattleFrame.IsActive)
                {
                    if (dataWarrior.IsActiveCompositeId(hero, id))
                    {
                        Name4.color = colorActive;
                        Desc4.color = colorActive;
                    }
                }
                else
                {
                    if (GameLogic.UI.HeroToBattleFrame.Inst.IsActiveCompositeId(hero, id))
                    {
                        Name4.color = colorActive;
                        Desc4.color = colorActive;
                    }
                }
            }
            // Incremented even past 3, so any entry beyond the fourth is skipped without error.
            index++;
        }
        // Team ids use PBHeroTeamConf and IsActiveTeamId but otherwise follow the same slot
        // scheme, starting at the slot the composite loop reached.
        foreach (int id in conf.hero.teamid)
        {
            com.zenmera.highlordserver.proto.config.PBHeroTeamConf teamConfig = App.CurGame.ConfigManager.GetHeroTeamConf(id);
            // Reached only when the hero has no composite ids, since otherwise index is already at
            // least 1.
            if (index == 0)
            {
                Name1.gameObject.SetActive(true);
                Desc1.gameObject.SetActive(true);
                Name1.text = App.Multilanguage.GetMutiText(teamConfig.nameId);
                Desc1.text = App.Multilanguage.GetMutiText(teamConfig.discriptionId);
                if (!GameLogic.UI.HeroToBattleFrame.IsActive)
                {
                    if (dataWarrior.IsActiveTeamId(hero, id))
                    {
                        Name1.color = colorActive;
                        Desc1.color = colorActive;
                    }
                }
                else
                {
                    if (GameLogic.UI.HeroToBattleFrame.Inst.IsActiveTeamId(hero, id))
                    {
                        Name1.color = colorActive;
                        Desc1.color = colorActive;
                    }
                }
            }
            else if (index == 1)
            {
                Name2.gameObject.SetActive(true);
                Desc2.gameObject.SetActive(true);
                Name2.text = App.Multilanguage.GetMutiText(teamConfig.nameId);
                Desc2.text = App.Multilanguage.GetMutiText(teamConfig.discriptionId);
                if (!GameLogic.UI.HeroToBattleFrame.IsActive)
                {
                    if (dataWarrior.IsActiveTeamId(hero, id))
                    {
                        Name2.color = colorActive;
                        Desc2.color = colorActive;
                    }
                }
                else
                {
                    if (GameLogic.UI.HeroToBattleFrame.Inst.IsActiveTeamId(hero, id))
                    {
                        Name2.color = colorActive;
                        Desc2.color = colorActive;
                    }
                }
            }
            else if(index == 2)
            {
                Name3.gameObject.SetActive(true);
                Desc3.gameObject.SetActive(true);
                Name3.text = App.Multilanguage.GetMutiText(teamConfig.nameId);
                Desc3.text = App.Multilanguage.GetMutiText(teamConfig.discriptionId);
                if (!GameLogic.UI.HeroToBattleFrame.IsActive)
                {
                    if (dataWarrior.IsActiveTeamId(hero, id))
                    {
                        Name3.color = colorActive;
                        Desc3.color = colorActive;
                    }
                }
                else
                {
                    if (GameLogic.UI.HeroToBattleFrame.Inst.IsActiveTeamId(hero, id))
                    {
                        Name3.color = colorActive;
                        Desc3.color = colorActive;
                    }
                }
            }
            else if (index == 3)
            {
                Name4.gameObject.SetActive(true);
                Desc4.gameObject.SetActive(true);
                Name4.text = App.Multilanguage.GetMutiText(teamConfig.nameId);
                Desc4.text = App.Multilanguage.GetMutiText(teamConfig.discriptionId);
                if (!GameLogic.UI.HeroToBattleFrame.IsActive)
                {
                    if (dataWarrior.IsActiveTeamId(hero, id))
                    {
                        Name4.color = colorActive;
                        Desc4.color = colorActive;
                    }
                }
                else
                {
                    if (GameLogic.UI.HeroToBattleFrame.Inst.IsActiveTeamId(hero, id))
                    {
                        Name4.color = colorActive;
                        Desc4.color = colorActive;
                    }
                }
            }
            index++;
        }
    }
}
