/*
 * Runs a panel that walks the player through the chain of gems and fragments needed to obtain a
 * selected gem, then inlay it. A stack of gids and a dictionary of icon objects stay in step.
 * Pushing adds an icon, popping destroys one, and choosing an icon pops back down to it. Each
 * change calls RefreshUI for the top gid, which shows either the instance levels that drop it or
 * its synthesis materials and cost, and sets canSyn. SynGem then sends a synthesis request, and
 * OnSynthesisSuccess pops the finished item. A static cache lets the chain survive the panel
 * closing and be rebuilt by InitMainGem.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using UnityEngine;

public class GemAcquireStatckWrapper : MonoBehaviour
{
	public GameObject SynthesisButton;

	public GameObject InlayButton;

	public GemItemFrame gemItemFrame;

	public UIScrollView ScrollView;

	public UIGrid Grid;

	public GameObject ItemObj;

	public UILabel CenterShowTextLable;

	public UILabel GoldCost;

	public GameObject NomarSynText;

	private int scrollResetCountdown;

	public GameObject StackParent;

	public GameObject StackItem;

	public GameObject GemSynPanel;

	public GameObject InstancePanel;

	/// <summary>
	/// Horizontal distance, in local units, between neighbouring stack icons.
	/// </summary>
	private int StackWidth = 110;

	/// <summary>
	/// Static, so it outlives this component. CacheGidStack fills it in reverse so that
	/// RestoreStack pushes the gids back in their first order.
	/// </summary>
	public static Stack<int> CachedGidStack = new Stack<int>();

	public GameObject GemSynItem;

	public GameObject GemsCenter;

	private Stack<int> gidStack = new Stack<int>();

	/// <summary>
	/// Keyed by the gids in gidStack, one icon per gid; RelayoutStack and RefreshUI expect every
	/// stacked gid to have an entry here.
	/// </summary>
	private Dictionary<int, GameObject> gidStackObjs = new Dictionary<int, GameObject>();

	public UILabel focusGameLabel;

	private int currentGem;

	/// <summary>
	/// Set only by RefreshMainGemCount when at least one main gem is owned; RefreshUI then shows
	/// Inlay instead of Synthesis while the stack holds just one gid.
	/// </summary>
	private bool InlayButtonOn;

	/// <summary>
	/// True only when RefreshUI found every listed material in the required count; SynGem checks it
	/// before sending any request.
	/// </summary>
	public bool canSyn;

	public void CacheGidStack()
	{
		CachedGidStack.Clear();
		// Example: gidStack A,B,C (C on top) becomes cache C,B,A with A on top, so RestoreStack
		// pushes A, B, C again. The icon objects are left in the dictionary for AddStackItem to
		// replace.
		while (gidStack.Count > 0)
		{
			CachedGidStack.Push(gidStack.Pop());
		}
	}

	public void RestoreStack()
	{
		while (CachedGidStack.Count > 0)
		{
			AddStackItem(CachedGidStack.Pop());
		}
		CachedGidStack.Clear();
	}

	public void CloseUI()
	{
		App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME, false);
	}

	public void InlayGem()
	{
		// When the equip level is too low, the toast is formatted with equipLevel + 1; equipLevel
		// 9 shows 10.
		if (GemAcquireStatckFrame.mStackType == GemInlayItem.EGemSoltCurState.eCanSynThesisButLevelNotEnough || GemAcquireStatckFrame.mStackType == GemInlayItem.EGemSoltCurState.eNoGemFitAndLevelNotEnough)
		{
			PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(GemAcquireStatckFrame.mSelectItemType);
			UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_1043"), gemConf.equipLevel + 1));
			return;
		}
		DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		List<PBViewGem> gem = dataSysUser.MainUser.gem;
		// If the player owns no gem with the selected gid, no request is sent, but the frame still
		// closes.
		int gemID = gem.FindIndex((PBViewGem viewGem) => viewGem.gid == GemAcquireStatckFrame.mSelectItemType);
		if (gemID != -1)
		{
			HttpItemSender.SendGemInlayRequset(EquipInformationFrame.mEquip.id, dataSysUser.MainUser.gem[gemID].id, GemAcquireStatckFrame.mCategory);
		}
		App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME, false);
	}

	public void SynGem()
	{
		// When materials are missing, the first material icon that can itself be made from
		// fragments shows its guide; if none can, a toast is shown instead.
		if (!canSyn)
		{
			GemSynItem[] componentsInChildren = GemsCenter.GetComponentsInChildren<GemSynItem>();
			GemSynItem[] array = componentsInChildren;
			foreach (GemSynItem gemSynItem in array)
			{
				if (gemSynItem.CanSynThisGemByGemFragment())
				{
					gemSynItem.ShowSynGuide();
					return;
				}
			}
			UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1047"));
			return;
		}
		PBGemFragmentConf gemFragmentConfByGemID = App.CurGame.ConfigManager.GetGemFragmentConfByGemID(currentGem);
		// A gem with no fragment config is made from materials and costs gold, checked here
		// against the user's gold. Fragment-based synthesis is sent without a gold check.
		if (gemFragmentConfByGemID == null)
		{
			PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(currentGem);
			DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			if (gemConf.costGold > dataSysUser.MainUser.gold)
			{
				ShopFrame.Instance.DealInsufficientGold();
			}
			else
			{
				HttpItemSender.SendGemSynthesisRequset(currentGem);
			}
		}
		else
		{
			HttpItemSender.SendGemFragmentSynthesisRequset(currentGem);
		}
	}

	public void OnSynthesisSuccess()
	{
		UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1049"));
		RemoveOneStackItem();
		// An empty stack means the main gem itself was made. The selection is handed to the
		// confirm frame and its synthesis states are changed to their inlay counterparts; other
		// states are kept as they are.
		if (gidStack.Count == 0)
		{
			CloseUI();
			GemInlayConfirmFrame.mSelectItemType = GemAcquireStatckFrame.mSelectItemType;
			GemInlayConfirmFrame.mSlot = GemAcquireStatckFrame.mCategory;
			if (GemInlayConfirmFrame.mStackType == GemInlayItem.EGemSoltCurState.eCanSynThesis)
			{
				GemInlayConfirmFrame.mStackType = GemInlayItem.EGemSoltCurState.eCanInlay;
			}
			else if (GemInlayConfirmFrame.mStackType == GemInlayItem.EGemSoltCurState.eCanSynThesisButLevelNotEnough)
			{
				GemInlayConfirmFrame.mStackType = GemInlayItem.EGemSoltCurState.eLevelNotEnough;
			}
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.GEM_INLAY_CONFIRM_FRAME);
		}
		else
		{
			// Otherwise the next gid down the chain becomes current and the panel is rebuilt for
			// it.
			ForceChooseStackItem(gidStack.Peek());
		}
		RefreshMainGemCount();
	}

	public void RefreshMainGemCount()
	{
		DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		List<PBViewGem> gem = dataSysUser.MainUser.gem;
		int mainGemIndex = gem.FindIndex((PBViewGem a) => a.gid == GemAcquireStatckFrame.mSelectItemType);
		int mainGemCount = ((mainGemIndex != -1) ? dataSysUser.MainUser.gem[mainGemIndex].count : 0);
		gemItemFrame.countLabel.text = mainGemCount.ToString();
		// This only switches to Inlay; a count of zero leaves the buttons as they were.
		if (mainGemCount > 0)
		{
			InlayButton.SetActive(true);
			SynthesisButton.SetActive(false);
			InlayButtonOn = true;
		}
	}

	public void ForceChooseStackItem(int gid)
	{
		currentGem = gid;
		int topGid = gidStack.Peek();
		// Pops until the chosen gid is on top. Example: stack A,B,C and gid A pops C, then B, and
		// refreshes for A.
		while (topGid != gid && gidStack.Count > 0)
		{
			RemoveOneStackItem();
			topGid = gidStack.Peek();
			if (topGid == gid)
			{
				break;
			}
		}
		RefreshUI(topGid);
	}

	public void ChooseStackItem(int gid)
	{
		int topGid = gidStack.Peek();
		// Clicking the item already on top does nothing here, whereas ForceChooseStackItem always
		// refreshes.
		if (topGid == gid)
		{
			return;
		}
		currentGem = gid;
		while (topGid != gid && gidStack.Count > 0)
		{
			RemoveOneStackItem();
			topGid = gidStack.Peek();
			if (topGid == gid)
			{
				break;
			}
		}
		RefreshUI(topGid);
	}

	public void AddStackItem(int gid)
	{
		currentGem = gid;
		// Duplicate gids are ignored, though currentGem is still updated.
		if (!gidStack.Contains(gid))
		{
			gidStack.Push(gid);
			GameObject gameObject = Object.Instantiate(StackItem) as GameObject;
			// Every icon after the first shows its Arrow child.
			if (gidStackObjs.Count > 0)
			{
				Transform transform = gameObject.transform.FindChild("Arrow");
				transform.gameObject.SetActive(true);
			}
			gameObject.SetActive(true);
			gameObject.transform.parent = StackParent.transform;
			gameObject.transform.localScale = Vector3.one;
			gameObject.GetComponent<LotteryItem>().RefreshItemByGid(gid, 0, 0);
			gameObject.GetComponent<QuickIntMessage>().param = gid;
			// An icon left under this gid, for example after CacheGidStack, is destroyed and
			// replaced.
			if (gidStackObjs.ContainsKey(gid))
			{
				GameObject leftoverItem = gidStackObjs[gid];
				Object.Destroy(leftoverItem);
				gidStackObjs[gid] = gameObject;
			}
			else
			{
				gidStackObjs.Add(gid, gameObject);
			}
			RelayoutStack();
			RefreshUI(gid);
		}
	}

	private void RelayoutStack()
	{
		int count = gidStack.Count;
		if (count > 0)
		{
			// Centres the row. With 3 items and a width of 110, x runs 110, 0, -110. Stack
			// enumeration starts at the top, so the newest gid is rightmost and is the only one
			// selected.
			float itemX = (float)StackWidth * (float)(count - 1) * 0.5f;
			foreach (int item in gidStack)
			{
				GameObject gameObject = gidStackObjs[item];
				gameObject.transform.localPosition = new Vector3(itemX, 0f, 0f);
				itemX -= StackWidth;
				gameObject.GetComponent<LotteryItem>().Select(false);
			}
			gidStackObjs[gidStack.Peek()].GetComponent<LotteryItem>().Select(true);
		}
	}

	public void RemoveOneStackItem()
	{
		int key = gidStack.Pop();
		Object.Destroy(gidStackObjs[key]);
		gidStackObjs.Remove(key);
		RelayoutStack();
	}

	public void ClearStack()
	{
		gidStack.Clear();
		foreach (int key in gidStackObjs.Keys)
		{
			Object.Destroy(gidStackObjs[key]);
		}
		gidStackObjs.Clear();
	}

	private void Update()
	{
		// Counts down once per Update and resets the scroll view only when it reaches zero, so the
		// reset waits two frames after the grid is refilled.
		if (scrollResetCountdown > 0 && --scrollResetCountdown == 0)
		{
			ScrollView.ResetPosition();
		}
	}

	private void InitMainGem(int gid)
	{
		InlayButtonOn = false;
		PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(gid);
		string gemName = App.Multilanguage.GetMutiText(gemConf.nameId);
		string abilityName = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability).nameId);
		// A percentage ability divides by 100; a value of 250 shows "2.5%".
		string abilityValueText = ((!DataSysUser.IsAbilityTypePercentageShow(gemConf.ability)) ? gemConf.abilityValue.ToString() : (gemConf.abilityValue / 100f + "%"));
		string description = abilityName + "+" + abilityValueText;
		PBAttributeConf attributeConf = App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability);
		DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		int gemIndex = dataSysUser.MainUser.gem.FindIndex((PBViewGem a) => a.gid == gid);
		int count = ((gemIndex != -1) ? dataSysUser.MainUser.gem[gemIndex].count : 0);
		gemItemFrame.SetItemType(gemName, description, attributeConf.icon, count);
		// A cached chain is rebuilt; otherwise the chain starts with this gid alone.
		if (CachedGidStack.Count > 0)
		{
			RestoreStack();
		}
		else
		{
			AddStackItem(gid);
		}
		RefreshMainGemCount();
	}

	private void RefreshUI(int gid)
	{
		// Fragment gids take the else branch, which leaves materials null.
		GlobalType globalType = (GlobalType)gid;
		int getType;
		List<int> guideInstances;
		List<int> guideDifficulties;
		List<PBConfReward> materials = null;
		if (globalType.IsGem())
		{
			PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(gid);
			getType = gemConf.getType;
			guideInstances = gemConf.flopGuideInstance;
			guideDifficulties = gemConf.flopGuideDifficuty;
			materials = gemConf.material;
		}
		else
		{
			PBGemFragmentConf gemFragmentConf = App.CurGame.ConfigManager.GetGemFragmentConf(gid);
			getType = gemFragmentConf.getType;
			guideInstances = gemFragmentConf.flopGuideInstance;
			guideDifficulties = gemFragmentConf.flopGuideDifficuty;
		}
		DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		focusGameLabel.text = globalType.GetName(0);
		// Moves the label to the x position of the top icon.
		focusGameLabel.transform.position = new Vector3(gidStackObjs[gidStack.Peek()].transform.position.x, focusGameLabel.transform.position.y, focusGameLabel.transform.position.z);
		GameObjectExtension.RemoveAllChildren(Grid.gameObject);
		PBGemFragmentConf gemFragmentConfByGemID = App.CurGame.ConfigManager.GetGemFragmentConfByGemID(gid);
		List<GameObject> connectedItems = new List<GameObject>();
		bool showsLevelList = false;
		if (materials == null || materials.Count == 0)
		{
			// The level list is shown only for a gid with neither materials nor a fragment recipe.
			if (gemFragmentConfByGemID == null)
			{
				SynthesisButton.SetActive(false);
				InlayButton.SetActive(false);
				canSyn = false;
				GemSynPanel.SetActive(false);
				InstancePanel.SetActive(true);
				CenterShowTextLable.gameObject.SetActive(getType != 1);
				List<int> instanceIds;
				List<int> difficulties;
				// getType 1 lists the guide instances. Any other type shows an indicator text
				// instead, with an empty list.
				if (getType == 1)
				{
					instanceIds = guideInstances;
					difficulties = guideDifficulties;
				}
				else
				{
					instanceIds = new List<int>();
					difficulties = new List<int>();
					CenterShowTextLable.text = GetIndicatorTextByType(getType);
				}
				for (int i = 0; i < instanceIds.Count; i++)
				{
					int instanceID = instanceIds[i];
					// Difficulties are read in parallel with the instance ids; i % 2 alternates
					// the row style.
					int difficulty = difficulties[i];
					InstanceLevelConfig instanceLevelConfig = App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(instanceID);
					GameObject gameObject = NGUITools.AddChild(Grid.gameObject, ItemObj);
					gameObject.SetActive(true);
					gameObject.GetComponent<AdventureListItem>().SetData(instanceLevelConfig, difficulty, i % 2);
				}
				Grid.repositionNow = true;
				scrollResetCountdown = 2;
				connectedItems.Add(InstancePanel.gameObject);
				showsLevelList = true;
			}
		}
		// Anything that can be synthesized gets the material view, which is rebuilt from scratch.
		if (!showsLevelList)
		{
			GemSynPanel.SetActive(true);
			InstancePanel.SetActive(false);
			Radical.DeactivateChildren(GemsCenter.transform);
			Radical.DestroyChildren(GemsCenter.transform);
			float slotSpacing = 100f;
			bool hasAllMaterials = true;
			if (gemFragmentConfByGemID == null)
			{
				PBGemConf gemConf2 = App.CurGame.ConfigManager.GetGemConf(gid);
				GoldCost.gameObject.SetActive(true);
				NomarSynText.SetActive(false);
				GoldCost.text = gemConf2.costGold.ToString();
				// Centres the material slots. With 3 materials and spacing 100, x runs -100, 0,
				// 100.
				float slotX = (0f - slotSpacing) * (float)(materials.Count - 1) * 0.5f;
				for (int j = 0; j < materials.Count; j++)
				{
					GameObject materialItem;
					if (!CreateGemItem(materials[j].type, materials[j].count, dataSysUser, slotX, out materialItem))
					{
						hasAllMaterials = false;
					}
					slotX += slotSpacing;
					connectedItems.Add(materialItem);
				}
			}
			else
			{
				GoldCost.gameObject.SetActive(false);
				NomarSynText.SetActive(true);
				GameObject cost;
				// A fragment recipe shows one centred slot holding the fragment gid and its
				// needCount.
				if (!CreateGemItem(gemFragmentConfByGemID.gid, gemFragmentConfByGemID.needCount, dataSysUser, 0f, out cost))
				{
					hasAllMaterials = false;
				}
				connectedItems.Add(cost);
			}
			// Inlay replaces Synthesis only when the chain holds just the main gem and the player
			// owns one.
			if (gidStack.Count == 1 && InlayButtonOn)
			{
				SynthesisButton.SetActive(false);
				InlayButton.SetActive(true);
			}
			else
			{
				SynthesisButton.SetActive(true);
				InlayButton.SetActive(false);
			}
			canSyn = hasAllMaterials;
		}
		// Links the label to the level panel or to the material icons, with a flag telling which
		// one.
		focusGameLabel.GetComponent<FocusGem>().Connect(connectedItems.ToArray(), showsLevelList);
	}

	private bool CreateGemItem(int gid, int count, DataSysUser dataSysUser, float offset, out GameObject cost)
	{
		// The icon is always created; the return value only reports whether the owned count
		// reaches count, checked in the fragment or gem inventory as the gid type dictates.
		cost = NGUITools.AddChild(GemsCenter, GemSynItem);
		cost.transform.localPosition = new Vector3(offset, 0f, 0f);
		cost.SetActive(true);
		cost.GetComponent<GemSynItem>().RefreshItem(gid, count);
		if (((GlobalType)gid).IsGemFragment())
		{
			int index = dataSysUser.MainUser.gemFragment.FindIndex((PBViewGemFragment w) => w.gid == gid);
			if (index == -1 || dataSysUser.MainUser.gemFragment[index].count < count)
			{
				return false;
			}
		}
		else
		{
			int index = dataSysUser.MainUser.gem.FindIndex((PBViewGem x) => x.gid == gid);
			if (index == -1 || dataSysUser.MainUser.gem[index].count < count)
			{
				return false;
			}
		}
		return true;
	}

	private static string GetIndicatorTextByType(int type)
	{
		// Indexed by getType. Index 1 is null because RefreshUI handles type 1 as a level list.
		// Any type of 7 or more falls back to the empty key.
		string[] textKeys = new string[7]
		{
			string.Empty,
			null,
			"text_903",
			"text_904",
			"text_906",
			"text_907",
			"text_908"
		};
		string textKey = string.Empty;
		if (type < textKeys.Length)
		{
			textKey = textKeys[type];
		}
		return App.Multilanguage.GetMutiText(textKey);
	}
}
