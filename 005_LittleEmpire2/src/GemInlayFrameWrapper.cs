/*
 * Shows one piece of equipment in a gem-inlay panel and closes that panel on request. InitUI looks
 * up the equipment's config and fills the icon, the name colour, the wearer, the level, the stars
 * and the attribute lines. It then calls RefreshSlot for slots 0 to 3. RefreshSlot is public, so a
 * single slot can be redrawn after a gem changes without rebuilding the panel. Every method writes
 * into NGUI widgets held in the public fields.
 */
using System;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;
using UnityEngine;

public class GemInlayFrameWrapper : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// Each widget is checked for null, so a panel variant without that widget still works. Quality
	/// picks both background sprites and the name colour.
	/// </summary>
	private void RefreshIcon(string icon, string name, int quality)
	{
		if (null != this.Icon)
		{
			this.Icon.spriteName = icon;
		}
		if (null != this.IconBackGound)
		{
			this.IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(quality);
		}
		if (null != this.IconBackGoundTex)
		{
			this.IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(quality);
		}
		if (null != this.EquipName)
		{
			Color text = Color.white;
			// Quality 1 sets white explicitly, 4 and 5 share one colour, and any other value, such
			// as 0 or 6, keeps the Color.white default.
			switch (quality)
			{
			case 1:
				text = new Color(1f, 1f, 1f);
				break;
			case 2:
				text = new Color(0.43529412f, 0.88235295f, 0.3647059f);
				break;
			case 3:
				text = new Color(0.15686275f, 0.6627451f, 0.88235295f);
				break;
			case 4:
			case 5:
				text = new Color(0.7372549f, 0.16862746f, 1f);
				break;
			}
			this.EquipName.text = name;
			this.EquipName.color = text;
		}
	}

	/// <summary>
	/// The four RefreshSlot calls use indexes 0 to 3, so GemSlots, GemAtts, InlayButtons and
	/// UnloadButtons each need at least four entries.
	/// </summary>
	private void InitUI(PBViewEquip equip)
	{
		PBEquipConf equipConf = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
		this.RefreshIcon(equipConf.icon, App.Multilanguage.GetMutiText(equipConf.nameId), equipConf.quality);
		this.User.text = GemInlayFrameWrapper.GetWearerString(equip.heroId);
		// The stored level is zero-based, so a level of 0 shows as "Lv.1".
		this.Level.text = "Lv." + (equip.level + 1);
		this.RefreshStar(equipConf.quality);
		this.RefreshEquipAtt(equip.gid, equip.level);
		this.RefreshSlot(0, equip.slot0Gid);
		this.RefreshSlot(1, equip.slot1Gid);
		this.RefreshSlot(2, equip.slot2Gid);
		this.RefreshSlot(3, equip.slot3Gid);
	}

	/// <summary>
	/// A heroId of 0 means nobody wears the item and gives an empty string. Otherwise the result is
	/// a localized label, ": " and the hero's localized name.
	/// </summary>
	public static string GetWearerString(long heroId)
	{
		string result;
		if (heroId == 0L)
		{
			result = string.Empty;
		}
		else
		{
			result = App.Multilanguage.GetMutiText("text_349") + ": " + App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetHeroConf(heroId).nameId);
		}
		return result;
	}

	/// <summary>
	/// Each value is initValue + level * attrGrowth. For example, 500 + 2 * 50 = 600, which shows
	/// as "+600", or as "+6%" for a percentage type after dividing by 100. Config attributes beyond
	/// Atts.Length are not shown.
	/// </summary>
	private void RefreshEquipAtt(int equipId, int level)
	{
		PBEquipConf equipConf = App.CurGame.ConfigManager.GetEquipConf(equipId);
		if (null == equipConf)
		{
			return;
		}
		int attIndex = 0;
		foreach (PBEquipAttributeConf pbequipAttributeConf in equipConf.attrList)
		{
			if (attIndex >= this.Atts.Length)
			{
				break;
			}
			this.Atts[attIndex].text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(pbequipAttributeConf.attrType).nameId) + "+" + ((!DataSysUser.IsAbilityTypePercentageShow(pbequipAttributeConf.attrType)) ? (pbequipAttributeConf.initValue + level * pbequipAttributeConf.attrGrowth).ToString() : ((pbequipAttributeConf.initValue + level * pbequipAttributeConf.attrGrowth) / 100.0).ToString() + "%");
			attIndex++;
		}
		// Unused labels are blanked so that text left from a previously shown item with more
		// attributes does not stay on screen.
		while (attIndex < this.Atts.Length)
		{
			this.Atts[attIndex].text = string.Empty;
			attIndex++;
		}
	}

	/// <summary>
	/// Old stars are destroyed first so that repeated refreshes don't stack them. Qualities 1 to 3
	/// get quality + 1 stars, and 4 and 5 get five stars. The stars are 20 units apart and centred
	/// on 0, and any other quality leaves no stars.
	/// </summary>
	private void RefreshStar(int quality)
	{
		Radical.DestroyChildren(this.StarParent.transform);
		if (quality != 1)
		{
			if (quality != 2)
			{
				if (quality != 3)
				{
					if (quality == 4 || quality == 5)
					{
						this.AddStar(new Vector3(-40f, 0f, 0f));
						this.AddStar(new Vector3(-20f, 0f, 0f));
						this.AddStar(new Vector3(0f, 0f, 0f));
						this.AddStar(new Vector3(20f, 0f, 0f));
						this.AddStar(new Vector3(40f, 0f, 0f));
					}
				}
				else
				{
					this.AddStar(new Vector3(-30f, 0f, 0f));
					this.AddStar(new Vector3(-10f, 0f, 0f));
					this.AddStar(new Vector3(10f, 0f, 0f));
					this.AddStar(new Vector3(30f, 0f, 0f));
				}
			}
			else
			{
				this.AddStar(new Vector3(-20f, 0f, 0f));
				this.AddStar(new Vector3(0f, 0f, 0f));
				this.AddStar(new Vector3(20f, 0f, 0f));
			}
		}
		else
		{
			this.AddStar(new Vector3(-10f, 0f, 0f));
			this.AddStar(new Vector3(10f, 0f, 0f));
		}
	}

	private void AddStar(Vector3 position)
	{
		// The Star template is cloned and then activated, so the template itself can stay inactive
		// in the scene.
		GameObject gameObject = UnityEngine.Object.Instantiate(this.Star) as GameObject;
		gameObject.SetActive(true);
		gameObject.transform.parent = this.StarParent.transform;
		gameObject.transform.localScale = Vector3.one;
		// Only x is scaled by GameItem.sXScaleOfStar, so spacing follows item size while y and z stay
		// as given.
		gameObject.transform.localPosition = new Vector3(position.x * GameItem.sXScaleOfStar, position.y, position.z);
	}

	/// <summary>
	/// A gemId of -1 hides the slot and both of its buttons. A gemId of 0 shows an empty slot with
	/// the "no gem" text and hides the icon in child 0. Any other id shows that gem's icon and its
	/// bonus; for example, an abilityValue of 250 of a percentage type reads "+2.5%".
	/// </summary>
	public void RefreshSlot(int index, int gemId)
	{
		Logger.Log("Index: " + index + "  gmeid:" + gemId);
		if (gemId == -1)
		{
			this.GemAtts[index].text = string.Empty;
			this.GemSlots[index].SetActive(false);
			this.UnloadButtons[index].SetActive(false);
			this.InlayButtons[index].SetActive(false);
		}
		else if (gemId == 0)
		{
			this.GemSlots[index].SetActive(true);
			this.GemSlots[index].transform.GetChild(0).gameObject.SetActive(false);
			this.GemAtts[index].text = App.Multilanguage.GetMutiText("equip_gem_inlay_nogem");
			this.UnloadButtons[index].SetActive(true);
			this.InlayButtons[index].SetActive(true);
		}
		else
		{
			this.GemSlots[index].SetActive(true);
			PBGemConf gemConf = App.CurGame.ConfigManager.GetGemConf(gemId);
			// With no config for the gem, the method returns after activating the slot, leaving
			// the previous text, icon and buttons as they were.
			if (null == gemConf)
			{
				return;
			}
			this.GemSlots[index].transform.GetChild(0).gameObject.SetActive(true);
			this.GemSlots[index].transform.GetChild(0).GetComponent<UISprite>().spriteName = gemConf.icon;
			this.GemAtts[index].text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(gemConf.ability).nameId) + "+" + ((!DataSysUser.IsAbilityTypePercentageShow(gemConf.ability)) ? gemConf.abilityValue.ToString() : (gemConf.abilityValue / 100f).ToString() + "%");
			this.UnloadButtons[index].SetActive(true);
			// Only this branch sets isEnabled, so a button disabled elsewhere becomes usable again
			// once a gem is present.
			this.UnloadButtons[index].GetComponent<UIButton>().isEnabled = true;
			this.InlayButtons[index].SetActive(true);
		}
	}

	public void CloseUI()
	{
		App.CurGame.GUIFrameMgr.DeActive(LittleEmpire2.GameLogic.UI.GUIFrameID.GEM_INLAY_FRAME, false);
	}

	public UISprite Icon;

	public UISprite IconBackGound;

	public UISprite IconBackGoundTex;

	public UILabel EquipName;

	public UILabel Level;

	public UILabel User;

	public UILabel[] Atts;

	public GameObject Star;

	public GameObject StarParent;

	/// <summary>
	/// Indexed by slot number. Child 0 of each slot must carry the UISprite used as the gem icon.
	/// </summary>
	public GameObject[] GemSlots;

	public UILabel[] GemAtts;

	public GameObject[] InlayButtons;

	public GameObject[] UnloadButtons;
}
