/*
 * Fills a hero card with the localized name from the hero's config, a level label, and the
 * portrait from the warrior config of the hero's gid.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

public class CastleHero : MonoBehaviour
{

    public PBViewHero Info;
    public GameObject NameLabel;
    public GameObject LevelLabel;
    public GameObject Icon;

    // Use this for initialization
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {

    }

    void InitCastleHero(PBViewHero Info)
    {
        PBWarriorConf pbWarriorConf = (PBWarriorConf)App.CurGame.ConfigManager.GetHeroConf(Info);
        String ConfigName = App.Multilanguage.GetMutiText(pbWarriorConf.nameId);

        UILabel componet = NameLabel.GetComponent<UILabel>();
        componet.text = ConfigName;

        componet = LevelLabel.GetComponent<UILabel>();
        // Levels are shown one-based, so level 0 becomes Lv1.
        componet.text = "Lv" + (Info.level + 1).ToString();

        UISprite headImage = Icon.GetComponent<UISprite>();
        // The icon comes from the gid's warrior config, looked up with 0 as the second argument,
        // not from the hero config used for the name.
        PBWarriorConf dbWarriorConf = (PBWarriorConf)App.CurGame.ConfigManager.GetWarriorConf(Info.gid, 0);
        headImage.spriteName = dbWarriorConf.icon;

    }
}
