/*
 * Drives the pop-up action menu for the selected building in the town view. It lays out up to
 * eight buttons, fills in the name label, and routes button messages to other frames, server
 * requests and game-state changes. One of ShowNormalSelect, ShowConstructSelect, ShowProduceSelect
 * or ShowUpgradeSelect picks the button set: it hides every button, then places only the needed
 * ones in a centred row. Active fills the name label and clears the handled flag. Each message
 * handler checks and sets that flag, returns the building to its normal state, and then acts on
 * the server type of SelectedBuilding, so only one handler acts per activation. Selling and
 * speeding up go through the shared confirm dialog, whose confirm callback sends the HTTP request.
 */
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using System;
using UnityEngine;
namespace LittleEmpire2.GameLogic.UI
{
	/// <summary>
	/// Every child lookup in this class uses a path under Camera/Anchor/Panel/MenuPos of
	/// rootObject. The Set*Icon and Set*Text helpers skip a missing child, but HideAll and the
	/// Show* methods dereference the Transform directly, so renaming a child in the frame's
	/// hierarchy makes them throw.
	/// </summary>
	internal class BuildingMenuSelectFrame : GUIFrame
	{
		public static bool IsMenuShown;
		/// <summary>
		/// The constructor assigns this, so the field points at the most recently constructed menu
		/// frame.
		/// </summary>
		public static BuildingMenuSelectFrame Instance;
		/// <summary>
		/// Must be assigned before Active, any Show*Select method or any message handler runs. Only
		/// Active checks it for null; the others call GetComp on it directly.
		/// </summary>
		public LogicObj SelectedBuilding;
		/// <summary>
		/// Set by the first message handler that runs and cleared only in Active, so further button
		/// messages are ignored until the frame is activated again.
		/// </summary>
		private bool handled;
		/// <summary>
		/// Horizontal distance, in the panel's local units, between the centres of neighbouring
		/// buttons; the Show* layout formulas scale every offset by it.
		/// </summary>
		private int buttonSpacing = 146;
		public BuildingMenuSelectFrame(int frameId) : base(frameId)
		{
			BuildingMenuSelectFrame.Instance = this;
			this.dmj = false;
			this.dmk = false;
		}
		/// <summary>
		/// Hooks one handler per button message; each message name is turned into its numeric key
		/// with SysUtil.StringToHash, and UnRegisterHandlers must use the same names.
		/// </summary>
		internal override void RegisterHandlers(GUIMsgMgr msgMgr)
		{
			base.RegisterHandlers(msgMgr);
			msgMgr.RegisterHandler(SysUtil.StringToHash("SellBuildingMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSellBuildingMsg));
			msgMgr.RegisterHandler(SysUtil.StringToHash("TransformBuildingMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleTransformBuildingMsg));
			msgMgr.RegisterHandler(SysUtil.StringToHash("UpgradeBuildingMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleUpgradeBuildingMsg));
			msgMgr.RegisterHandler(SysUtil.StringToHash("SpeedupMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSpeedupMsg));
			msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingFeatureMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuildingFeatureMsg));
			msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingFeature2Msg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuildingFeature2Msg));
			msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingFeature3Msg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuildingFeature3Msg));
			msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingFeature4Msg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuildingFeature4Msg));
		}
		/// <summary>
		/// Builds new delegates for the same methods. C# delegates with the same target and method
		/// compare equal, so a removal that relies on delegate equality finds the entries added in
		/// RegisterHandlers.
		/// </summary>
		internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
		{
			base.UnRegisterHandlers(msgMgr);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("SellBuildingMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSellBuildingMsg));
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("TransformBuildingMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleTransformBuildingMsg));
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("UpgradeBuildingMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleUpgradeBuildingMsg));
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("SpeedupMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSpeedupMsg));
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingFeatureMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuildingFeatureMsg));
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingFeature2Msg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuildingFeature2Msg));
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingFeature3Msg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuildingFeature3Msg));
			msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingFeature4Msg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuildingFeature4Msg));
		}
		public override void Active()
		{
			// Cleared before base.Active so that a message raised while the frame activates is
			// already handled under the new activation.
			this.handled = false;
			base.Active();
			if (this.SelectedBuilding != null)
			{
				Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/NameLabel");
				UILabel component = transform.gameObject.GetComponent<UILabel>();
				// The building's data component is fetched by LogicObjCompID.Navi and cast with
				// as, so a building without that component gives null here and the next line
				// throws.
				SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
				PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(sampleBuildingDataComp.ServerBuilding.type);
				int type = sampleBuildingDataComp.ServerBuilding.type;
				// Only the building types listed here show a level suffix; every other type shows
				// its localized name alone.
				if (type == 10000002 || type == 10000003 || type == 10000004 || type == 10000011 || type == 10000013 || type == 10000008 || type == 10000010 || type == 10100003 || type == 10100004 || type == 10100013 || type == 10100016 || type == 10100009)
				{
					// Stored levels start at zero and the label adds one; for example, a stored
					// level of 2 shows as "Lv3". The level-gate toasts further down use the same
					// +1 when they print a required level.
					component.text = App.Multilanguage.GetMutiText(buildingConf.nameId) + "   Lv" + (sampleBuildingDataComp.ServerBuilding.level + 1).ToString();
				}
				else
				{
					component.text = App.Multilanguage.GetMutiText(buildingConf.nameId);
				}
			}
		}
		/// <summary>
		/// Returns true as soon as any fragment's count reaches the synthesisCount from its config
		/// entry. For example, a count of 10 against a synthesisCount of 10 returns true. With no
		/// fragments, the result is false.
		/// </summary>
		public bool NeedShowRedMarkEquipFragment()
		{
			DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
			foreach (var current in dataSysUser.MainUser.equipFragments)
			{
				PBEquipFragmentConf equipFragmentConf = App.CurGame.ConfigManager.GetEquipFragmentConf(current.gid);
				if (current.count >= equipFragmentConf.synthesisCount)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// The first check passes only when the custom reward timer has run out and today's custom
		/// uses are below maxDailyCount from tavern config entry 0. Otherwise the result falls back
		/// to whether the elite timer has run out.
		/// </summary>
		public bool NeedShowRedMarkRecruit()
		{
			if (DataSysHeroRecruit.RemainNextGetRewardCustomTime <= 0)
			{
				PBTavernConf tavernConf = App.CurGame.ConfigManager.GetTavernConf(0);
				if (DataSysHeroRecruit.ConsumeTimesCustom < tavernConf.maxDailyCount)
				{
					return true;
				}
			}
			// Reached when the custom branch fails, so an expired elite timer alone is enough for
			// a true result.
			return DataSysHeroRecruit.RemainNextGetRewardElitTime <= 0;
		}
		/// <summary>
		/// These four icon setters and the four text setters below only change an already-placed
		/// button. They do nothing when the child path is missing, and they do not change its
		/// visibility.
		/// </summary>
		private void SetFeatureIcon(string iconName)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature/Icon");
			if (transform != null)
			{
				transform.gameObject.GetComponent<UISprite>().spriteName = iconName;
			}
		}
		private void SetFeature2Icon(string iconName)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature2/Icon");
			if (transform != null)
			{
				transform.gameObject.GetComponent<UISprite>().spriteName = iconName;
			}
		}
		private void SetFeature3Icon(string iconName)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature3/Icon");
			if (transform != null)
			{
				transform.gameObject.GetComponent<UISprite>().spriteName = iconName;
			}
		}
		private void SetFeature4Icon(string iconName)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature4/Icon");
			if (transform != null)
			{
				transform.gameObject.GetComponent<UISprite>().spriteName = iconName;
			}
		}
		private void SetFeatureText(string text)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature/Label");
			if (transform != null)
			{
				transform.gameObject.GetComponent<UILabel>().text = text;
			}
		}
		private void SetFeature2Text(string text)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature2/Label");
			if (transform != null)
			{
				transform.gameObject.GetComponent<UILabel>().text = text;
			}
		}
		private void SetFeature3Text(string text)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature3/Label");
			if (transform != null)
			{
				transform.gameObject.GetComponent<UILabel>().text = text;
			}
		}
		private void SetFeature4Text(string text)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature4/Label");
			if (transform != null)
			{
				transform.gameObject.GetComponent<UILabel>().text = text;
			}
		}
		/// <summary>
		/// Deactivates all eight buttons, so each Show*Select method starts from an empty row and
		/// only re-enables what it needs. It does nothing when rootObject is null.
		/// </summary>
		private void HideAll()
		{
			if (this.rootObject != null)
			{
				Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonSellBuilding");
				transform.gameObject.SetActive(false);
				transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonSpeedup");
				transform.gameObject.SetActive(false);
				transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonTransform");
				transform.gameObject.SetActive(false);
				transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonUpgrade");
				transform.gameObject.SetActive(false);
				transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature");
				transform.gameObject.SetActive(false);
				transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature2");
				transform.gameObject.SetActive(false);
				transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature3");
				transform.gameObject.SetActive(false);
				transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature4");
				transform.gameObject.SetActive(false);
			}
		}
		/// <summary>
		/// index is 1-based and count is the number of buttons in the row; the formula centres the
		/// row on x = 0. For an odd count, x = (index − (count/2 + 0.5)) × spacing: with count 3,
		/// indexes 1, 2, 3 give −146, 0, 146, and count 1 gives 0. For an even count, integer
		/// division halves count and a half step is subtracted: with count 2, the positions are −73
		/// and 73; with count 4, they are −219, −73, 73 and 219.
		/// </summary>
		private void ShowUpgrade(int index, int count)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonUpgrade");
			Vector3 localPosition = transform.localPosition;
			if (count % 2 == 0)
			{
				// count / 2 is integer division here, which is exact for even counts; the odd
				// branch below uses float division instead.
				localPosition.x = (float)(index - count / 2) * (float)this.buttonSpacing - (float)this.buttonSpacing / 2f;
				transform.localPosition = localPosition;
			}
			else
			{
				localPosition.x = (float)(index - (count / 2f + 0.5f)) * (float)this.buttonSpacing;
				transform.localPosition = localPosition;
			}
			transform.gameObject.SetActive(true);
		}
		/// <summary>
		/// Uses the same centred-row formula as ShowUpgrade, applied to the sell button; only x is
		/// changed, so y and z keep their values from the hierarchy.
		/// </summary>
		private void ShowSell(int index, int count)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonSellBuilding");
			Vector3 localPosition = transform.localPosition;
			if (count % 2 == 0)
			{
				localPosition.x = (float)(index - count / 2) * (float)this.buttonSpacing - (float)this.buttonSpacing / 2f;
				transform.localPosition = localPosition;
			}
			else
			{
				localPosition.x = (float)(index - (count / 2f + 0.5f)) * (float)this.buttonSpacing;
				transform.localPosition = localPosition;
			}
			transform.gameObject.SetActive(true);
		}
		/// <summary>
		/// Same centred-row layout as ShowUpgrade, for the transform button.
		/// </summary>
		private void ShowTransform(int index, int count)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonTransform");
			Vector3 localPosition = transform.localPosition;
			if (count % 2 == 0)
			{
				localPosition.x = (float)(index - count / 2) * (float)this.buttonSpacing - (float)this.buttonSpacing / 2f;
				transform.localPosition = localPosition;
			}
			else
			{
				localPosition.x = (float)(index - (count / 2f + 0.5f)) * (float)this.buttonSpacing;
				transform.localPosition = localPosition;
			}
			transform.gameObject.SetActive(true);
		}
		/// <summary>
		/// Same centred-row layout as ShowUpgrade, for the speed-up button; the construct, produce
		/// and upgrade menus use it.
		/// </summary>
		private void ShowSpeedUp(int index, int count)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonSpeedup");
			Vector3 localPosition = transform.localPosition;
			if (count % 2 == 0)
			{
				localPosition.x = (float)(index - count / 2) * (float)this.buttonSpacing - (float)this.buttonSpacing / 2f;
				transform.localPosition = localPosition;
			}
			else
			{
				localPosition.x = (float)(index - (count / 2f + 0.5f)) * (float)this.buttonSpacing;
				transform.localPosition = localPosition;
			}
			transform.gameObject.SetActive(true);
		}
		/// <summary>
		/// Uses the ShowUpgrade layout, and also sets the Indicator child's visibility from
		/// showIndicator. Unlike the Set* helpers, it throws if the Indicator child is missing.
		/// </summary>
		private void ShowBuildingFeature(int index, int count, bool showIndicator = false)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature");
			Transform indicator = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature/Indicator");
			UISprite indicatorSprite = indicator.GetComponent<UISprite>();
			// Hidden through alpha rather than SetActive, so the indicator object stays active and
			// is only made transparent or opaque on every call.
			indicatorSprite.alpha = (showIndicator ? 1f : 0f);
			Vector3 localPosition = transform.localPosition;
			if (count % 2 == 0)
			{
				localPosition.x = (float)(index - count / 2) * (float)this.buttonSpacing - (float)this.buttonSpacing / 2f;
				transform.localPosition = localPosition;
			}
			else
			{
				localPosition.x = (float)(index - (count / 2f + 0.5f)) * (float)this.buttonSpacing;
				transform.localPosition = localPosition;
			}
			transform.gameObject.SetActive(true);
		}
		/// <summary>
		/// Copy of ShowBuildingFeature for the second feature button and its Indicator child.
		/// </summary>
		private void ShowBuildingFeature2(int index, int count, bool showIndicator = false)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature2");
			Transform indicator = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature2/Indicator");
			UISprite indicatorSprite = indicator.GetComponent<UISprite>();
			indicatorSprite.alpha = (showIndicator ? 1f : 0f);
			Vector3 localPosition = transform.localPosition;
			if (count % 2 == 0)
			{
				localPosition.x = (float)(index - count / 2) * (float)this.buttonSpacing - (float)this.buttonSpacing / 2f;
				transform.localPosition = localPosition;
			}
			else
			{
				localPosition.x = (float)(index - (count / 2f + 0.5f)) * (float)this.buttonSpacing;
				transform.localPosition = localPosition;
			}
			transform.gameObject.SetActive(true);
		}
		/// <summary>
		/// Copy of ShowBuildingFeature for the third feature button and its Indicator child.
		/// </summary>
		private void ShowBuildingFeature3(int index, int count, bool showIndicator = false)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature3");
			Transform indicator = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature3/Indicator");
			UISprite indicatorSprite = indicator.GetComponent<UISprite>();
			indicatorSprite.alpha = (showIndicator ? 1f : 0f);
			Vector3 localPosition = transform.localPosition;
			if (count % 2 == 0)
			{
				localPosition.x = (float)(index - count / 2) * (float)this.buttonSpacing - (float)this.buttonSpacing / 2f;
				transform.localPosition = localPosition;
			}
			else
			{
				localPosition.x = (float)(index - (count / 2f + 0.5f)) * (float)this.buttonSpacing;
				transform.localPosition = localPosition;
			}
			transform.gameObject.SetActive(true);
		}
		/// <summary>
		/// Copy of ShowBuildingFeature for the fourth feature button and its Indicator child.
		/// </summary>
		private void ShowBuildingFeature4(int index, int count, bool showIndicator = false)
		{
			Transform transform = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature4");
			Transform indicator = this.rootObject.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonFeature4/Indicator");
			UISprite indicatorSprite = indicator.GetComponent<UISprite>();
			indicatorSprite.alpha = (showIndicator ? 1f : 0f);
			Vector3 localPosition = transform.localPosition;
			if (count % 2 == 0)
			{
				localPosition.x = (float)(index - count / 2) * (float)this.buttonSpacing - (float)this.buttonSpacing / 2f;
				transform.localPosition = localPosition;
			}
			else
			{
				localPosition.x = (float)(index - (count / 2f + 0.5f)) * (float)this.buttonSpacing;
				transform.localPosition = localPosition;
			}
			transform.gameObject.SetActive(true);
		}
		/// <summary>
		/// Menu for an idle building: picks the buttons by server type and passes each one its slot
		/// and the row size. The icon and label are set after the button is shown, so the order of
		/// those two calls does not matter.
		/// </summary>
		public void ShowNormalSelect()
		{
			this.HideAll();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			bool isMaxLevel = false;
			// There is no upgrade entry for the next level when the building is at its top level.
			// In that case isMaxLevel is set, Upgrade is left out, and every other button moves one slot
			// left with count reduced by one.
			PBBuildingUpgradeConf buildingUpgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(sampleBuildingDataComp.ServerBuilding.type, sampleBuildingDataComp.ServerBuilding.level + 1);
			if (buildingUpgradeConf == null)
			{
				isMaxLevel = true;
			}
			// This type gets a single centred feature button (index 1 of 1, x = 0).
			if (sampleBuildingDataComp.ServerBuilding.type == 10000001)
			{
				this.ShowBuildingFeature(1, 1, false);
				this.SetFeatureIcon("icon_allsoldier");
				this.SetFeatureText(App.Multilanguage.GetMutiText("text_564"));
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000002)
			{
				if (!isMaxLevel)
				{
					this.ShowUpgrade(1, 3);
					this.ShowSell(2, 3);
					this.ShowBuildingFeature(3, 3, false);
					this.SetFeatureIcon("icon_info");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
				}
				else
				{
					this.ShowSell(1, 2);
					this.ShowBuildingFeature(2, 2, false);
					this.SetFeatureIcon("icon_info");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
				}
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000003)
			{
				if (!isMaxLevel)
				{
					this.ShowUpgrade(1, 3);
					this.ShowSell(2, 3);
					this.ShowBuildingFeature(3, 3, false);
					this.SetFeatureIcon("icon_info");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
				}
				else
				{
					this.ShowSell(1, 2);
					this.ShowBuildingFeature(2, 2, false);
					this.SetFeatureIcon("icon_info");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
				}
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000004)
			{
				// This type has no feature button: Upgrade and Sell share a row of two, or Sell
				// sits alone at x = 0 once the top level is reached.
				if (!isMaxLevel)
				{
					this.ShowUpgrade(1, 2);
					this.ShowSell(2, 2);
				}
				else
				{
					this.ShowSell(1, 1);
				}
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000005)
			{
				this.ShowBuildingFeature(1, 3, false);
				this.SetFeatureIcon("icon_equipup");
				this.SetFeatureText(App.Multilanguage.GetMutiText("text_535"));
				this.ShowBuildingFeature2(2, 3, false);
				this.SetFeature2Icon("icon_item_27");
				this.SetFeature2Text(App.Multilanguage.GetMutiText("text_348"));
				this.ShowBuildingFeature3(3, 3, false);
				this.SetFeature3Icon("icon_equipfragment");
				this.SetFeature3Text(App.Multilanguage.GetMutiText("text_1027"));
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000006)
			{
				// The indicator dot on this button depends on IndicatorManager's flag for the
				// building class and slot 0.
				bool buildingButtonFlag = App.CurGame.IndicatorManager.GetBuildingButtonFlag(GlobalType.HeroTavern, 0);
				this.ShowBuildingFeature(1, 1, buildingButtonFlag);
				this.SetFeatureIcon("icon_item_26");
				this.SetFeatureText(App.Multilanguage.GetMutiText("text_565"));
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000011)
			{
				if (!isMaxLevel)
				{
					this.ShowUpgrade(1, 4);
					this.ShowSell(2, 4);
					this.ShowBuildingFeature(3, 4, false);
					this.SetFeatureIcon("icon_info");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
					// Only the fourth button of a full row queries its indicator flag; the
					// max-level layout below passes false for the same button.
					bool soldierUpFlag = App.CurGame.IndicatorManager.GetBuildingButtonFlag(GlobalType.TrainingInstitute, 3);
					this.ShowBuildingFeature2(4, 4, soldierUpFlag);
					this.SetFeature2Icon("icon_soldierup");
					this.SetFeature2Text(App.Multilanguage.GetMutiText("text_568"));
				}
				else
				{
					this.ShowSell(1, 3);
					this.ShowBuildingFeature(2, 3, false);
					this.SetFeatureIcon("icon_info");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
					this.ShowBuildingFeature2(3, 3, false);
					this.SetFeature2Icon("icon_soldierup");
					this.SetFeature2Text(App.Multilanguage.GetMutiText("text_568"));
				}
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000013)
			{
				if (!isMaxLevel)
				{
					this.ShowUpgrade(1, 4);
					this.ShowSell(2, 4);
					this.ShowBuildingFeature(3, 4, false);
					this.SetFeatureIcon("icon_info");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
					bool soldierUpFlag = App.CurGame.IndicatorManager.GetBuildingButtonFlag(GlobalType.Knowledgetrees, 3);
					this.ShowBuildingFeature2(4, 4, soldierUpFlag);
					this.SetFeature2Icon("icon_soldierup");
					this.SetFeature2Text(App.Multilanguage.GetMutiText("text_568"));
				}
				else
				{
					this.ShowSell(1, 3);
					this.ShowBuildingFeature(2, 3, false);
					this.SetFeatureIcon("icon_info");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
					this.ShowBuildingFeature2(3, 3, false);
					this.SetFeature2Icon("icon_soldierup");
					this.SetFeature2Text(App.Multilanguage.GetMutiText("text_568"));
				}
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000014)
			{
				this.ShowBuildingFeature(1, 4, false);
				this.SetFeatureIcon("icon_herosacrifice");
				this.SetFeatureText(App.Multilanguage.GetMutiText("text_563"));
				this.ShowBuildingFeature2(2, 4, false);
				this.SetFeature2Icon("icon_mysteriousshop");
				this.SetFeature2Text(App.Multilanguage.GetMutiText("text_400"));
				// Two of the four buttons here read indicator flags, from slots 2 and 3 of the
				// same building class.
				bool allHeroFlag = App.CurGame.IndicatorManager.GetBuildingButtonFlag(GlobalType.HeroAltar, 2);
				this.ShowBuildingFeature3(3, 4, allHeroFlag);
				this.SetFeature3Icon("icon_allhero");
				this.SetFeature3Text(App.Multilanguage.GetMutiText("text_562"));
				bool soulFlag = App.CurGame.IndicatorManager.GetBuildingButtonFlag(GlobalType.HeroAltar, 3);
				this.ShowBuildingFeature4(4, 4, soulFlag);
				this.SetFeature4Icon("icon_soul");
				this.SetFeature4Text(App.Multilanguage.GetMutiText("text_135"));
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000015)
			{
				this.ShowBuildingFeature(1, 4, false);
				this.SetFeatureIcon("icon_item_14");
				this.SetFeatureText(App.Multilanguage.GetMutiText("text_324"));
				this.ShowBuildingFeature2(2, 4, false);
				this.SetFeature2Icon("icon_gemreback");
				this.SetFeature2Text(App.Multilanguage.GetMutiText("text_1029"));
				this.ShowBuildingFeature3(3, 4, false);
				this.SetFeature3Icon("icon_gemshop");
				this.SetFeature3Text(App.Multilanguage.GetMutiText("text_1031"));
				this.ShowBuildingFeature4(4, 4, false);
				this.SetFeature4Icon("icon_gemfragment");
				this.SetFeature4Text(App.Multilanguage.GetMutiText("text_1094"));
			}
			else if (sampleBuildingDataComp.ServerBuilding.type != 10000016)
			{
				if (sampleBuildingDataComp.ServerBuilding.type == 10000008)
				{
					if (!isMaxLevel)
					{
						this.ShowUpgrade(1, 4);
						this.ShowSell(2, 4);
						this.ShowBuildingFeature(3, 4, false);
						this.SetFeatureIcon("icon_info");
						this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
						this.ShowBuildingFeature2(4, 4, false);
						this.SetFeature2Icon("icon_population");
						this.SetFeature2Text(App.Multilanguage.GetMutiText("text_566"));
					}
					else
					{
						this.ShowSell(1, 3);
						this.ShowBuildingFeature(2, 3, false);
						this.SetFeatureIcon("icon_info");
						this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
						this.ShowBuildingFeature2(3, 3, false);
						this.SetFeature2Icon("icon_population");
						this.SetFeature2Text(App.Multilanguage.GetMutiText("text_566"));
					}
				}
				else if (sampleBuildingDataComp.ServerBuilding.type == 10000010)
				{
					if (!isMaxLevel)
					{
						this.ShowUpgrade(1, 4);
						this.ShowSell(2, 4);
						this.ShowBuildingFeature(3, 4, false);
						this.SetFeatureIcon("icon_info");
						this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
						this.ShowBuildingFeature2(4, 4, false);
						this.SetFeature2Icon("icon_population");
						this.SetFeature2Text(App.Multilanguage.GetMutiText("text_566"));
					}
					else
					{
						this.ShowSell(1, 3);
						this.ShowBuildingFeature(2, 3, false);
						this.SetFeatureIcon("icon_info");
						this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
						this.ShowBuildingFeature2(3, 3, false);
						this.SetFeature2Icon("icon_population");
						this.SetFeature2Text(App.Multilanguage.GetMutiText("text_566"));
					}
				}
				else if (sampleBuildingDataComp.ServerBuilding.type == 10000017)
				{
					this.ShowBuildingFeature(1, 4, false);
					this.SetFeatureIcon("icon_loot");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_618"));
					this.ShowBuildingFeature2(2, 4, false);
					this.SetFeature2Icon("icon_item_29");
					this.SetFeature2Text(App.Multilanguage.GetMutiText("text_341"));
					this.ShowBuildingFeature3(3, 4, false);
					this.SetFeature3Icon("icon_artifactcompose");
					this.SetFeature3Text(App.Multilanguage.GetMutiText("text_912"));
					this.ShowBuildingFeature4(4, 4, false);
					this.SetFeature4Icon("icon_baseartifact");
					this.SetFeature4Text(App.Multilanguage.GetMutiText("text_1093"));
				}
				else if (sampleBuildingDataComp.ServerBuilding.type == 10000018)
				{
					// The same local is reused for slot 0 and then slot 1, so each feature button
					// gets its own flag.
					bool buildingButtonFlag = App.CurGame.IndicatorManager.GetBuildingButtonFlag(GlobalType.ExpeditionCamp, 0);
					this.ShowBuildingFeature(1, 2, buildingButtonFlag);
					this.SetFeatureIcon("icon_item_38");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_739"));
					buildingButtonFlag = App.CurGame.IndicatorManager.GetBuildingButtonFlag(GlobalType.ExpeditionCamp, 1);
					this.ShowBuildingFeature2(2, 2, buildingButtonFlag);
					this.SetFeature2Icon("icon_item_39");
					this.SetFeature2Text(App.Multilanguage.GetMutiText("text_882"));
				}
				else if (sampleBuildingDataComp.ServerBuilding.type == 10000019)
				{
					this.ShowBuildingFeature(1, 2, false);
					this.SetFeatureIcon("icon_honorshop");
					this.SetFeatureText(App.Multilanguage.GetMutiText("text_449"));
					this.ShowBuildingFeature2(2, 2, false);
					this.SetFeature2Icon("icon_tobattle");
					this.SetFeature2Text(App.Multilanguage.GetMutiText("text_447"));
				}
				else if (GlobalTypeExtension.IsDecoBuilding((GlobalType)sampleBuildingDataComp.ServerBuilding.type))
				{
					if (!isMaxLevel)
					{
						this.ShowUpgrade(1, 3);
						this.ShowSell(2, 3);
						this.ShowBuildingFeature(3, 3, false);
						this.SetFeatureIcon("icon_info");
						this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
					}
					else
					{
						this.ShowSell(1, 2);
						this.ShowBuildingFeature(2, 2, false);
						this.SetFeatureIcon("icon_info");
						this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
					}
				}
			}
		}
		/// <summary>
		/// Menu for a building under construction: only speed-up, centred.
		/// </summary>
		public void ShowConstructSelect()
		{
			this.HideAll();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			this.ShowSpeedUp(1, 1);
		}
		/// <summary>
		/// Menu while a building is producing. The four listed types also get the info button in a
		/// row of two; the rest get a centred speed-up.
		/// </summary>
		public void ShowProduceSelect()
		{
			this.HideAll();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			if (sampleBuildingDataComp.ServerBuilding.type == 10000011 || sampleBuildingDataComp.ServerBuilding.type == 10000013 || sampleBuildingDataComp.ServerBuilding.type == 10000008 || sampleBuildingDataComp.ServerBuilding.type == 10000010)
			{
				this.ShowSpeedUp(1, 2);
				this.ShowBuildingFeature(2, 2, false);
				this.SetFeatureIcon("icon_info");
				this.SetFeatureText(App.Multilanguage.GetMutiText("text_755"));
			}
			else
			{
				this.ShowSpeedUp(1, 1);
			}
		}
		/// <summary>
		/// Menu while a building is upgrading: only speed-up, centred.
		/// </summary>
		public void ShowUpgradeSelect()
		{
			this.HideAll();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			this.ShowSpeedUp(1, 1);
		}
		/// <summary>
		/// Puts the building back into SAMPLE_BUILDING_NORMAL and clears the selection in the
		/// building operation manager. The handlers call this before acting and still read
		/// SelectedBuilding afterwards.
		/// </summary>
		private void SetUnSelected()
		{
			this.SelectedBuilding.StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_NORMAL);
			((BuildingOperationMgr)App.CurGame.LogicSceneMgr.OperationMgr).SelectBuilding(null);
		}
		/// <summary>
		/// Asks for confirmation before selling, showing the building name and its sell price.
		/// Accounts below the rookie-protection level get a toast instead and no dialog.
		/// </summary>
		private void HandleSellBuildingMsg(GUIMsg msg)
		{
			if (this.handled)
			{
				return;
			}
			this.handled = true;
			DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
			int rookieProtectEndLevel = App.CurGame.ConfigManager.PbConf.globalConf.rookieProtectEndLevel;
			// Runs before the level check, so the building is deselected even when selling is
			// refused.
			this.SetUnSelected();
			// Example: with rookieProtectEndLevel at 10, a user whose level is 9 gets the text_953
			// toast and returns here.
			if (dataSysUser.MainUser.level < rookieProtectEndLevel)
			{
				string mutiText = App.Multilanguage.GetMutiText("text_953");
				UICommon.ShowToast(mutiText);
				return;
			}
			BuildingSellInfoFrame buildingSellInfoFrame = (BuildingSellInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BUILDING_SELL_INFO_FRAME);
			string dialogText = App.Multilanguage.GetMutiText("text_522");
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(sampleBuildingDataComp.ServerBuilding.type);
			string buildingName = App.Multilanguage.GetMutiText(buildingConf.nameId);
			// The localized template must contain "{0}" for the name and "{1}" for the price;
			// Replace leaves the text unchanged when a placeholder is missing.
			dialogText = dialogText.Replace("{0}", buildingName);
			// upgradeConf is indexed by the stored level: a building at stored level 0 shows the
			// sellGold from upgradeConf[0]. Throws if the list is shorter than level + 1.
			string sellGold = buildingConf.upgradeConf[sampleBuildingDataComp.ServerBuilding.level].sellGold.ToString();
			dialogText = dialogText.Replace("{1}", sellGold);
			// Adds Sell to the dialog's confirm event; the dialog fields are set before the frame
			// is activated so the dialog is filled when it appears.
			CommonDialogFrame.m_Instance.OnDialogConfirm += new DialogEventHandler(this.Sell);
			CommonDialogFrame.m_Instance.m_ConfirmDialogStr = dialogText;
			CommonDialogFrame.m_Instance.cancelBtnShowed = true;
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
		}
		/// <summary>
		/// Dialog callback: a false argument does nothing. On true, it resets the building state
		/// and sends the sell request for SelectedBuilding.
		/// </summary>
		public void Sell(bool confirmed)
		{
			if (confirmed)
			{
				this.SelectedBuilding.StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_NORMAL);
				Http_Building_Sender.SellBuildingRequest(this.SelectedBuilding);
			}
		}
		/// <summary>
		/// Starts moving the building. The current game state is cast to BuildingState, which
		/// throws if the game is in any other state, and the camera is switched through its
		/// NormalCamAI.
		/// </summary>
		private void HandleTransformBuildingMsg(GUIMsg msg)
		{
			if (this.handled)
			{
				return;
			}
			this.handled = true;
			this.SetUnSelected();
			((BuildingState)App.CurGame.GameStateMgr.CurrentState).ToTranslateOperation(this.SelectedBuilding);
			NormalCamAI normalCamAI = (NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI;
			normalCamAI.ChangeView();
		}
		/// <summary>
		/// Opens the upgrade info frame for the selected building. The frame receives the target
		/// and a data object holding the type and current stored level before it is activated, so
		/// it has both when it opens.
		/// </summary>
		private void HandleUpgradeBuildingMsg(GUIMsg msg)
		{
			Logger.Log("HandleUpgradeBuildingMsgHandleUpgradeBuildingMsg");
			if (this.handled)
			{
				return;
			}
			this.handled = true;
			this.SetUnSelected();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
			PBBuildingUpgradeConf buildingUpgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(sampleBuildingDataComp.ServerBuilding.type, sampleBuildingDataComp.ServerBuilding.level + 1);
			BuildingUpgradeInfoFrame buildingUpgradeInfoFrame = (BuildingUpgradeInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BUILDING_UPGRADE_INFO_FRAME);
			BuildingUpgradeInfoData upgradeInfo = new BuildingUpgradeInfoData();
			upgradeInfo.BuildingID = sampleBuildingDataComp.ServerBuilding.type;
			upgradeInfo.level = sampleBuildingDataComp.ServerBuilding.level;
			buildingUpgradeInfoFrame.TargetBuilding = this.SelectedBuilding;
			buildingUpgradeInfoFrame.mData = upgradeInfo;
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.BUILDING_UPGRADE_INFO_FRAME);
		}
		/// <summary>
		/// Prices the speed-up in mojo from the remaining time and asks for confirmation. If the
		/// user holds fewer mojo than the cost, the shop's insufficient-mojo flow runs instead.
		/// </summary>
		private void HandleSpeedupMsg(GUIMsg msg)
		{
			if (this.handled)
			{
				return;
			}
			this.handled = true;
			this.SetUnSelected();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			float rawCost = 0f;
			// timeLeft is divided by 3600, giving hours as a float; for example, 21600 gives 6.
			float hoursLeft = (float)sampleBuildingDataComp.ServerBuilding.timeLeft / 3600f;
			// Piecewise linear price by hours left. Example: 6 hours falls in the 2–12 band,
			// giving 3×6+3 = 21. 30 hours falls in the last band, giving 30+19 = 49.
			if (hoursLeft < 0.5)
			{
				rawCost = 6f * hoursLeft;
			}
			else if (hoursLeft <= 2f)
			{
				rawCost = 4f * hoursLeft + 1f;
			}
			else if (hoursLeft <= 12f)
			{
				rawCost = 3f * hoursLeft + 3f;
			}
			else if (hoursLeft <= 24f)
			{
				rawCost = 2f * hoursLeft + 15f;
			}
			else if (hoursLeft > 24f)
			{
				rawCost = hoursLeft + 19f;
			}
			// Adding one and then truncating charges at least 1 even when no time is left. For
			// example, 90 minutes gives h = 1.5, rawCost = 7 and a cost of 8; 0 seconds gives a cost
			// of 1.
			int cost = (int)(rawCost + 1f);
			DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
			// Compared with the cost after the +1, so 6 hours needs at least 22 mojo.
			if (dataSysUser.MainUser.mojo < cost)
			{
				ShopFrame.Instance.DealInsufficientMojo();
				return;
			}
			string mutiText = App.Multilanguage.GetMutiText("text_613");
			// The cost goes into the text_613 template at "{0}".
			mutiText = mutiText.Replace("{0}", cost.ToString());
			// Adds SpeedUp to the dialog's confirm event; the text and cancel button are set
			// before the dialog frame is activated.
			CommonDialogFrame.m_Instance.OnDialogConfirm += new DialogEventHandler(this.SpeedUp);
			CommonDialogFrame.m_Instance.cancelBtnShowed = true;
			CommonDialogFrame.m_Instance.m_ConfirmDialogStr = mutiText;
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
		}
		/// <summary>
		/// Dialog callback, acting only on confirm. It plays the finish sound, sends the speed-up
		/// request, then raises a harvest event for each production whose productionType is 1.
		/// </summary>
		public void SpeedUp(bool confirmed)
		{
			if (confirmed)
			{
				App.Sound.Play(AudioResources.training_finished, false, false, 1f);
				Http_Building_Sender.SpeedUpBuildingRequest(this.SelectedBuilding);
				SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
				// These events are raised right after the request is sent, without waiting for its
				// reply, using the counts held in the building's local server data.
				foreach (var current in sampleBuildingDataComp.ServerBuilding.productions)
				{
					if (current.productionType == 1)
					{
						HarvestSoldierEvent harvestSoldierEvent = new HarvestSoldierEvent(current.production, current.productionCount, sampleBuildingDataComp.ServerBuilding.key);
						// Marked as already played because the sound was started above, so it is
						// not played a second time for this harvest.
						harvestSoldierEvent.buildingSoundPlayed = true;
						App.CurGame.EventMgr.SendEvent(harvestSoldierEvent);
					}
				}
			}
		}
		/// <summary>
		/// Level gate for a feature button. menuIndex 0–3 matches feature buttons 1–4. Returns true
		/// when there is no building config or no limit at that index.
		/// </summary>
		private bool HandleBuildingFunctionAvailability(int buildingType, int menuIndex)
		{
			DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
			bool result = true;
			PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(buildingType);
			if (buildingConf != null)
			{
				// Both lists must reach menuIndex. Example: menuLevelLimit [0, 5], user level 3,
				// menuIndex 1: 3 < 5, so the toast text menuLevelToast[1] is shown and false is
				// returned.
				if (menuIndex < buildingConf.menuLevelLimit.Count && menuIndex < buildingConf.menuLevelToast.Count && dataSysUser.MainUser.level < buildingConf.menuLevelLimit[menuIndex])
				{
					UICommon.ShowToast(App.Multilanguage.GetMutiText(buildingConf.menuLevelToast[menuIndex]));
					result = false;
				}
			}
			return result;
		}
		/// <summary>
		/// First feature button: after the level gate for slot 0, it opens the frame that matches
		/// the building type, the info frame, or a level toast.
		/// </summary>
		private void HandleBuildingFeatureMsg(GUIMsg msg)
		{
			if (this.handled)
			{
				return;
			}
			this.handled = true;
			this.SetUnSelected();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			if (!this.HandleBuildingFunctionAvailability(sampleBuildingDataComp.ServerBuilding.type, 0))
			{
				return;
			}
			// Sets the castle frame's window type before activating it, so the frame opens on that
			// window.
			if (sampleBuildingDataComp.ServerBuilding.type == 10000001)
			{
				CastleFrame.Instance.m_currWindowType = 1;
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.CASTLE_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000002)
			{
				this.ShowInfo();
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000003)
			{
				this.ShowInfo();
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000016)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARENA_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000005)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_UPGRADE_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000006)
			{
				// Hides the IndicatorButton under the first building of this type in the scene,
				// which is not necessarily the selected one, before opening the frame.
				LogicObj firstBuildingByType = App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000006);
				IndicatorButton componentInChildren = firstBuildingByType.GameObj.transform.GetComponentInChildren<IndicatorButton>();
				if (componentInChildren != null)
				{
					componentInChildren.gameObject.SetActive(false);
				}
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.BISTRO_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000014)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_ALTAR_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000015)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.GEM_MAN_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000008 || sampleBuildingDataComp.ServerBuilding.type == 10000010)
			{
				this.ShowInfo();
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000011 || sampleBuildingDataComp.ServerBuilding.type == 10000013)
			{
				this.ShowInfo();
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000018)
			{
				// m_Type 1 is set on the adventure frame before activation; the second feature of
				// the same building sets 2.
				EventAdventureFrame eventAdventureFrame = (EventAdventureFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EVENT_ADVENTURE_FRAME);
				eventAdventureFrame.m_Type = 1;
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.EVENT_ADVENTURE_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000019)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARENA_SHOP_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000017)
			{
				DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
				int grabOpenLevel = App.CurGame.ConfigManager.PbConf.globalConf.grabOpenLevel;
				// Opens the loot frame at or above grabOpenLevel; below it, the toast shows
				// grabOpenLevel + 1, which matches the +1 used in the level label.
				if (dataSysUser.MainUser.level >= grabOpenLevel)
				{
					App.CurGame.GUIFrameMgr.Active(GUIFrameID.LOOT_FRAME);
				}
				else
				{
					string mutiText = App.Multilanguage.GetMutiText("text_724");
					mutiText = mutiText.Replace("{0}", (grabOpenLevel + 1).ToString());
					UICommon.ShowToast(mutiText);
				}
			}
			else if (GlobalTypeExtension.IsDecoBuilding((GlobalType)sampleBuildingDataComp.ServerBuilding.type))
			{
				this.ShowInfo();
			}
		}
		/// <summary>
		/// Shared info view: hands the selected building to the info frame and then activates it.
		/// The Feature handlers route several unrelated types here.
		/// </summary>
		private void ShowInfo()
		{
			DecoBuildingInfoFrame decoBuildingInfoFrame = (DecoBuildingInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.DECO_BUILDING_INFO_FRAME);
			decoBuildingInfoFrame.building = this.SelectedBuilding;
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.DECO_BUILDING_INFO_FRAME);
		}
		/// <summary>
		/// Second feature button, gated on slot 1, then dispatched by building type.
		/// </summary>
		private void HandleBuildingFeature2Msg(GUIMsg msg)
		{
			if (this.handled)
			{
				return;
			}
			this.handled = true;
			this.SetUnSelected();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			if (!this.HandleBuildingFunctionAvailability(sampleBuildingDataComp.ServerBuilding.type, 1))
			{
				return;
			}
			if (sampleBuildingDataComp.ServerBuilding.type == 10000005)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000014)
			{
				// The static shop mode is set before the shop is shown. The third feature of
				// another building sets it to true, so each path must set it before showing the
				// shop.
				MysteryShopFrame.IsGemShop = false;
				MysteryShopFrame.Instance.ShowMysteryShopFrame();
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000015)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.GEM_DECOMPOSE_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000008 || sampleBuildingDataComp.ServerBuilding.type == 10000010)
			{
				// The recruitment frame and the recruitment data system both receive the selected
				// building before the frame is activated.
				SoldierRecruitmentFrame soldierRecruitmentFrame = (SoldierRecruitmentFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
				soldierRecruitmentFrame.LogicObj = this.SelectedBuilding;
				DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
				dataSysSoldierRecruitment.SelectedBuildingId = this.SelectedBuilding.ServerID;
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000011 || sampleBuildingDataComp.ServerBuilding.type == 10000013)
			{
				SoldierUpgradeFrame soldierUpgradeFrame = (SoldierUpgradeFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.SOLDIER_UPGRADE_FRAME);
				soldierUpgradeFrame.LogicObj = this.SelectedBuilding;
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.SOLDIER_UPGRADE_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000019)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_LIST_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000017)
			{
				ArtifactFrame artifactFrame = (ArtifactFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_FRAME);
				// Set before activation so the artifact frame has the flag when it opens.
				artifactFrame.isCloseToTown = true;
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000018)
			{
				DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
				// Opens the adventure frame with m_Type 2 only at or above raidInstanceLevel.
				// Below it, the toast formats the level + 1 into text_974 through string.Format,
				// so that template uses {0}.
				if (dataSysUser.MainUser.level >= App.CurGame.ConfigManager.PbConf.globalConf.raidInstanceLevel)
				{
					EventAdventureFrame eventAdventureFrame = (EventAdventureFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EVENT_ADVENTURE_FRAME);
					eventAdventureFrame.m_Type = 2;
					App.CurGame.GUIFrameMgr.Active(GUIFrameID.EVENT_ADVENTURE_FRAME);
				}
				else
				{
					UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_974"), App.CurGame.ConfigManager.PbConf.globalConf.raidInstanceLevel + 1));
				}
			}
		}
		/// <summary>
		/// Third feature button, gated on slot 2, then dispatched by building type.
		/// </summary>
		private void HandleBuildingFeature3Msg(GUIMsg msg)
		{
			if (this.handled)
			{
				return;
			}
			this.handled = true;
			this.SetUnSelected();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			if (!this.HandleBuildingFunctionAvailability(sampleBuildingDataComp.ServerBuilding.type, 2))
			{
				return;
			}
			if (sampleBuildingDataComp.ServerBuilding.type == 10000005)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_DECOMPOSE2_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000017)
			{
				DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
				int grabOpenLevel = App.CurGame.ConfigManager.PbConf.globalConf.grabOpenLevel;
				if (dataSysUser.MainUser.level >= grabOpenLevel)
				{
					// Sets a fixed artifact id on the synthesis wrapper only while a newbie guide
					// is running, before the frame opens.
					if (App.CurGame.NewbieGuideManager.CurrentGuide != null)
					{
						ArtifactSynthesisFrameWrapper.ArtifactID = 31100010;
					}
					App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME);
				}
				else
				{
					string mutiText = App.Multilanguage.GetMutiText("text_724");
					mutiText = mutiText.Replace("{0}", (grabOpenLevel + 1).ToString());
					UICommon.ShowToast(mutiText);
				}
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000014)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_LIST_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000015)
			{
				MysteryShopFrame.IsGemShop = true;
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.MYSTERY_SHOP_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000018)
			{
				DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
				// Below eliteInstanceOpenLevel, shows a toast with the level + 1. Otherwise it
				// leaves the town through the SWITCH state.
				if (dataSysUser.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceOpenLevel)
				{
					UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_1018"), App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceOpenLevel + 1));
				}
				else
				{
					// The switch parameters name the scene to load, the state to enter after the
					// switch, that state's parameters in Elite mode, and the fan transition style.
					SwitchingStateParam switchingStateParam = new SwitchingStateParam();
					switchingStateParam.m_scene = "InstanceChapterSelectScene";
					switchingStateParam.m_state = GameStateID.ADVENTURE_CHAPTER;
					switchingStateParam.m_NextStateParams = new AdventureChapterStateParam(0, false, -1, AdventureChapterState.AdventureMode.Elite);
					switchingStateParam.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
					App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, switchingStateParam);
				}
			}
		}
		/// <summary>
		/// Fourth feature button, gated on slot 3. Only three building types open a frame here; any
		/// other type does nothing after the building is deselected.
		/// </summary>
		private void HandleBuildingFeature4Msg(GUIMsg msg)
		{
			if (this.handled)
			{
				return;
			}
			this.handled = true;
			this.SetUnSelected();
			SampleBuildingDataComp sampleBuildingDataComp = this.SelectedBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
			if (!this.HandleBuildingFunctionAvailability(sampleBuildingDataComp.ServerBuilding.type, 3))
			{
				return;
			}
			if (sampleBuildingDataComp.ServerBuilding.type == 10000014)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_SOUL_LIST_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000015)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_FRAGMENT_FRAME);
			}
			else if (sampleBuildingDataComp.ServerBuilding.type == 10000017)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_MATERIAL_FRAME);
			}
		}
	}
}
