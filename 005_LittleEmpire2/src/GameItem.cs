/*
 * Base view for an item cell. RefreshItem stores the given UIGameItem and copies its icon,
 * quality-based background and frame, count and name into whichever optional sprites and labels
 * are assigned. Subclasses override RefreshItem and call it first, then add their own fields. They
 * read the stored item back through gameItem or gameItemInfo.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;

public class GameItem : MonoBehaviour
{
	/// <summary>
	/// 要显示的道具
	/// </summary>
	public UIGameItem gameItem;
	
	/// <summary>
	/// Icon 的位置
	/// </summary>
	public UISprite Icon;

	/// <summary>
	/// 背景颜色
	/// </summary>
	public UISprite IconBackGoundTex;
	public UISprite IconBackGound;

	/// <summary>
	/// 框
	/// </summary>
	public UISprite IconDecoration;

	/// <summary>
	/// Icon下面的数字 或者只是代表物品下等的文字 one
	/// </summary>
	public UILabel ItemNumber;

	public UILabel Name;
	/// <summary>
	/// 每颗星之间的间隔
	/// </summary>
	public static float sXScaleOfStar = 0.8F;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	public UIGameItem gameItemInfo
	{
		get
		{
			return gameItem;
		}
	}

	/// <summary>
	/// 获得穿戴者的字符串
	/// </summary>
	/// <param name="id">Id.</param>
	public static string GetWearerString(long id)
	{
		string str;
		// Id 0 means no wearer and yields an empty string. Any other id joins the localized label
		// and the hero name with a colon, and that hero config must exist.
		if (id == 0)
		{
			str = string.Empty;
		}
		else
		{
			str = App.Multilanguage.GetMutiText("text_349") + ": " + App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetHeroConf(id).nameId);
		}

		return str;
	}

	public virtual void RefreshItem(UIGameItem newGameItem)
	{
		// The item is assigned before the null check, so passing null clears the stored item and
		// leaves every widget as it was.
		this.gameItem = newGameItem;
		if (null == gameItem)
		{
			return;
		}

		if (null != this.Icon)
		{
			Icon.spriteName = gameItem.itemIcon;
		}
		if (null != this.IconBackGound)
		{
			IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(gameItem.itemQuality);
		}

		if (null != this.IconBackGoundTex)
		{
			IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(gameItem.itemQuality);
		}

		if (null != IconDecoration)
		{
			// When IconDecoration is assigned, the item needs a PBEquip whose gid has an equipment
			// config, because the distinction level is read from it.
			IconDecoration.spriteName = UIUtils.GetFrameDecorationForEquip(gameItem.itemQuality, App.CurGame.ConfigManager.GetEquipConf(gameItem.PBEquip.gid).distinctionLevel);
		}

		// 设置道具的个数
		if (null != this.ItemNumber)
		{
			ItemNumber.text = gameItem.itemCount.ToString();
		}

		if (null != Name)
		{
			Color fontColor = Color.white;
			// Quality 1 is white, 2 green and 3 blue, while 4 and 5 share one purple; any other
			// value keeps the white default.
			switch (gameItem.itemQuality)
			{
				case 1:
					fontColor = new Color(1, 1, 1);
					break;
				case 2:
					fontColor = new Color(111 / 255f, 225 / 255f, 93 / 255f);
					break;
				case 3:
					fontColor = new Color(40 / 255f, 169 / 255f, 225 / 255f);
					break;
				case 4:
				case 5:
					fontColor = new Color(188 / 255f, 43 / 255f, 255 / 255f);
					break;
			}

			Name.text = newGameItem.itemName;
			Name.color = fontColor;

			if (null != newGameItem.PBEquip)
			{
				int distinction = App.CurGame.ConfigManager.GetEquipConf(newGameItem.PBEquip.gid).distinctionLevel;
				// A distinction level of 2 turns the name into Name+2, and level 0 adds nothing.
				Name.text = Name.text + (distinction > 0 ? "+" + distinction.ToString() : string.Empty);
			}
		}


	}
}
