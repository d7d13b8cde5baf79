/*
 * Fills the crusade result popup with a reward grid, a bonus-buff grid and title texts. SetData
 * only stores the rewards, while SetBuff stores the bonus ids and then rebuilds both grids.
 * SetData therefore has to run before SetBuff for new rewards to appear. SetTitle picks its texts
 * from the user's crusade view, the receive-reward frame's type, and static fields on
 * CrusadeResultFrame.
 */
using LittleEmpire2;
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.UnityEx;

public class CrusadeResultFrameWrapper : MonoBehaviour
{
    public UILabel LabelTitle;
    public UILabel LabelTitleShadow;
    public UILabel ReboneHeroName;
    public UIGrid Grid;
    /// <summary>
    /// 奖励位置网格布局组件状态位
    /// </summary>
    private float m_Alt;
	/// <summary>
	/// 奖励信息
	/// </summary>
	private List<PBViewReward> rewards = new List<PBViewReward>();
	
    public UIGrid BuffGrid;
    public ChestRewardItem RewardItem;
    public GameObject BuffItem;
    public UISprite BgSprite;
    public GameObject PanelContent;
    public Transform ItemGroupTrans;

    /// <summary>
    /// 奖励列表網格對象
    /// </summary>
    public UIGrid rewardGrid;
    /// <summary>
    /// 按钮显示文字
    /// </summary>
    public UILabel ButtonLabel;


    /// <summary>
    /// Bonus config ids, each looked up with GetCrusadeBonusConf while the buff grid is built.
    /// </summary>
    List<int> bonus = new List<int>();


    void Awake()
    {
    }

    void Start()
    {
    }

    void Update()
    {

    }



	/// <summary>
    /// 刷新奖励列表
    /// </summary>
    void RefreshUI()
    {
        // Reward clones go under Grid, but the centering below moves rewardGrid.
        Grid.gameObject.RemoveAllChildren();
		for(int i = 0; i< rewards.Count; i++) {
			GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(RewardItem.gameObject);
            gameObject.SetActive(true);
            gameObject.transform.parent = Grid.transform;
            gameObject.transform.ResetLocalTRS();
			gameObject.GetComponent<ChestRewardItem>().SetData(rewards[i]);
        }
        // Sets a flag, so the grid applies the layout later instead of here.
        Grid.repositionNow = true;
        
        m_Alt = rewardGrid.cellWidth;
        // Shifts left by half a cell for each extra reward. For example, 3 rewards with cellWidth
        // 100 give x = −100. With 0 or 1 reward, x is left unchanged, so the previous offset
        // stays.
        if (rewards.Count > 1)
        {
            float dis = (rewards.Count - 1) * (m_Alt * 0.5f);
            rewardGrid.gameObject.transform.localPosition = new Vector3(-dis, rewardGrid.gameObject.transform.localPosition.y, rewardGrid.gameObject.transform.localPosition.z);
        }



        BuffGrid.gameObject.RemoveAllChildren();
        for(int i = 0; i< bonus.Count; i++)
        {
            GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(BuffItem);
            gameObject.SetActive(true);
            gameObject.transform.parent = BuffGrid.transform;
            gameObject.transform.ResetLocalTRS();
            // Each buff clone gets its own QuickShowItemInfo, initialized with the bonus id and 0.
            gameObject.AddComponent<QuickShowItemInfo>().Init(bonus[i], 0);
            PBCrusadeBonus pb = App.CurGame.ConfigManager.GetCrusadeBonusConf(bonus[i]);
            //icon
            gameObject.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = pb.icon;

            //num beishu
            UILabel countLabel = gameObject.transform.FindChild("CountLabel").GetComponent<UILabel>();
            string title;
            // The count label shows lastTime only when it is positive; otherwise it stays empty.
            if(pb.lastTime > 0)
            {
                title = pb.lastTime.ToString();
            }
            else
            {
                title = string.Empty;
            }
            countLabel.text = title;
        }

        BuffGrid.repositionNow = true;
    }



    public void SetTitle()
    {
        ReceiveRewardFrame receiveReward = (ReceiveRewardFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.RECEIVE_REWARD_FRAME);
        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

        PBViewCrusade crusade = userData.MainUser.crusade;

        // The button text depends on whether the final stage is finished.
        if(crusade.finalFinished)
        {
            ButtonLabel.text = App.Multilanguage.GetMutiText("text_1001");
        }
        else
        {
            ButtonLabel.text = App.Multilanguage.GetMutiText("text_1011");
        }


        // Type 2 uses a fixed title; any other type formats CrusadeResultFrame.crusadeState into
        // the title.
        if (receiveReward.type == 2)
        {
            LabelTitle.text = App.Multilanguage.GetMutiText("text_751");
            LabelTitleShadow.text = App.Multilanguage.GetMutiText("text_751");
        }
        else
        {
            LabelTitle.text = string.Format(App.Multilanguage.GetMutiText("text_954"), CrusadeResultFrame.crusadeState.ToString());
            LabelTitleShadow.text = string.Format(App.Multilanguage.GetMutiText("text_954"), CrusadeResultFrame.crusadeState.ToString());
        }




        // A RevivedHeroId of 0 means no hero line, so the label is emptied.
        if (CrusadeResultFrame.RevivedHeroId != 0)
        {
            PBWarriorConf pbWarrior = App.CurGame.ConfigManager.GetHeroConf(CrusadeResultFrame.RevivedHeroId, 0);

            ReboneHeroName.text = string.Format(App.Multilanguage.GetMutiText("text_999"), App.Multilanguage.GetMutiText(pbWarrior.nameId));
        }
        else
        {
            ReboneHeroName.text = string.Empty;
        }
        
    }
	
	
	public void SetData(List<PBViewReward> rewards)
	{
		// Replaces the stored rewards, and a null list simply leaves them empty. It does not
		// rebuild the UI.
		this.rewards.Clear();
		if (rewards != null)
		{
			this.rewards.AddRange(rewards);
		}
	}

    public void SetBuff(List<int> buf)
    {
        // A null list leaves no bonuses, and the rebuild still runs.
        bonus.Clear();

        if(buf != null)
        {
            bonus.AddRange(buf);
        }

        RefreshUI();
    }

}
