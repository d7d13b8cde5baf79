/*
 * Displays one owned hero in the inherit list with name, level, icon and quality frame, and
 * reports a click as a SelectHeroInInherit message carrying the hero's id.
 */
using UnityEngine;
using LittleEmpire2;
using GameLogic = LittleEmpire2.GameLogic;

public class HeroInheritItem : MonoBehaviour {

    public long ID = 0;
    //item 显示区域
    public GameObject Name;
    public GameObject Quality;
    public GameObject Level;
    public GameObject Icon;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    void InitHeroItem(long heroId)
    {
        ID = heroId;
        GameLogic.DataSystem.DataSysWarrior dataWarrior = App.CurGame.DataSysMgr.GetDataSys(GameLogic.DataSystem.DataSysID.Warrior) as GameLogic.DataSystem.DataSysWarrior;
        // The hero id must be present in the warrior data. Its gid at star 0 selects the config
        // used for name, icon and quality.
        com.zenmera.highlordserver.proto.view.PBViewHero PBViewHero = dataWarrior.GetHero(heroId);
        com.zenmera.highlordserver.proto.config.PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(PBViewHero.gid, 0);
        Name.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(conf.nameId);
        // The stored level is shown one higher: a level of 5 displays as "Lv.6".
        Level.GetComponent<UILabel>().text = "Lv." + (PBViewHero.level + 1).ToString();
        Icon.GetComponent<UISprite>().spriteName = conf.icon;

        UISprite QualityArea = Quality.GetComponent<UISprite>();
        if (null != QualityArea)
        {
            // Qualities 4 and 5 share the purple frame; any other value leaves the sprite
            // unchanged.
            switch (conf.hero.quality)
            {
                case 1:
                    QualityArea.spriteName = "panel_white";
                    break;
                case 2:
                    QualityArea.spriteName = "panel_green";
                    break;
                case 3:
                    QualityArea.spriteName = "panel_blue";
                    break;
                case 4:
                case 5:
                    QualityArea.spriteName = "panel_purple";
                    break;
                default:
                    break;
            }
        }
    }

    //选中了这个英雄，展示出其具体信息
    void OnClick() {
        // The message carries only the id stored by InitHeroItem, so it is 0 if this item was
        // never initialised.
        GameLogic.UI.QuickParamMsg qpm = new GameLogic.UI.QuickParamMsg("SelectHeroInInherit");
        qpm.heroId = ID;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(qpm);
        
    }

    /// <summary>
    /// Builds a key such as "Quality3" from 3.
    /// </summary>
    string IDtoQuality(int quality) {
        return "Quality" + quality;
    }
}
