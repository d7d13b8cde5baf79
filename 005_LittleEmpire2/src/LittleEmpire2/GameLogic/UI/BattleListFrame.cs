/*
 * Runs the arena screen's three tabs (opponent list, top-ranking list and shop) by answering UI
 * messages, sending server requests through the Http senders and redrawing through named wrapper
 * calls. The current tab is held in m_eBattleListShowState: Active resets it to the PVP tab, the
 * tab handlers change it, and Refresh reads it to decide what to rebuild. Starting a fight first
 * checks the player's power and either opens a buy-or-use dialog for item 50000004 or enters an
 * arena battle. On the PVP tab, Refresh compares the stored rank with the current rank to choose a
 * toast about the last fight.
 */
namespace LittleEmpire2.GameLogic.UI
{
	using LittleEmpire2.Base.Util;
	using LittleEmpire2.Base.Sound;
	using LittleEmpire2.GameLogic;
	using LittleEmpire2.GameLogic.DataSystem;
	using LittleEmpire2.GameLogic.GameState;
	using LittleEmpire2.GameLogic.HttpMsgSender;
	using UnityEngine;
	using com.zenmera.highlordserver.proto.view;
	using com.zenmera.highlordserver.proto.config;
	using com.zenmera.highlordserver.proto;

	class BattleListFrame : GUIFrame
	{
		#region intance
		/// <summary>
		/// Set by the constructor, so it holds the most recently constructed frame.
		/// </summary>
		public static BattleListFrame instance = null;
		#endregion

		#region constructor

		public BattleListFrame(int id)
		: base(id)
		{
			instance = this;
			m_bIsRefreshEnable = true;
			useResBarType = ENeedResBarType.eNeed;
		}

		#endregion

		/// <summary>
		/// Each hash registered here must be removed with the same string in UnRegisterHandlers, or
		/// the handler stays attached after the frame is torn down.
		/// </summary>
		internal override void RegisterHandlers(GUIMsgMgr msgMgr)
		{
			base.RegisterHandlers(msgMgr);

			msgMgr.RegisterHandler(SysUtil.StringToHash("CloseBattleListMsg"), HandleCloseBattleListMsg);
			msgMgr.RegisterHandler(SysUtil.StringToHash("PvpMsg"), HandlePvpMsg);
			msgMgr.RegisterHandler(SysUtil.StringToHash("TopListMsg"), HandleTopListMsg);
			msgMgr.RegisterHandler(SysUtil.StringToHash("ShopMsg"), HandleShopMsg);
			msgMgr.RegisterHandler(SysUtil.StringToHash("PvpWithOtherMsg"), HandlePvpWithOtherMsg);
			msgMgr.RegisterHandler(SysUtil.StringToHash("ViewHerosMsg"), HandleViewHerosMsg);
			msgMgr.RegisterHandler(SysUtil.StringToHash("BattleListInfoMsg"), HandleBattleListInfoMsg);
			msgMgr.RegisterHandler(SysUtil.StringToHash("RefreshBattleListMsg"), HandleRefreshBattleListMsg);
		}

		internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
		{
			base.UnRegisterHandlers(msgMgr);

			msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseBattleListMsg"), HandleCloseBattleListMsg);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("PvpMsg"), HandlePvpMsg);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("TopListMsg"), HandleTopListMsg);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("ShopMsg"), HandleShopMsg);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("PvpWithOtherMsg"), HandlePvpWithOtherMsg);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("ViewHerosMsg"), HandleViewHerosMsg);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("BattleListInfoMsg"), HandleBattleListInfoMsg);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("RefreshBattleListMsg"), HandleRefreshBattleListMsg);
		}

		/// <summary>
		/// A refresh costs arenaRefreshMojo. A balance equal to the cost is enough, because only a
		/// smaller balance is sent to DealInsufficientMojo.
		/// </summary>
		private void HandleRefreshBattleListMsg(GUIMsg msg)
		{
			var dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			int refreshMojo = App.CurGame.ConfigManager.PbConf.globalConf.arenaRefreshMojo;
			if (dataSysUser.MainUser.mojo < refreshMojo)
			{
				ShopFrame.Instance.DealInsufficientMojo();
			}
			else
			{
				HttpPvpSender.SendFindPVPOpponentRequset();
			}
		}

		private void HandleBattleListInfoMsg(GUIMsg msg)
		{
			// The escape text "\\n" in the text is turned into real line breaks first. Then every
			// space is removed, including spaces between words.
			string desc = App.Multilanguage.GetMutiText("text_756").Replace("\\n", "\n");
			desc = desc.Replace(" ", string.Empty);
			string title = App.Multilanguage.GetMutiText("text_863");
			DescriptionDialogFrame.Instance.ShowDescriptionDialog(desc, title);
		}

