/*
 * Renders one entry of the build list from a BuildingCreateInfo and reacts to taps on it.
 * InitBuildItemInfo picks one of three layouts: locked by player level, limited by building count
 * or reward, or freely buildable. Each layout sets the icon atlas and the lock, cost, time and
 * count widgets. The gray atlas is built once and kept in static fields, so every BuildingItem
 * shares it. OnClick reads the stored info, so it needs InitBuildItemInfo first; it then either
 * shows a toast or sends a CreateBuildingMsg.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.config;

public class BuildingItem : MonoBehaviour
{
    public GameObject nameLabel ;
    public GameObject DescLabel;

	public GameObject TimeLabel;
	public GameObject LockLabel;
	public GameObject CountLabel;

	public GameObject GoldIcon;
	public GameObject GoldLabel;

    public GameObject TimeAttr;
	public GameObject Count;
	public GameObject textureUI;

    public GameObject BuildingRoot;
	/// <summary>
	/// Shared by all instances: NormalAtlas is the atlas of the first icon seen, and GrayAtlas is a
	/// copy of it drawn with a gray material.
	/// </summary>
	private static UIAtlas NormalAtlas;
	private static UIAtlas GrayAtlas;

    public UIAtlas CommonAtlas;
    public UIAtlas ItemAtlas;

	private LittleEmpire2.GameLogic.DataSystem.BuildingCreateInfo m_BuildItemInfo;

	public void InitBuildItemInfo(LittleEmpire2.GameLogic.DataSystem.BuildingCreateInfo buildItemInfo)
    {
		// For these five gids the GameObject is renamed NewGuideBuilding; all other items keep
		// their name.
		if(buildItemInfo.gid==10000017 || buildItemInfo.gid==10000019 || buildItemInfo.gid==10000015
		   || buildItemInfo.gid==10000018 || buildItemInfo.gid==10000010){
			this.gameObject.name="NewGuideBuilding";
		}

        m_BuildItemInfo = buildItemInfo;
        
        UILabel componet = nameLabel.GetComponent<UILabel>();
        componet.text = m_BuildItemInfo.name;

        // 文字描述
        componet = DescLabel.GetComponent<UILabel>();
        componet.text = m_BuildItemInfo.desc;

		UISprite m_Texture = textureUI.GetComponent<UISprite>();

		// Runs only while GrayAtlas is still null, so the copy is made once per run. The copy
		// keeps the sprite layout of the original atlas but swaps its material for the
		// BuildingAtlasGray resource.
		if (GrayAtlas == null && m_Texture != null && m_Texture.atlas!=null) 
		{
			NormalAtlas = m_Texture.atlas;
			GameObject ret;
			ret = (GameObject)GameObject.Instantiate( ((Component)NormalAtlas).gameObject);
			ret.name = ((Component)NormalAtlas).gameObject.name;
			GrayAtlas = ret.GetComponent<UIAtlas>();
			GrayAtlas.material = (UnityEngine.Material)Resources.Load("BuildingAtlasGray", typeof(Material));
		}

		// 强制锁住(玩家等级不足)
		if(m_BuildItemInfo.levelNotReady)
        {
			m_Texture.atlas=GrayAtlas;
            m_Texture.spriteName = m_BuildItemInfo.iconName;

            LockLabel.SetActive(true);
            String levelUnlockInfo = App.Multilanguage.GetMutiText("text_192");
            // The {0} slot of text_192 gets the next level; for example, userLevel 7 shows 8.
            levelUnlockInfo = levelUnlockInfo.Replace("{0}", (m_BuildItemInfo.userLevel+1).ToString());
            LockLabel.GetComponent<UILabel>().text = levelUnlockInfo;

            // A locked entry hides every cost, time and count widget, leaving only the gray icon
            // and the lock text.
            CountLabel.SetActive(false);
            GoldLabel.SetActive(false);
            TimeLabel.SetActive(false);

            GoldIcon.SetActive(false);
            TimeAttr.SetActive(false);
            Count.SetActive(false);
        }
		// 营造场上限
		else if(m_BuildItemInfo.countNotReady || m_BuildItemInfo.rewardNotEnough)
		{
			// countNotReady is tested first, so when both flags are set the icon is gray.
			if(m_BuildItemInfo.countNotReady)
				m_Texture.atlas=GrayAtlas;
			else if(m_BuildItemInfo.rewardNotEnough)
				m_Texture.atlas=NormalAtlas;
			m_Texture.spriteName = m_BuildItemInfo.iconName;
            
			LockLabel.SetActive(false);

			UISprite m_GoldIcon = GoldIcon.GetComponent<UISprite>();

			// With no reward, or a reward count of 0, GoldLabel and GoldIcon are left untouched.
			if(m_BuildItemInfo.reward != null && m_BuildItemInfo.reward.count != 0)
			{
				componet = GoldLabel.GetComponent<UILabel>();
				componet.text = m_BuildItemInfo.reward.count.ToString();
				// A shortfall tints the price (1, 64/255, 0); otherwise the price is reset to
				// white so no earlier tint remains.
				if(m_BuildItemInfo.rewardNotEnough)
					componet.color=new UnityEngine.Color(1.0f,64.0f/255.0f,0,1.0f);
				else
					componet.color=UnityEngine.Color.white;

				// Two fixed type values map to built-in CommonAtlas sprites; any other type is
				// looked up as an item config and its icon is used.
				if(m_BuildItemInfo.reward.type == 98000001)
				{
					 m_GoldIcon.spriteName = "icon_gold";
                     m_GoldIcon.atlas = CommonAtlas;
					
				}
				else if(m_BuildItemInfo.reward.type == 98000002)
				{
					 m_GoldIcon.spriteName = "icon_mojo";
                     m_GoldIcon.atlas = CommonAtlas;
                }
				else
				{
					PBItemConf _itemConfig = (PBItemConf)App.CurGame.ConfigManager.GetItemConf(m_BuildItemInfo.reward.type);
					m_GoldIcon.spriteName =_itemConfig.icon;
                    m_GoldIcon.atlas = CommonAtlas;
				}
                
			}

			// 时间
            componet = TimeLabel.GetComponent<UILabel>();
            componet.text = LittleEmpire2.Base.Util.SysUtil.SecToStr(m_BuildItemInfo.totalTime);

			// The SecToStr text is replaced by "none" when the build time is 0.
			if(m_BuildItemInfo.totalTime == 0)
			{
				componet.text = "none";
			}
		
			// 实际数量
			componet = CountLabel.GetComponent<UILabel>();
			// Shows current over maximum, so 3 of 5 reads 3/5, and the text is tinted when
			// countNotReady is set.
			componet.text = m_BuildItemInfo.curCount + "/" + m_BuildItemInfo.maxCount;
			if(m_BuildItemInfo.countNotReady)
				componet.color=new UnityEngine.Color(255.0f/255.0f,64.0f/255.0f,0,1.0f);
			else
                componet.color = UnityEngine.Color.white;
        }
        else
        {
            m_Texture.atlas = NormalAtlas;
            m_Texture.spriteName = m_BuildItemInfo.iconName;

            LockLabel.SetActive(false);
            
            UISprite m_GoldIcon = GoldIcon.GetComponent<UISprite>();

            // Unlike the branch above, this branch still shows a reward whose count is 0, as 0.
            if (m_BuildItemInfo.reward!=null)
            {
                componet = GoldLabel.GetComponent<UILabel>();
                componet.text = m_BuildItemInfo.reward.count.ToString();

                if (m_BuildItemInfo.reward.type == 98000001)
                {
                    m_GoldIcon.spriteName = "icon_gold";
                    m_GoldIcon.atlas = CommonAtlas;
                }
                else if (m_BuildItemInfo.reward.type == 98000002)
                {
                    m_GoldIcon.spriteName = "icon_mojo";
                    m_GoldIcon.atlas = CommonAtlas;
                }
                else
                {
                    PBItemConf _itemConfig = (PBItemConf)App.CurGame.ConfigManager.GetItemConf(m_BuildItemInfo.reward.type);
                    m_GoldIcon.spriteName = _itemConfig.icon;
                    m_GoldIcon.atlas = CommonAtlas;
                }

            }

            // 时间
            componet = TimeLabel.GetComponent<UILabel>();
            componet.text = LittleEmpire2.Base.Util.SysUtil.SecToStr(m_BuildItemInfo.totalTime);

            if (m_BuildItemInfo.totalTime == 0)
            {
                componet.text = "none";
            }

            // 实际数量
            componet = CountLabel.GetComponent<UILabel>();
            componet.text = m_BuildItemInfo.curCount + "/" + m_BuildItemInfo.maxCount;
        }
    }
    
    /// <summary>
    /// NGUI calls this on a click. The level lock is checked before the count limit, and
    /// rewardNotEnough alone does not block: it falls through to the create message.
    /// </summary>
    private void OnClick()
    {
		// 强制锁住
		if(m_BuildItemInfo.levelNotReady)
		{
			// Rebuilds the same unlock text that LockLabel shows.
			String levelUnlockInfo = App.Multilanguage.GetMutiText("text_192");
            levelUnlockInfo = levelUnlockInfo.Replace("{0}", (m_BuildItemInfo.userLevel+1).ToString());

            LittleEmpire2.GameLogic.UI.UICommon.ShowToast(levelUnlockInfo);
		}
		// 建筑数达到极限
		else if(m_BuildItemInfo.countNotReady)
		{
			String ToastInfo = App.Multilanguage.GetMutiText("text_523");
			
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast(ToastInfo);
		}
		else
		{
			// 建造界面显示建造按钮
	    	LittleEmpire2.GameLogic.UI.CreateBuildingMsg msg = new LittleEmpire2.GameLogic.UI.CreateBuildingMsg(typeof(LittleEmpire2.GameLogic.UI.CreateBuildingMsg).Name);
			msg.buildingItem = m_BuildItemInfo;
	        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
		}
    }
}
