using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using UnityEngine;

/// <summary>
/// What an artifact adds when a given hero wears it: the hero, the effect's name and its text.
/// </summary>
public class ArtifactComposeEffectItem : MonoBehaviour
{
    public ItemIcon HeroIcon;
    public UILabel NameLabel;
    public UILabel DescLabel;

    public void SetData(PBHeroArtifactConf conf)
    {
        HeroIcon.SetIconType((GlobalType)conf.heroId);
        NameLabel.text = App.Multilanguage.GetMutiText(conf.nameId);
        DescLabel.text = App.Multilanguage.GetMutiText(conf.discriptionId);
    }
}
