/*
 * Fills a hero thumbnail from server values. The icon comes from the hero config for the id, and
 * the frame, background and decoration sprites come from the grade. The level label and the health
 * and energy bars come from the passed numbers.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;

/// <summary>
/// 显示暗黑英雄缩略信息
/// </summary>
public class CrusadeHeroItem : MonoBehaviour
{

    #region Initialization
    public UISprite Icon;
    public UISprite IconBackGoundTex;
    public UISprite IconBackGound;
    public UISprite IconDecoration;

    public UILabel Level;
    public ProgressBarView hpProgress;
    public ProgressBarView energyProgress;
    public GameObject Mask;
    #endregion



    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// 用服务器数据设置view
    /// </summary>
    public void RefreshHero(int heroId, int heroLevel, float hpPercent, float energyPercent, bool isDeath,int heroGrade)
    {
        PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(heroId, 0);
        Icon.spriteName = heroConf.icon;

        IconBackGound.spriteName = LittleEmpire2.GameLogic.UI.Utils.UIUtils.GetSpriteFrameNameByHeroGrade(heroGrade);
        IconBackGoundTex.spriteName = LittleEmpire2.GameLogic.UI.Utils.UIUtils.GetSpriteBackgroundNameByHeroGrade(heroGrade);
        IconDecoration.spriteName = LittleEmpire2.GameLogic.UI.Utils.UIUtils.GetFrameDecorationByHeroGrade(heroGrade);

        // The level is shown as the stored value plus one, so a stored 0 displays as Lv.1.
        Level.text = "Lv." + (heroLevel+1).ToString();
        if (isDeath)
        {
            Mask.SetActive(true);
            hpProgress.SetProgress(0f);
            energyProgress.SetProgress(0f);
        }
        else
        {
            // Percentages above 1 are clamped to a full bar, so 1.3 shows as 1. A dead hero
            // instead gets the mask and two empty bars.
            hpProgress.SetProgress(hpPercent > 1? 1: hpPercent);
            energyProgress.SetProgress(energyPercent > 1 ? 1 : energyPercent);
        }
    }
}
