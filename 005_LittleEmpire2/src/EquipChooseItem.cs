/*
 * Draws one equipment entry in a choose-equipment list and reports a tap on it upward. RefreshItem
 * first lets the GameItem base fill the icon, frame and name. It then writes the level and
 * rebuilds the hero-type icons and attribute lines from the equipment config, and shows the wearer
 * text and the worn marker. RefreshSlot is called separately for each gem slot.
 * EquipChooseItemGroup holds a pair of these entries and fills one or two of them from a list.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;

public class EquipChooseItem : GameItem
{
	/// <summary>
	/// 等级
	/// </summary>
	public UILabel Level;
	/// <summary>
	/// 星星的父节点
	/// </summary>
	public GameObject Stars;
	/// <summary>
	/// 单个星星
	/// </summary>
	public GameObject OneStar;
	/// <summary>
	/// 角色类型的label
	/// </summary>
	public UILabel heroType;
	/// <summary>
	/// 插槽的label
	/// </summary>
	public UILabel slotType;
	/// <summary>
	/// 确认按钮
	/// </summary>
	public GameObject confirmButton;
	/// <summary>
	/// 已穿戴按钮
	/// </summary>
	public GameObject wearedButton;
	/// <summary>
	/// 装备的插槽节点
	/// </summary>
	public GameObject[] equipSlots;
	/// <summary>
	/// 装备的装备属性的文本(p): 0为攻击 1为 生命  2为 防御
	/// </summary>
	public UILabel[] equipAbilityLabels;
	/// <summary>
	/// 装备属性的grid节点
	/// </summary>
	public UIGrid EquipAblityGrid;
	/// <summary>
	/// 装备的装配角色的类型的Icon
	/// </summary>
	public GameObject IconEquipInitiation;

	public void UpdateItem(UIGameItem item)
	{
		// Only refreshes when the incoming item has the same itemType as the one already
		// shown; gameItem must already be set or this throws.
		if (item.itemType == gameItem.itemType)
		{
			RefreshItem(item);
		}
	}

	/// <summary>
	/// 隐藏确认按钮
	/// </summary>
	public void HideConfirmButton()
	{
		confirmButton.SetActive(false);
	}
	/// <summary>
	/// 刷新信息
	/// </summary>
	public override void RefreshItem(UIGameItem newUIGameItem)
	{
		// Must run first: it stores newUIGameItem in gameItem, which UpdateItem and ClickButton
		// read later.
		base.RefreshItem(newUIGameItem);
		
		// 当前登记
		Level.text = "Lv." + (newUIGameItem.PBEquip.level + 1).ToString();

		// Level is stored zero-based, so the label above shows level 0 as Lv.1. The same raw level
		// is passed on as the growth multiplier for the attribute values.
		RefreshEquipAtt(newUIGameItem.itemGid, newUIGameItem.PBEquip.level);

		// 设置穿戴者类型
		heroType.text = GameItem.GetWearerString(newUIGameItem.PBEquip.heroId);

		// 如果不和热任何英雄则不显示 “已穿戴”
		wearedButton.SetActive(newUIGameItem.PBEquip.heroId != 0);
	}

	private void RefreshEquipAtt(int equipId, int height)
	{
		// 获取装备的config
		PBEquipConf equipConfig = App.CurGame.ConfigManager.GetEquipConf(equipId);

		// With no config for this gid the method stops before touching the grid, the slot label or
		// the attribute labels, so they keep whatever an earlier refresh wrote.
		if (null == equipConfig)
		{
			return;
		}

		// 删除所有的英雄类型
		while (EquipAblityGrid.transform.childCount > 0)
		{
			Transform child = EquipAblityGrid.transform.GetChild(0);
			// DestroyImmediate detaches the child at once, so childCount falls on each pass; with
			// a deferred Destroy this loop would never end.
			DestroyImmediate(child.gameObject);
		}

		// 设置英雄能装备的英雄类型
		foreach (int heroType in equipConfig.heroTypeList)
		{
			// IconEquipInitiation is a template; one activated clone is made per hero type in the
			// config, so the grid ends with one icon per list entry.
			GameObject go = Instantiate(IconEquipInitiation) as GameObject;
			go.SetActive(true);
			UISprite heroTypeSprite = go.GetComponent<UISprite>();
			heroTypeSprite.spriteName = UIUtils.GetHeroTypeIcon(heroType);
			go.transform.parent = EquipAblityGrid.transform;
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = Vector2.zero;
		}

		// Asks the UIGrid to lay out the new icons on its next update, which is why their local
		// positions are only reset to zero here.
		EquipAblityGrid.repositionNow = true;

		// The localized format string receives the distinction level as its argument.
		slotType.text = string.Format(App.Multilanguage.GetMutiText("text_819"), equipConfig.distinctionLevel.ToString());

		int arrayIndex = 0;

		// 设置属性
		foreach (PBEquipAttributeConf attributeConf in equipConfig.attrList)
		{
			// Attributes beyond the number of labels are dropped, and returning here also ends the
			// method.
			if (arrayIndex >= equipAbilityLabels.Length)
			{
				return;
			}

			UILabel label = equipAbilityLabels[arrayIndex];
			string str1 = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(attributeConf.attrType).nameId);
			string str2 = "+";
			string str3 = "" ;
			if (DataSysUser.IsAbilityTypePercentageShow(attributeConf.attrType))
			{
				// Percentage types store hundredths: initValue 500 with growth 20 at level 3 gives
				// 560, shown as 5.6%.
				str3 = ((attributeConf.initValue + height * attributeConf.attrGrowth) / 100.0).ToString() + "%" ;
			}
			else
			{
				// Flat values print the raw sum, e.g. 100 + 3 * 10 = 130, giving a label like
				// name+130.
				str3 = (attributeConf.initValue + height * attributeConf.attrGrowth).ToString() ; 
			}
			label.text = str1 + str2 + str3;

			++arrayIndex;
		}
	}
	/// <summary>
	/// 刷新星的个数
	/// </summary>
	/// <param name="height">品质</param>
	private void RefreshStar(int height)
	{
		// Quality 1 to 3 yields quality+1 stars, and 4 and 5 both yield five; any other value adds
		// none. The offsets are 20 apart and centred on zero.
		switch (height)
		{
			case 1:
				AddStar(new Vector3(-10, 0, 0));
				AddStar(new Vector3(10, 0, 0));
				break;
			case 2:
				AddStar(new Vector3(-20, 0, 0));
				AddStar(new Vector3(0, 0, 0));
				AddStar(new Vector3(20, 0, 0));
				break;
			case 3:
				AddStar(new Vector3(-30, 0, 0));
				AddStar(new Vector3(-10, 0, 0));
				AddStar(new Vector3(10, 0, 0));
				AddStar(new Vector3(30, 0, 0));
				break;
			case 4:
			case 5:
				AddStar(new Vector3(-40, 0, 0));
				AddStar(new Vector3(-20, 0, 0));
				AddStar(new Vector3(0, 0, 0));
				AddStar(new Vector3(20, 0, 0));
				AddStar(new Vector3(40, 0, 0));
				break;
		}
	}
	/// <summary>
	/// 添加picture
	/// </summary>
	/// <param name="position">位置</param>
	private void AddStar(Vector3 position)
	{
		GameObject go = Instantiate(OneStar) as GameObject;
		go.SetActive(true);
		go.transform.parent = Stars.transform;
		go.transform.localScale = Vector3.one;
		// Offsets are scaled by the shared GameItem.sXScaleOfStar, so at 0.8 an offset of -30
		// becomes -24.
		go.transform.localPosition = new Vector3(position.x * sXScaleOfStar, position.y, position.z);
	}

	/// <summary>
	/// 刷新装备的插槽
	/// </summary>
	/// <param name="slotIndex">插槽索引</param>
	/// <param name="gemId">-1为未开启 0为未镶嵌 其他为宝石id</param>
	public void RefreshSlot(int slotIndex, int gemId)
	{
		if (gemId == -1)
		{
			// 该插槽未开启
			equipSlots[slotIndex].SetActive(false);
		}
		else if (gemId == 0)
		{
			// 该插槽开启且未镶嵌
			equipSlots[slotIndex].SetActive(true);
			// Child 0 of each slot holds the gem sprite, which is hidden while the slot is open
			// but empty.
			equipSlots[slotIndex].transform.GetChild(0).gameObject.SetActive(false);
		}
		else
		{
			equipSlots[slotIndex].SetActive(true);
			// 获取宝石的信息
			PBGemConf gemConfig = App.CurGame.ConfigManager.GetGemConf(gemId);
			if (null == gemConfig)
			{
				// An unknown gem id leaves the slot visible and its gem sprite in its previous
				// state.
				return;
			}
			equipSlots[slotIndex].transform.GetChild(0).gameObject.SetActive(true);
			equipSlots[slotIndex].transform.GetChild(0).GetComponent<UISprite>().spriteName = gemConfig.icon;
		}
	}

	public void ClickButton()
	{
		// Queues a ChooseEquip message from this object through the GUI message manager, carrying
		// the stored gameItem rather than this component.
		App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(gameObject, "ChooseEquip", gameItem, SendMessageOptions.RequireReceiver));
	}
}

/// <summary>
/// Shows up to two EquipChooseItem entries; Items needs at least two elements.
/// </summary>
public class EquipChooseItemGroup : MonoBehaviour
{
	public EquipChooseItem[] Items;
// Use this for initialization
	void Start ()
	{
		
	}
	
// Update is called once per frame
	void Update ()
	{
		
	}

	private void InitiateByData(object obj)
	{
		// Expects a List<UIGameItem>; any other object fails the cast.
		List<UIGameItem> list = (List<UIGameItem>)obj;
		// Both entries are switched on first, so a list with neither one nor two items leaves them
		// both active with their old contents.
		Items[0].gameObject.SetActive(true);
		Items[1].gameObject.SetActive(true);
		if (list.Count == 2)
		{
			Items[0].RefreshItem(list[0]);
			Items[1].RefreshItem(list[1]);

		}
		else if (list.Count == 1)
		{
			Items[0].RefreshItem(list[0]);
			// With a single item, only the first entry stays visible.
			Items[1].gameObject.SetActive(false);
		}
		// Turns off the group's own BoxCollider once the entries are filled.
		gameObject.GetComponent<BoxCollider>().enabled = false;
	} 
}
