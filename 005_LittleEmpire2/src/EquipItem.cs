/*
 * Draws one equipment entry in an equipment list and tracks which entry is selected across the
 * whole list. RefreshItem fills the base icon and name, then the level, hero-type icons, attribute
 * lines and wearer text from the equipment config. Last, it re-applies the selection from the
 * static LastChooseEquipItemID. A click stores this equipment's id there and notifies ancestors.
 * Each entry that refreshes afterwards compares its own id with it and shows or hides
 * wearedButton, which serves as the selection marker.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;

public class EquipItem : GameItem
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
	/// 装备的装配类型的Icon
	/// </summary>
	public GameObject IconEquipInitiation;
	/// <summary>
	/// 被选中的装备的gid
	/// </summary>
	public static long LastChooseEquipItemID = 0;

	/// <summary>
	/// Ignored until a gameItem has been assigned, and only refreshes items of the same
	/// itemType.
	/// </summary>
	public void UpdateItem(UIGameItem item){
		if (this.gameItem != null) {
			if (item.itemType == this.gameItem.itemType) {
				RefreshItem (item);
			}		
		}
	}
	/// <summary>
	/// 刷新信息
	/// </summary>
	public override void RefreshItem(UIGameItem newUIGameItem)
	{
		base.RefreshItem(newUIGameItem);

		// 当前等级
		Level.text = "Lv." + (newUIGameItem.PBEquip.level + 1).ToString();

        // The zero-based level drives both the Lv. label, where level 0 shows Lv.1, and the
        // attribute growth below.
        RefreshEquipAtt(newUIGameItem.itemGid, newUIGameItem.PBEquip.level);

		// 设置穿戴者类型
		heroType.text = GameItem.GetWearerString(newUIGameItem.PBEquip.heroId);

		// 用来刷新装备的选定的状态
		SelectEquip(LastChooseEquipItemID);
	}

	private void InitiateByData(object obj)
	{
		UIGameItem gameEquipItem = (UIGameItem)obj;
		// The object must be a UIGameItem; RefreshItem also re-applies the selection marker.
		RefreshItem(gameEquipItem);

		// Switching the object off and on after the refresh runs OnDisable and OnEnable on it and
		// its components.
		gameObject.SetActive(false);
		gameObject.SetActive(true);
	}


	private void RefreshEquipAtt(int equipId, int height)
	{
		// 获取装备的config
		PBEquipConf equipConfig = App.CurGame.ConfigManager.GetEquipConf(equipId);

		if (null == equipConfig)
		{
			return;
		}

		// 删除所有的英雄类型
		while (EquipAblityGrid.transform.childCount > 0)
		{
			Transform child = EquipAblityGrid.transform.GetChild(0);
			// DestroyImmediate detaches the child at once, so childCount shrinks on every pass and
			// the loop ends when the grid is empty.
			DestroyImmediate(child.gameObject);
		}

		// 设置英雄能装备的英雄类型
		for (int i = 0; i < equipConfig.heroTypeList.Count; ++i)
		{
			GameObject go = Instantiate(IconEquipInitiation) as GameObject;
			go.SetActive(true);
			UISprite heroTypeSprite = go.GetComponent<UISprite>();
			heroTypeSprite.spriteName = UIUtils.GetHeroTypeIcon(equipConfig.heroTypeList[i]);
			go.transform.parent = EquipAblityGrid.transform;
			go.transform.localScale = Vector3.one;
			// Each icon is placed by hand, one cell width apart, e.g. the third at 2 * cellWidth,
			// because the grid is not asked to reposition.
			go.transform.localPosition = new Vector3(i * EquipAblityGrid.cellWidth,0,0);
		}

		slotType.text = string.Format(App.Multilanguage.GetMutiText("text_819"), equipConfig.distinctionLevel.ToString());

		// 将所有的信息初始化为空
		for (int i = 0; i < equipAbilityLabels.Length; ++i)
		{
			// Clearing every label first means that equipment with fewer attributes than labels
			// leaves the extra labels blank.
			equipAbilityLabels[i].text = string.Empty;
		}

		int arrayIndex = 0;
		// 设置属性
		foreach (PBEquipAttributeConf attributeConf in equipConfig.attrList)
		{
			if (arrayIndex >= equipAbilityLabels.Length)
			{
				// Attributes beyond the label count are skipped.
				return;
			}
			PBAttributeConf att = App.CurGame.ConfigManager.GetAttributeConf(attributeConf.attrType);

			UILabel label = equipAbilityLabels[arrayIndex];
			string str1 = App.Multilanguage.GetMutiText(att.nameId);
			string str2 = "+";
			string str3 = "" ;
			if (DataSysUser.IsAbilityTypePercentageShow(attributeConf.attrType))
			{
				// Percentage types store hundredths: initValue 300 with growth 25 at level 4 gives
				// 400, shown as 4%.
				str3 = ((attributeConf.initValue + height * attributeConf.attrGrowth) / 100.0).ToString() + "%" ;
			}
			else
			{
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
		Radical.DestroyChildren(Stars.transform);

		// Quality 1 to 3 gives quality+1 stars, and 4 and 5 give five. The offsets are 20 apart
		// and centred on zero.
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
		// Offsets are scaled by the shared sXScaleOfStar, so at 0.8 an offset of 20 becomes 16.
		go.transform.localPosition = new Vector3(position.x * GameItem.sXScaleOfStar, position.y, position.z);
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
			// Child 0 of a slot is its gem sprite, which is hidden while the slot is open but
			// empty.
			equipSlots[slotIndex].transform.GetChild(0).gameObject.SetActive(false);
		}
		else
		{
			equipSlots[slotIndex].SetActive(true);
			// 获取宝石的信息
			PBGemConf gemConfig = App.CurGame.ConfigManager.GetGemConf(gemId);
			if (null == gemConfig)
			{
				// An unknown gem id leaves the slot shown and its gem sprite untouched.
				return;
			}
			equipSlots[slotIndex].transform.GetChild(0).gameObject.SetActive(true);
			equipSlots[slotIndex].transform.GetChild(0).GetComponent<UISprite>().spriteName = gemConfig.icon;
		}
	}
	/// <summary>
	/// 刷新装备的选中状态
	/// </summary>
	public void SelectEquip(long lastGid)
	{
		// Entries without an equipment payload never change their marker.
		if (gameItem == null ||
		    null == gameItem.PBEquip)
		{
			return;
		}
		// Compares PBEquip.id against the stored id, not the config gid used for the lookups
		// elsewhere.
		this.SetSelected(gameItem.PBEquip.id == lastGid);
	}

	/// <summary>
	/// 设置选中状态
	/// </summary>
	/// <param name="flag"></param>
	public void SetSelected(bool flag)
	{
		if (null != this.wearedButton)
		{
			// The worn button object doubles as the selection marker here, so it shows only on the
			// matching entry.
			wearedButton.SetActive(flag);
		}
	}

	public void OnEquipItemClick() {
		// The id is stored before notifying, so any refresh that the ChooseEquip handler triggers
		// already compares against it.
		LastChooseEquipItemID = gameItem.PBEquip.id;
		// This component itself is passed as the argument, and RequireReceiver makes Unity log an
		// error if no ancestor has a ChooseEquip method.
		SendMessageUpwards("ChooseEquip", this, SendMessageOptions.RequireReceiver);
		// 如果现在指引是在选中“替换”的话，当玩家选中一个装备的时候，进入替换guide
		if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Contents/All/Grid/item0/EquipItem") {
			App.CurGame.NewbieGuideManager.NextStep();
		}
	}
}