		private void HandlePvpWithOtherMsg(GUIMsg msg)
		{
			var dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			// A player with 1 power or less cannot fight. Instead a dialog offers to buy or use
			// item 50000004, with its mojo price and owned count shown.
			if (dataSysUser.MainUser.power <= 1)
			{
				PBItemConf itemConf = App.CurGame.ConfigManager.GetItemConf(50000004);
				PBStoreConf storeConf = App.CurGame.ConfigManager.GetStoreItemConf(50000004);
				string title = App.Multilanguage.GetMutiText("text_516");
				title = title.Replace("{0}", itemConf.power.ToString());

				DataSysItem dataSysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
				DataSysUser dataSysUser_ = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
				DataSysShop dataSysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
				int mojoNum = dataSysShop.CalSingleShopItemMojo(50000004);
				string okTitle= App.Multilanguage.GetMutiText("text_452");
				string cancelTitle = App.Multilanguage.GetMutiText("text_453");
				// BuyStamina and UserItem are passed as the dialog's callbacks.
				UICommon.ShowCommonDlg(title, false, "icon_mojo", itemConf.icon, 
					mojoNum.ToString(), dataSysItem.GetItemCount(50000004).ToString(),
					okTitle, cancelTitle, string.Empty, null, BuyStamina, UserItem);
			}
			else
			{
				// The store frame is pushed before this frame is deactivated and the battle
				// begins.
				App.CurGame.GUIFrameMgr.PushStoreFrame();
				App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_LIST_FRAME, true);

				PvpWithOtherMsg msg_ = msg as PvpWithOtherMsg;
				// The opponent from the clicked list row is stored in the static PVP_DefMap before
				// the battle is entered.
				DataSysBattleList.PVP_DefMap = msg_.battleItem.pvpOpponent;
				// -1 is set before EnterBattle so that the arena battle starts without a
				// carried-over report id.
				Battle3DState.battleInstanceSpecicalEffect = -1;

				Battle3DState.EnterBattle(Battle3DState.EBattleType.eArena);
			}
		}

		/// <summary>
		/// The purchase is sent only when the balance is above the price and ShopFrame still allows
		/// at least one more buy of item 50000004.
		/// </summary>
		public void BuyStamina()
		{
			var dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			PBStoreConf storeConf = App.CurGame.ConfigManager.GetStoreItemConf(50000004);
			DataSysShop dataSysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
			int mojoNum = dataSysShop.CalSingleShopItemMojo(50000004);
			// A balance equal to mojoNum also goes to DealInsufficientMojo.
			if (dataSysUser.MainUser.mojo <= mojoNum)
			{
				ShopFrame.Instance.DealInsufficientMojo();
			}
			else
			{
				if (ShopFrame.Instance.GetMaxBuyNumber(50000004) <= 0)
				{
					UICommon.ShowToast("can not buy more today!!!");
				}
				else
				{
					// Requests one unit of item 50000004.
					HttpItemSender.SendBuyItemRequset(50000004, 0, 1);
				}
			}
		}

