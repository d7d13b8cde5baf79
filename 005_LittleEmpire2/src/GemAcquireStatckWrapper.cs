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

	private int StackWidth = 110;

	public static Stack<int> CachedGidStack = new Stack<int>();

	public GameObject GemSynItem;

	public GameObject GemsCenter;

	private Stack<int> gidStack = new Stack<int>();

	private Dictionary<int, GameObject> gidStackObjs = new Dictionary<int, GameObject>();

	public UILabel focusGameLabel;

	private int currentGem;

	private bool InlayButtonOn;

	public bool canSyn;

	public void CacheGidStack()
	{
		CachedGidStack.Clear();
		while (gidStack.Count > 0)
		{
			// Popping one stack while pushing onto the other reverses the order, so the cached
			// stack has the bottom gid on top. RestoreStack then pops in that order and re-adds
			// the chain from the bottom up.
			CachedGidStack.Push(gidStack.Pop());
		}
	}

	public void RestoreStack()
	{
		while (CachedGidStack.Count > 0)
		{
			// AddStackItem skips gids already on the stack, so a duplicate in the cache is not
			// added twice.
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
		// While the equipment level is too low, the toast shows the gem's equipLevel plus one and
		// nothing is sent.
		if (GemAcquireStatckFrame.mStackType == GemInlayItem.EGemSoltCurState.eCanSynThesisButLevelNotEnough || GemAcquireStatckFrame.mStackType == GemInlayItem.EGemSoltCurState.eNoGemFitAndLevelNotEnough)
		{
			PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(GemAcquireStatckFrame.mSelectItemType);
			UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_1043"), gemConf.equipLevel + 1));
			return;
		}
		DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		List<PBViewGem> gem = dataSysUser.MainUser.gem;
		// FindIndex returns -1 when the player owns none of the main gem. In that case no inlay
		// request is sent, but the screen still closes.
		int gemID = gem.FindIndex((PBViewGem viewGem) => viewGem.gid == GemAcquireStatckFrame.mSelectItemType);
		if (gemID != -1)
		{
			HttpItemSender.SendGemInlayRequset(EquipInformationFrame.mEquip.id, dataSysUser.MainUser.gem[gemID].id, GemAcquireStatckFrame.mCategory);
		}
		App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME, false);
	}

	public void SynGem()
	{
		// When materials are short, the first child that can still be fused from fragments shows
		// its guide. The toast appears only when no child can.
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
		// A gem with no fragment config is fused from materials for gold. The gold check happens
		// here on the client before the request is sent.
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
		// Each success pops the item just fused. An empty stack means the main gem itself was
		// made, so the flow hands over to the confirm screen with the fuse states moved on to
		// their inlay counterparts.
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
			// Otherwise the next item down becomes current and is redrawn so its cost reflects the
			// new counts.
			ForceChooseStackItem(gidStack.Peek());
		}
		RefreshMainGemCount();
	}

	public void RefreshMainGemCount()
	{
		DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		List<PBViewGem> gem = dataSysUser.MainUser.gem;
		int mainGemID = gem.FindIndex((PBViewGem a) => a.gid == GemAcquireStatckFrame.mSelectItemType);
		int num = ((mainGemID != -1) ? dataSysUser.MainUser.gem[mainGemID].count : 0);
		gemItemFrame.countLabel.text = num.ToString();
		// The buttons only switch to inlay here. A zero count leaves them as RefreshUI set them.
		if (num > 0)
		{
			InlayButton.SetActive(true);
			SynthesisButton.SetActive(false);
			InlayButtonOn = true;
		}
	}

	public void ForceChooseStackItem(int gid)
	{
		currentGem = gid;
		// Peek throws on an empty stack, so this assumes at least one item. If gid is not on the
		// stack, the loop pops until the stack is empty and the next Peek throws.
		int num = gidStack.Peek();
		while (num != gid && gidStack.Count > 0)
		{
			RemoveOneStackItem();
			num = gidStack.Peek();
			if (num == gid)
			{
				break;
			}
		}
		RefreshUI(num);
	}

	public void ChooseStackItem(int gid)
	{
		// Choosing the item already on top does nothing. Unlike ForceChooseStackItem, this also
		// leaves currentGem unchanged.
		int num = gidStack.Peek();
		if (num == gid)
		{
			return;
		}
		currentGem = gid;
		while (num != gid && gidStack.Count > 0)
		{
			RemoveOneStackItem();
			num = gidStack.Peek();
			if (num == gid)
			{
				break;
			}
		}
		RefreshUI(num);
	}

	public void AddStackItem(int gid)
	{
		currentGem = gid;
		// currentGem is set even when gid is already on the stack and nothing else changes.
		if (!gidStack.Contains(gid))
		{
			gidStack.Push(gid);
			GameObject gameObject = Object.Instantiate(StackItem) as GameObject;
			// Every item after the first shows an arrow linking it to the one before.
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
			// This handles a leftover object for this gid that is not on the stack: the old one is
			// destroyed and replaced so the dictionary keeps one object per gid.
			if (gidStackObjs.ContainsKey(gid))
			{
				GameObject gameObject2 = gidStackObjs[gid];
				Object.Destroy(gameObject2);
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
			// Items are centred on zero, StackWidth apart, with the top of the stack on the right.
			// For example, three items sit at 110, 0 and -110, since Stack enumeration starts at
			// the top.
			float num = (float)StackWidth * (float)(count - 1) * 0.5f;
			foreach (int item in gidStack)
			{
				GameObject gameObject = gidStackObjs[item];
				gameObject.transform.localPosition = new Vector3(num, 0f, 0f);
				num -= (float)StackWidth;
				gameObject.GetComponent<LotteryItem>().Select(false);
			}
			gidStackObjs[gidStack.Peek()].GetComponent<LotteryItem>().Select(true);
		}
	}

	public void RemoveOneStackItem()
	{
		// Pop throws on an empty stack.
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
		// The countdown waits two frames after the grid refills so the layout can settle before
		// the scroll view resets.
		if (scrollResetCountdown > 0 && --scrollResetCountdown == 0)
		{
			ScrollView.ResetPosition();
		}
	}

	private void InitMainGem(int gid)
	{
		int gem = gid;
		InlayButtonOn = false;
		PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(gem);
		string mutiText = App.Multilanguage.GetMutiText(gemConf.nameId);
		string mutiText2 = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability).nameId);
		string text = "+";
		// Percentage attributes are stored scaled by 100. For example, 250 is shown as "2.5%".
		string text2 = ((!DataSysUser.IsAbilityTypePercentageShow(gemConf.ability)) ? gemConf.abilityValue.ToString() : (gemConf.abilityValue / 100f + "%"));
		string description = mutiText2 + text + text2;
		PBAttributeConf attributeConf = App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability);
		DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		int num = dataSysUser.MainUser.gem.FindIndex((PBViewGem a) => a.gid == gem);
		int count = ((num != -1) ? dataSysUser.MainUser.gem[num].count : 0);
		gemItemFrame.SetItemType(mutiText, description, attributeConf.icon, count);
		// A cached chain from an earlier visit is rebuilt instead of starting again from the main
		// gem.
		if (CachedGidStack.Count > 0)
		{
			RestoreStack();
		}
		else
		{
			AddStackItem(gem);
		}
		RefreshMainGemCount();
	}

	private void RefreshUI(int gid)
	{
		// A gid that is not a gem is treated as a fragment, and fragments have no material list.
		GlobalType globalType = (GlobalType)gid;
		int num;
		List<int> list;
		List<int> list2;
		List<PBConfReward> list3 = null;
		if (globalType.IsGem())
		{
			PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(gid);
			num = gemConf.getType;
			list = gemConf.flopGuideInstance;
			list2 = gemConf.flopGuideDifficuty;
			list3 = gemConf.material;
		}
		else
		{
			PBGemFragmentConf gemFragmentConf = App.CurGame.ConfigManager.GetGemFragmentConf(gid);
			num = gemFragmentConf.getType;
			list = gemFragmentConf.flopGuideInstance;
			list2 = gemFragmentConf.flopGuideDifficuty;
		}
		DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		focusGameLabel.text = globalType.GetName(0);
		focusGameLabel.transform.position = new Vector3(gidStackObjs[gidStack.Peek()].transform.position.x, focusGameLabel.transform.position.y, focusGameLabel.transform.position.z);
		GameObjectExtension.RemoveAllChildren(Grid.gameObject);
		PBGemFragmentConf gemFragmentConfByGemID = App.CurGame.ConfigManager.GetGemFragmentConfByGemID(gid);
		List<GameObject> list4 = new List<GameObject>();
		bool flag = false;
		// The level list is shown only when the item has neither materials nor fragments to fuse
		// from.
		if (list3 == null || list3.Count == 0)
		{
			if (gemFragmentConfByGemID == null)
			{
				SynthesisButton.SetActive(false);
				InlayButton.SetActive(false);
				canSyn = false;
				GemSynPanel.SetActive(false);
				InstancePanel.SetActive(true);
				// getType 1 lists the drop levels. Other types hide the list and show a hint text
				// for that type instead.
				CenterShowTextLable.gameObject.SetActive(num != 1);
				List<int> list5;
				List<int> list6;
				if (num == 1)
				{
					list5 = list;
					list6 = list2;
				}
				else
				{
					list5 = new List<int>();
					list6 = new List<int>();
					CenterShowTextLable.text = GetIndicatorTextByType(num);
				}
				for (int i = 0; i < list5.Count; i++)
				{
					int instanceID = list5[i];
					// This assumes the difficulty list is at least as long as the instance list.
					int difficulty = list6[i];
					InstanceLevelConfig instanceLevelConfig = App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(instanceID);
					GameObject gameObject = NGUITools.AddChild(Grid.gameObject, ItemObj);
					gameObject.SetActive(true);
					gameObject.GetComponent<AdventureListItem>().SetData(instanceLevelConfig, difficulty, i % 2);
				}
				Grid.repositionNow = true;
				scrollResetCountdown = 2;
				list4.Add(InstancePanel.gameObject);
				flag = true;
			}
		}
		if (!flag)
		{
			GemSynPanel.SetActive(true);
			InstancePanel.SetActive(false);
			Radical.DeactivateChildren(GemsCenter.transform);
			Radical.DestroyChildren(GemsCenter.transform);
			float num2 = 100f;
			bool flag2 = true;
			if (gemFragmentConfByGemID == null)
			{
				PBGemConf gemConf2 = App.CurGame.ConfigManager.GetGemConf(gid);
				GoldCost.gameObject.SetActive(true);
				NomarSynText.SetActive(false);
				GoldCost.text = gemConf2.costGold.ToString();
				// Material slots are centred on zero, 100 apart. For example, three materials sit
				// at -100, 0 and 100.
				float num3 = (0f - num2) * (float)(list3.Count - 1) * 0.5f;
				for (int j = 0; j < list3.Count; j++)
				{
					GameObject gameObject2;
					if (!CreateGemItem(list3[j].type, list3[j].count, dataSysUser, num3, out gameObject2))
					{
						flag2 = false;
					}
					num3 += num2;
					list4.Add(gameObject2);
				}
			}
			else
			{
				GoldCost.gameObject.SetActive(false);
				NomarSynText.SetActive(true);
				GameObject cost;
				if (!CreateGemItem(gemFragmentConfByGemID.gid, gemFragmentConfByGemID.needCount, dataSysUser, 0f, out cost))
				{
					flag2 = false;
				}
				list4.Add(cost);
			}
			// Inlay replaces fuse only on the main gem, the sole stack item, once the player owns
			// some.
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
			// canSyn is true only when every required material or fragment count is met.
			canSyn = flag2;
		}
		focusGameLabel.GetComponent<FocusGem>().Connect(list4.ToArray(), flag);
	}

	private bool CreateGemItem(int gid, int count, DataSysUser dataSysUser, float offset, out GameObject cost)
	{
		int gid2 = gid;
		cost = NGUITools.AddChild(GemsCenter, GemSynItem);
		cost.transform.localPosition = new Vector3(offset, 0f, 0f);
		cost.SetActive(true);
		cost.GetComponent<GemSynItem>().RefreshItem(gid2, count);
		// Ownership is checked against the fragment or gem list, depending on the gid type.
		if (((GlobalType)gid2).IsGemFragment())
		{
			int gemID = dataSysUser.MainUser.gemFragment.FindIndex((PBViewGemFragment w) => w.gid == gid2);
			if (gemID == -1 || dataSysUser.MainUser.gemFragment[gemID].count < count)
			{
				return false;
			}
		}
		else
		{
			int gemID = dataSysUser.MainUser.gem.FindIndex((PBViewGem x) => x.gid == gid2);
			if (gemID == -1 || dataSysUser.MainUser.gem[gemID].count < count)
			{
				return false;
			}
		}
		return true;
	}

	private static string GetIndicatorTextByType(int type)
	{
		string[] array = new string[7]
		{
			string.Empty,
			null,
			"text_903",
			"text_904",
			"text_906",
			"text_907",
			"text_908"
		};
		string text = string.Empty;
		// A negative type is not guarded. Type 1 maps to null, and anything past the table gets
		// the empty key.
		if (type < array.Length)
		{
			text = array[type];
		}
		return App.Multilanguage.GetMutiText(text);
	}
}
