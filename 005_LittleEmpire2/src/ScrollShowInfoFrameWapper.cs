/*
 * Info popup for a scroll or an artifact, chosen by the gid held statically in
 * ScrollShowInfoFrame._updateShowArtifact. InitUI draws the icon and takes the localized name and
 * description from the scroll config or the artifact config, depending on that gid.
 * GoToArtifactSynFrame swaps this popup for the artifact synthesis frame.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.Conf.Extension;

// 卷轴、神器信息界面

public class ScrollShowInfoFrameWapper : MonoBehaviour
{
    public PlayerUpgradeRewardItem script;
    public UILabel name;
    public UILabel desc;
    public GameObject GoToSynButton;

    void InitUI()
    {
        // The synthesis shortcut is hidden for artifacts and whenever the synthesis frame is
        // already open.
        if (!((GlobalType)ScrollShowInfoFrame._updateShowArtifact.gid).IsScroll() || App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME))
        {
            GoToSynButton.SetActive(false);
        }
        // A reward view with level and count 0 is built only so the shared reward item script can
        // draw the icon for this gid.
        PBViewReward tmp = new PBViewReward();
        tmp.type = ScrollShowInfoFrame._updateShowArtifact.gid;
        tmp.level = 0;
        tmp.count = 0;
        script.InitItem(tmp);
        // Scroll gids read the scroll config; every other gid is looked up as an artifact.
        if (((GlobalType)ScrollShowInfoFrame._updateShowArtifact.gid).IsScroll())
        {
            PBScrollConf scrollConf = App.CurGame.ConfigManager.GetScrollConf(ScrollShowInfoFrame._updateShowArtifact.gid);
            name.text = App.Multilanguage.GetMutiText(scrollConf.nameId);
            desc.text = App.Multilanguage.GetMutiText(scrollConf.info);
        }
        else
        {
            PBArtifactConf artifactConf = App.CurGame.ConfigManager.GetArtifactConf(ScrollShowInfoFrame._updateShowArtifact.gid);
            name.text = App.Multilanguage.GetMutiText(artifactConf.nameId);
            desc.text = App.Multilanguage.GetMutiText(artifactConf.info);
        }
    }

    void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SCROLL_SHOW_INFO_FRAME);
    }

    void GoToArtifactSynFrame()
    {
        // The artifact that the scroll synthesizes into is stored on the synthesis wrapper's
        // static field before that frame is activated.
        ArtifactSynthesisFrameWrapper.ArtifactID = App.CurGame.ConfigManager.GetScrollConf(ScrollShowInfoFrame._updateShowArtifact.gid).synthesisArt;
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SCROLL_SHOW_INFO_FRAME);
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME);
    

    }

   
}
