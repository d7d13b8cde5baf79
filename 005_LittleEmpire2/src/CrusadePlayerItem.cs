/*
 * Shows one crusade opponent and starts the fight flow on click. InitUI keeps the opponent record,
 * resolves its bonus config and user icon, and passes plain values to RefreshUI. Clicking an item
 * whose mask is not active stores the record in CrusadeConfirmFrame.selectedOpponent and then
 * activates the confirm frame, so that frame works on the opponent chosen here.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;

public class CrusadePlayerItem : MonoBehaviour {
    public UISprite buffIcon;
    public UISprite playerIcon;
    public UILabel playerLevel;
    public UILabel playerName;
    public UILabel playerFightCap;
    public UILabel buffTotalTime;
    public GameObject Mask;
    public GameObject alreadyFighted;
    private PBViewCrusade.PBOpponent pbOpponentData;
	// Use this for initialization
	void Start () {
	
	}

    public void InitUI(PBViewCrusade.PBOpponent opponentData,bool showAlreadyFighted) {
        pbOpponentData = opponentData;
        if (showAlreadyFighted)
        {
            // The mask marks an opponent already fought. OnClick checks it, so a masked item never
            // opens the confirm frame.
            Mask.SetActive(true);
        }
        PBCrusadeBonus bonusConfig = App.CurGame.ConfigManager.GetCrusadeBonusConf(opponentData.bonus);
        string playerIconName = UIUtils.GetUserIcon(opponentData.icon);
        // Without a bonus config the buff icon is hidden. The duration label stays blank, because
        // RefreshUI prints the time only when it is above zero.
        if (bonusConfig == null)
        {
            RefreshUI("null",0, playerIconName, opponentData.level, opponentData.nickname,(int)opponentData.powerRank);
            buffIcon.gameObject.SetActive(false);
        }
        else {
            RefreshUI(bonusConfig.icon,bonusConfig.lastTime, playerIconName, opponentData.level, opponentData.nickname, (int)opponentData.powerRank);
            // Tapping the buff icon then shows the tip for the bonus item id at level 0.
            buffIcon.gameObject.AddComponent<QuickShowItemInfo>().Init(bonusConfig.gid, 0);
        }
    }
    void RefreshUI(string buffIconName, int buffTotalTimeNum, string playerIconName, int playerLevelNum, string playerNameOrMsg, int playerPowerRank) {
        buffIcon.spriteName = buffIconName;
        buffTotalTime.text = buffTotalTimeNum > 0 ? buffTotalTimeNum.ToString() : string.Empty ;
        playerIcon.spriteName = playerIconName;
        playerLevel.text = "Lv." + (playerLevelNum + 1).ToString();
        playerName.text = playerNameOrMsg;
        playerFightCap.text = playerPowerRank.ToString();
    }
    void RefreshBuffIcon()
    {
        buffIcon.enabled = false;
        buffIcon.enabled = true;
    }
    void OnClick()
    {
        if (!Mask.activeSelf)
            StartFightConfirm();
    }
    void StartFightConfirm() {
        CrusadeConfirmFrame.selectedOpponent = pbOpponentData;
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.CRUSADE_CONFIRM_FRAME);
    }
}
