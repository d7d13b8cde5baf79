/*
 * Displays one level-up reward and shows its tips when clicked. InitItem keeps the reward and has
 * UIUtils.SetIconFrame fill the frame, name, count and artifact markers. OnClick reads the stored
 * reward's type and level, so InitItem must run first.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.view;

public class PlayerUpgradeRewardItem : MonoBehaviour
{
    public UISprite SpriteIconFrame;
    public UISprite SpriteIconFrameBg;
    public UISprite SpriteIcon;
    public UILabel LabelItemNum;
    public UILabel LabelItemName;
    public GameObject ArtSide;
    public GameObject ArtFrg;
    PBViewReward mViewReward;
    void Awake()
    {

    }

    void Start()
    {

    }

    public void InitItem(PBViewReward viewReward)
    {
        mViewReward = viewReward;
        UIUtils.SetIconFrame(viewReward, SpriteIconFrame, SpriteIconFrameBg,
            SpriteIcon, LabelItemName, LabelItemNum, null,
            ArtSide, ArtFrg);
    }

    void OnClick()
    {
        UIUtils.OnIconClickShowTips(mViewReward.type, mViewReward.level);
    }
}
