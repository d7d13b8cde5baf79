/*
 * Fills a confirm dialog that compares an equipment piece with the piece it evolves into. InitUI
 * reads the equipment gid and evolve level from static fields on EquipEvolveConfirmFrame. It draws
 * icon, quality frame, name and stars for both pieces. For the current piece it adds attribute
 * rows with gem bonuses, and for the evolved piece (powerUpEquipGid) it adds attribute rows
 * without them. Clicking anywhere on the dialog closes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;

public class EquipEvolveConfirmFrameWrapper : MonoBehaviour
{
	/// <summary>
	/// 界面组件名称：
	/// 正中大图标  	Icon
	/// 图标背景		IconBackGound
	/// 图标背景纹理	IconBackGoundTex
	/// 图标装饰物 	IconDecoration
	/// 装备名称		EquipName
	/// 星星爹节点（store to StarParent）  StarParent
	/// 属性栏格子（store to AttGrid）		AttGrid
	/// 属性栏一行（store to AttItem）		AttItem
	/// 星星		Star
	/// 
	/// 进化后
	/// 图标			IconAfter
	/// 图标背景		IconBackGoundAfter
	/// 图标背景纹理	IconBackGoundTexAfter
	/// 图标装饰物 	IconDecorationAfter
	/// 装备名称		EquipNameAfter
	/// 星星爹节点（store to StarParent）  StarParentAfter
	/// 属性栏格子（store to AttGrid）		AttGridAfter
	/// 属性栏一行（store to AttItem）		AttItemAfter
	/// </summary>
	
	public UISprite Icon;
	public UISprite IconBackGound;
	public UISprite IconBackGoundTex;
	public UISprite IconDecoration;
	public UILabel EquipName;
	public Transform StarParent;
	public UIGrid AttGrid;
	public GameObject AttItem;
	public GameObject Star;
	public UISprite IconAfter;
	public UISprite IconBackGoundAfter;
	public UISprite IconBackGoundTexAfter;
	public UISprite IconDecorationAfter;
	public UILabel EquipNameAfter;
	public Transform StarParentAfter;
	public UIGrid AttGridAfter;
	public GameObject AttItemAfter;
	
    /// <summary>
    /// NGUI sends OnClick when this object's collider is clicked, so any click on the dialog closes
    /// it.
    /// </summary>
    void OnClick()
    {
        CloseUI();
    }

    void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_EVOLVE_CONFIRM_FRAME, false);
    }

    void InitUI()
    {
        // Both values are static fields that must be set before this runs; the level also scales
        // the evolved piece's attributes.
        int equipid = EquipEvolveConfirmFrame.EquipGid;
        int evolvelevel = EquipEvolveConfirmFrame.EquipLevel;
        PBEquipConf equipconfig = App.CurGame.ConfigManager.GetEquipConf(equipid);
        
		Icon.spriteName = equipconfig.icon;
		
        IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(equipconfig.quality);
        IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(equipconfig.quality);
        IconDecoration.spriteName = UIUtils.GetFrameDecorationForEquip(equipconfig.quality, equipconfig.distinctionLevel);
		
		//获取装备名称
        EquipName.text = App.Multilanguage.GetMutiText(equipconfig.nameId) + (equipconfig.distinctionLevel <= 0 ? string.Empty : "+" + equipconfig.distinctionLevel);
        EquipName.color = UIUtils.GetQualityColor(equipconfig.quality);
		
		//创建星星数量并显示
		UIUtils.CreateStarsByQuality(equipconfig.quality, StarParent, Star, GameItem.sXScaleOfStar * 3);
		
		//创建属性条.
		Dictionary<string, float> gemValues = new Dictionary<string, float>();
		// Reads the first gemSlot entries of materialList, so that list must hold at least gemSlot
		// ids. Bonuses that share an ability are summed, so two gems of 30 on one ability give 60.
		for (int i = 0; i < equipconfig.gemSlot; i++)
		{
			PBGemConf gemConfig = App.CurGame.ConfigManager.GetGemConf(equipconfig.materialList[i]); 
			if(gemValues.ContainsKey(gemConfig.ability)){
				gemValues[gemConfig.ability] += gemConfig.abilityValue;
			}else{
				gemValues.Add(gemConfig.ability, gemConfig.abilityValue);
			}
		}
		
		List<PBEquipAttributeConf> configData = new List<PBEquipAttributeConf>();
		configData.AddRange(equipconfig.attrList);
		configData.AddRange(equipconfig.powerupAttrList);
		
		// Base attributes and power-up attributes share one list and each gets its own row, so the
		// same attribute type can appear in two rows.
		foreach (PBEquipAttributeConf attributeConfig in configData) {
			GameObject attrItem = UnityEngine.Object.Instantiate(AttItem) as GameObject;
			attrItem.SetActive(true);
			// Setting transform.parent keeps the world scale, so the local scale is reset to one
			// so the row matches the grid.
			attrItem.transform.parent = AttGrid.transform;
			attrItem.transform.localScale = Vector3.one;
			PBAttributeConf attributeconfig = App.CurGame.ConfigManager.GetAttributeConf(attributeConfig.attrType);
			
			// The row template must have children named name, icon, value and addValue; FindChild
			// finds them by those exact names.
			attrItem.transform.FindChild("name").GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(attributeConfig.attrType).nameId);
			attrItem.transform.FindChild("icon").GetComponent<UISprite>().spriteName = attributeconfig.icon;
			// Value is initValue plus level times attrGrowth. For percentage types it is divided
			// by 100, so 150 + 3×10 = 180 is shown as "1.8%".
			attrItem.transform.FindChild("value").GetComponent<UILabel>().text = DataSysUser.IsAbilityTypePercentageShow(attributeConfig.attrType)?
				((attributeConfig.initValue + (evolvelevel * attributeConfig.attrGrowth))/100d).ToString()+"%":(attributeConfig.initValue + (evolvelevel * attributeConfig.attrGrowth)).ToString();
			if(gemValues.ContainsKey(attributeConfig.attrType)){
				attrItem.transform.FindChild("addValue").GetComponent<UILabel>().text = "+" + (DataSysUser.IsAbilityTypePercentageShow(attributeConfig.attrType)?
                  (gemValues[attributeConfig.attrType]/100).ToString()+"%":gemValues[attributeConfig.attrType].ToString());
				// Removing the matched bonus leaves only gems whose ability has no attribute row,
				// and those get rows of their own below.
				gemValues.Remove(attributeConfig.attrType);
			}else{
				attrItem.transform.FindChild("addValue").GetComponent<UILabel>().text = string.Empty;
			}
		}
		
		foreach (string key in gemValues.Keys) {
			GameObject attrItem = UnityEngine.Object.Instantiate(AttItem) as GameObject;
			attrItem.SetActive(true);
			attrItem.transform.parent = AttGrid.transform;
			attrItem.transform.localScale = Vector3.one;
			
			PBAttributeConf attributeconfig = App.CurGame.ConfigManager.GetAttributeConf(key);
			attrItem.transform.FindChild("name").GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(key).nameId);
			attrItem.transform.FindChild("icon").GetComponent<UISprite>().spriteName = attributeconfig.icon;
			// These rows exist only for a gem bonus, so the base value is shown as 0 and the
			// bonus, for example "+2.5%" from 250, goes in addValue.
			attrItem.transform.FindChild("value").GetComponent<UILabel>().text = "0" ;
			attrItem.transform.FindChild("addValue").GetComponent<UILabel>().text = "+" + (DataSysUser.IsAbilityTypePercentageShow(key)? 
			                                                                               (gemValues[key]/100).ToString()+"%" : gemValues[key].ToString());
		}
		
		// Reposition lays out the newly added rows in the grid.
		AttGrid.Reposition();
		////////////////进化后

        PBEquipConf equipconfigAfter = App.CurGame.ConfigManager.GetEquipConf(equipconfig.powerUpEquipGid);
		IconAfter.spriteName = equipconfigAfter.icon;
        IconBackGoundAfter.spriteName = UIUtils.GetSpriteNameByQuality(equipconfigAfter.quality);
        IconBackGoundTexAfter.spriteName = UIUtils.GetBackgroundNameByQuality(equipconfigAfter.quality);
        IconDecorationAfter.spriteName = UIUtils.GetFrameDecorationForEquip(equipconfigAfter.quality, equipconfigAfter.distinctionLevel);
        EquipNameAfter.text = App.Multilanguage.GetMutiText(equipconfigAfter.nameId) + (equipconfigAfter.distinctionLevel <= 0 ? string.Empty : "+" + equipconfigAfter.distinctionLevel);
        EquipNameAfter.color = UIUtils.GetQualityColor(equipconfigAfter.quality);
		
		//创建星星数量并显示
		UIUtils.CreateStarsByQuality(equipconfigAfter.quality, StarParentAfter, Star, GameItem.sXScaleOfStar * 3);
		
		//创建属性条.
		List<PBEquipAttributeConf> configDataAfter = new List<PBEquipAttributeConf>();
		configDataAfter.AddRange(equipconfigAfter.attrList);
		configDataAfter.AddRange(equipconfigAfter.powerupAttrList);
		
		// Evolved rows use the same evolve level but show no gem bonus, and their addValue text is
		// left as the template has it.
		foreach (PBEquipAttributeConf attributeConfig in configDataAfter) {
			GameObject attrItem = UnityEngine.Object.Instantiate(AttItemAfter) as GameObject;
			attrItem.SetActive(true);
			attrItem.transform.parent = AttGridAfter.transform;
			attrItem.transform.localScale = Vector3.one;
			PBAttributeConf attributeconfig = App.CurGame.ConfigManager.GetAttributeConf(attributeConfig.attrType);
			
			attrItem.transform.FindChild("name").GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(attributeConfig.attrType).nameId);
			attrItem.transform.FindChild("icon").GetComponent<UISprite>().spriteName = attributeconfig.icon;
			attrItem.transform.FindChild("value").GetComponent<UILabel>().text = DataSysUser.IsAbilityTypePercentageShow(attributeConfig.attrType)? 
				((attributeConfig.initValue + (evolvelevel * attributeConfig.attrGrowth))/100d).ToString()+"%":(attributeConfig.initValue + (evolvelevel * attributeConfig.attrGrowth)).ToString();
		}
		AttGridAfter.Reposition();
	}
}