		/// <summary>
		/// Uses one owned item 50000004. A missing entry or a zero count only shows a toast. On
		/// success the item confirm frame is closed.
		/// </summary>
		public void UserItem()
		{
			var dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			PBViewItem item = dataSysUser.GetItem(50000004);
			if (item == null || item.count <= 0)
			{
				string title = App.Multilanguage.GetMutiText("text_655");
				UICommon.ShowToast(title);
			}
			else
			{
				HttpItemSender.SendPBItemUseMessage(item.id, 1);
				App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ITEM_CONFIRM_FRAME, false);
			}
		}

		private void HandleViewHerosMsg(GUIMsg msg)
		{
			ViewHerosMsg msg_ = msg as ViewHerosMsg;
			// The id of the clicked ranking row picks whose army layout is visited.
			Http_HeroManagemnet_Sender.VisitArmyLayout(msg_.topListItem.rankItem.id);
		}

		private void HandlePvpMsg(GUIMsg msg)
		{
			// Nothing happens if the state is already 0; otherwise the list is redrawn.
			if (m_eBattleListShowState == 0)
			{
				return;
			}
			m_eBattleListShowState = 0;
			Refresh();
		}

		private void HandleShopMsg(GUIMsg msg)
		{
			m_eBattleListShowState = 2;
			Refresh();
		}

		/// <summary>
		/// Unlike the other tabs, this does not call Refresh. It only requests the top ranking, and
		/// a repeated click on the open tab sends nothing.
		/// </summary>
		private void HandleTopListMsg(GUIMsg msg)
		{
			if (m_eBattleListShowState == (int)eBattleListShowState.eTopList)
			{
				return;
			}
			m_eBattleListShowState = (int)eBattleListShowState.eTopList;
			HttpPvpSender.SendGetPVPTopRankRequset();
		}

		private void HandleCloseBattleListMsg(GUIMsg msg)
		{
			Logger.Log("HandleCloseBattleListMsg");
			App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_LIST_FRAME);
			App.Sound.Play(AudioResources.bubble, false, false, 1f);
		}

		/// <summary>
		/// Opening the frame always starts on the PVP tab.
		/// </summary>
		public override void Active()
		{
			base.Active();
			m_eBattleListShowState = (int)eBattleListShowState.ePVP;
			Refresh();
		}

		public void RefreshBattleShopExchange()
		{
			CallWapperFunction("RefreshBuyBattleShopItem");
		}

		/// <summary>
		/// Cost display is updated first for every tab. After that, only the branch for the current
		/// m_eBattleListShowState runs; any other value leaves the lists as they are.
		/// </summary>
		public void Refresh()
		{
			//self side
			CallWapperFunction("SetCost");

			DataSysBattleList dataSysBattleList = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;
			if (m_eBattleListShowState == (int)eBattleListShowState.ePVP)
			{
				var dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
				// Without arena data the rank counts as 0.
				int selfGlobalRank = 0;
				if (dataSysUser.MainUser.arena != null)
				{
					selfGlobalRank = dataSysUser.MainUser.arena.rank;
				}

				CallWapperFunction("SetSelfInfo");
				
				CallWapperFunction("ClearBattleList");
				int rank = 0;
				// index is the zero-based position in the dictionary's enumeration order, so
				// the displayed order follows whatever order the keys come back in.
				foreach (long i in dataSysBattleList.battleUsers.Keys)
				{
					dataSysBattleList.battleUsers[i].index = rank;
					CallWapperFunction("AddBattleItem", dataSysBattleList.battleUsers[i]);
					rank++;
				}
				CallWapperFunction("ResetBattleItem");

				Transform trans = rootObject.transform.FindChild("Panel/Contents/PvpBoard");
				// The board scrolls only when m_battleOppIndex is 8. That gives destIndex 6 and an
				// offset of 130 * 6 = 780; any other index scrolls back to 0.
				int destIndex = 0;
				if (m_battleOppIndex == 8)
				{
					destIndex = m_battleOppIndex - 2;
				}
				if (destIndex < 0)
				{
					destIndex = 0;
				}
				SpringPanel.Begin(trans.gameObject, new Vector3(0, 130 * destIndex, 0), 10f);

				// On the first PVP refresh the current rank becomes the baseline, so no rank toast
				// appears then.
				if(m_battleListOldSelfRank == -1)
				{
					m_battleListOldSelfRank = selfGlobalRank;
				}
				// A smaller rank number means the player climbed. The rank is zero-based in
				// display: old 9 and new 4 shows 5 in the toast. The baseline is then moved and
				// any pending result toast is dropped.
				if(selfGlobalRank < m_battleListOldSelfRank)
				{
					string title = App.Multilanguage.GetMutiText("text_443");
					title = title.Replace("{0}", (selfGlobalRank + 1).ToString());
					title = title.Replace("{1}", m_loseUserId.ToString());
					UICommon.ShowToast(title);
					m_battleListOldSelfRank = selfGlobalRank;
					m_bNeedShowLostDialog = false;
				}
				else if(m_bNeedShowLostDialog)
				{
					if(m_bLose)
					{
						string title = App.Multilanguage.GetMutiText("text_611");
						title = title.Replace("{0}", m_loseUserId.ToString());
						UICommon.ShowToast(title);
					}
					else
					{
						string title = App.Multilanguage.GetMutiText("text_438");
						UICommon.ShowToast(title);
					}
					
					m_battleListOldSelfRank = selfGlobalRank;
					m_bNeedShowLostDialog = false;
				}
			}
			else if (m_eBattleListShowState == (int)eBattleListShowState.eTopList)
			{
				CallWapperFunction("ClearTopList");
				// Rows are added in the dictionary's key enumeration order. No index is assigned
				// here, unlike the PVP rows.
				foreach (long i in dataSysBattleList.topList.Keys)
				{
					CallWapperFunction("AddTopItem", dataSysBattleList.topList[i]);
				}
				CallWapperFunction("ResetTopItem");
			}
			else if (m_eBattleListShowState == (int)eBattleListShowState.eShop)
			{
				CallWapperFunction("InitShopItemList");
			}
		}
		
		/// <summary>
		/// Tab selector compared against eBattleListShowState values in Refresh. HandlePvpMsg and
		/// HandleShopMsg assign it the literals 0 and 2.
		/// </summary>
		public int m_eBattleListShowState;
		public int m_battleOppIndex;
		/// <summary>
		/// The rank seen at the last shown toast; -1 means no baseline yet.
		/// </summary>
		public int m_battleListOldSelfRank = -1;
		/// <summary>
		/// Read and cleared by Refresh. When true, the next PVP refresh shows one result toast.
		/// </summary>
		public bool m_bNeedShowLostDialog = false;
		public long m_loseUserId;
		public string m_strLoseUserName = string.Empty;
		public bool m_bLose = true;
		public int m_battleListOldLocalRank = -1;
		// The last arena fight: its result, the reputation it gave and the opponent's name.
		public bool selfWin;
		public bool isBattle;
		public int gettedReputation;
		public string targetName;
		// The player's own user id, from the own row of the list, and the arena shop item being
		// exchanged.
		public long selfUserId;
		public int arenaShopItemGid;
	}
}
