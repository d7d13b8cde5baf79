using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;
using com.zenmera.highlordserver.proto.view;

/// <summary>
/// Wrapper of the gem decompose screen: holds the gems chosen for decomposing, by type and count.
/// The gem selection screen starts from this set and hands its edit back on confirm.
/// </summary>
public class GemDecomposeFrameWrapper : MonoBehaviour
{
    public static GemDecomposeFrameWrapper instance;

    public Dictionary<GlobalType, int> gemSet = new Dictionary<GlobalType, int>();

    void Awake()
    {
        instance = this;
    }

    public void SetSelection(Dictionary<GlobalType, int> selection)
    {
        gemSet = selection;
    }

    public void OnGemSelectButton()
    {
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.GEM_SELECT_FRAME);
    }

    /// <summary>
    /// Sends the chosen gems; on success the reward is shown and the choice starts again empty.
    /// </summary>
    public void OnDecompose()
    {
        if (gemSet.Count == 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1040"));
            return;
        }
        List<int> gids = new List<int>();
        List<int> counts = new List<int>();
        foreach (KeyValuePair<GlobalType, int> gem in gemSet)
        {
            gids.Add((int)gem.Key);
            counts.Add(gem.Value);
        }
        HttpItemSender.SendGemDecomposeRequest(gids, counts,
            delegate(bool success, PBViewReward reward)
            {
                if (success)
                {
                    ReceiveRewardFrame rewardFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME) as ReceiveRewardFrame;
                    rewardFrame.rewardViews = new List<PBViewReward> { reward };
                    rewardFrame.type = ReceiveRewardFrame.eTypeEmpty;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);
                    gemSet = new Dictionary<GlobalType, int>();
                }
            });
    }
}
