/*
 * Shows one sweep reward as a clickable icon cell. SetData stores the reward and casts its type to
 * GlobalType, which drives the icon, frame and background. It writes the count and toggles
 * whichever optional indicator objects are assigned. A click logs the stored reward and asks
 * UIUtils to show its tips, so SetData must run before any click.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI.Utils;

public class AdventureSweepRewardItem : MonoBehaviour
{
    public ItemIcon RewardIcon;
    public ItemFrame FrameSprite;
    public ItemBackground BackgroundSprite;
	
    public UILabel RewardLabel;

    public GameObject SoulIndicatorObj;
    public GameObject EquipFragmentIndicatorObj;
    public GameObject ArtifactIndicatorObj;

    /// <summary>
    /// Kept from SetData for OnClick and still null until SetData runs.
    /// </summary>
    private PBViewReward biz;
	
    public void SetData(PBViewReward reward)
    {
        biz = reward;
        var type = (GlobalType)reward.type;
        RewardIcon.SetIconType(type, reward.level);
        RewardLabel.text = reward.count.ToString();
        FrameSprite.SetItemType(type);
        BackgroundSprite.SetItemType(type);

        if (SoulIndicatorObj != null)
        {
            SoulIndicatorObj.SetActive(type.IsHeroSoul());
        }

        if (EquipFragmentIndicatorObj != null)
        {
            // Equipment, gem and artifact fragments share one fragment marker. Artifact fragments
            // also light the artifact marker below.
            EquipFragmentIndicatorObj.SetActive(type.IsEquipFragment() || type.IsGemFragment() || type.IsArtifactFragment());
        }

        if (ArtifactIndicatorObj != null)
        {
            ArtifactIndicatorObj.SetActive(type.IsArtifact() || type.IsArtifactFragment());
        }
    }

    void OnClick()
    {
        Logger.Log(string.Format("Reward item clicked, type: {0}, level: {1}, count: {2}", biz.type, biz.level, biz.count));
        UIUtils.OnIconClickShowTips((int)biz.type, (int)biz.level, false);
    }
}
