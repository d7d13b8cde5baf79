using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.UI.Utils;
using UnityEngine;

/// <summary>
/// One reward of a chest or a reward list: icon, frame, background, name and count.
/// </summary>
public class ChestRewardItem : MonoBehaviour
{
    public UISprite Frame;
    public UISprite Background;
    public UISprite Icon;
    public UILabel NameLabel;
    public UILabel CountLabel;
    public GameObject ArtifactMark;
    public GameObject FragmentMark;
    public GameObject SoulMark;

    public void SetData(PBViewReward reward)
    {
        UIUtils.SetIconFrame(reward, Frame, Background, Icon, NameLabel, CountLabel, null, ArtifactMark, FragmentMark, SoulMark);
    }
}
