/*
 * Fills a new-feature popup from a guide config: icon sprite, localized name, and localized
 * description with slash sequences decoded; a null config leaves the popup unchanged.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2;

public class NewFeatureFrameWrapper : MonoBehaviour
{
    public UISprite Icon;
    public UILabel Name;
    public UILabel Desc;
	// Use this for initialization
	void Start ()
    {
        Desc.ShouldFadeOut = true;
	}
	
	// Update is called once per frame
	void Update ()
	{
        
	}

    public void ShowNewFeature(PBGuideConf conf)
    {
        if (conf == null)
            return;
        Icon.spriteName = conf.icon;
        Name.text = App.Multilanguage.GetMutiText(conf.iconName);
        Desc.text = StringExtension.DecodeSlashChar(App.Multilanguage.GetMutiText(conf.popText));

    }
}
