/*
 * Builds two scrollable choice lists for the hero altar, one of heroes and one of soul fragments,
 * using data from HeroAltarFrame.Instance. InitFrame runs in a fixed order: clear, build the
 * heroes, build the souls, mark the selected rows and update the count label. Marking has to come
 * after building because it walks the rows just created. Each row is a clone of GOHero or GOSoul
 * placed under the template's parent. Each row is stored in itemDicPbGo, keyed by the proto view
 * object it shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using ProtoBuf;
using UnityEngine;

public class HeroAltarChooseFrameWrapper : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// The values are copied to a list before destroying them. Clearing the map afterwards stops a
	/// rebuild from adding rows twice.
	/// </summary>
	private void ClearAllItems()
	{
		(from i in this.itemDicPbGo.Values
		select i).ToList<GameObject>().ForEach(delegate(GameObject g)
		{
			UnityEngine.Object.Destroy(g);
		});
		this.itemDicPbGo.Clear();
	}

	private void InitHeroList()
	{
		List<PBViewHero> altarHeroList = HeroAltarFrame.Instance.GetAltarHeroList();
		// The sort puts higher hero quality first, then lower star first, then higher gid first.
		// For equal qualities with stars 2 and 4, the 2-star hero comes first.
		altarHeroList.Sort(new Comparison<PBViewHero>(this.DefaultHeroComparison));
		for (int i = 0; i < altarHeroList.Count; i++)
		{
			PBViewHero pbviewHero = altarHeroList[i];
			GameObject gameObject = UnityEngine.Object.Instantiate(this.GOHero) as GameObject;
			gameObject.SetActive(true);
			gameObject.transform.parent = this.GOHero.transform.parent;
			gameObject.transform.ResetLocalTRS();
			// Dictionary.Add throws on a duplicate key, so each view object must appear only once
			// across both lists.
			this.itemDicPbGo.Add(pbviewHero, gameObject);
			HeroChooseItem chooseItem = gameObject.GetComponent<HeroChooseItem>();
			chooseItem.type = HeroChooseItem.HeroAltar;
			chooseItem.InitHeroChooseItem(pbviewHero);
		}
		// Asks the grid to lay out the new rows. ResetPosition then scrolls back to the start,
		// which needs a UIScrollView on the grid's parent.
		this.GridHero.repositionNow = true;
		UIScrollView scrollView = this.GridHero.transform.parent.gameObject.GetComponent<UIScrollView>();
		scrollView.ResetPosition();
	}

	/// <summary>
	/// Returns 1 when a must come after b, and 0 only when both arguments are the same object.
	/// </summary>
	private int DefaultHeroComparison(PBViewHero a, PBViewHero b)
	{
		PBWarriorConf confA = App.CurGame.ConfigManager.GetWarriorConf(a.gid, a.level);
		PBWarriorConf confB = App.CurGame.ConfigManager.GetWarriorConf(b.gid, b.level);
		if (a == b)
		{
			return 0;
		}
		if (confA.hero.quality < confB.hero.quality || (confA.hero.quality == confB.hero.quality && a.star > b.star) || (confA.hero.quality == confB.hero.quality && a.star == b.star && a.gid < b.gid))
		{
			return 1;
		}
		return -1;
	}

	/// <summary>
	/// The order is lower quality first, then higher count first, then higher gid first. When
	/// either config is missing, the method returns 0 and leaves that pair unordered.
	/// </summary>
	private int DefaultSoulComparison(PBViewSoulFragment a, PBViewSoulFragment b)
	{
		PBSoulFragmentConf confA = App.CurGame.ConfigManager.GetSoulConf(a.gid);
		PBSoulFragmentConf confB = App.CurGame.ConfigManager.GetSoulConf(b.gid);
		if (null == confA || null == confB || a == b)
		{
			return 0;
		}
		if (confA.quality > confB.quality || (confA.quality == confB.quality && a.count < b.count) || (confA.quality == confB.quality && a.count == b.count && a.gid < b.gid))
		{
			return 1;
		}
		return -1;
	}

	private void InitSoulList()
	{
		List<PBViewSoulFragment> altarSoulList = HeroAltarFrame.Instance.GetAltarSoulList();
		altarSoulList.Sort(new Comparison<PBViewSoulFragment>(this.DefaultSoulComparison));
		for (int i = 0; i < altarSoulList.Count; i++)
		{
			PBViewSoulFragment pbviewSoulFragment = altarSoulList[i];
			GameObject gameObject = UnityEngine.Object.Instantiate(this.GOSoul) as GameObject;
			gameObject.SetActive(true);
			gameObject.transform.parent = this.GOSoul.transform.parent;
			gameObject.transform.ResetLocalTRS();
			this.itemDicPbGo.Add(pbviewSoulFragment, gameObject);
			HeroChooseItem chooseItem = gameObject.GetComponent<HeroChooseItem>();
			chooseItem.type = HeroChooseItem.SoulChoose;
			chooseItem.InitHeroChooseItem(altarSoulList[i]);
			chooseItem.SoulNumberSet(pbviewSoulFragment.gid, pbviewSoulFragment.count);
		}
		this.GridSoul.repositionNow = true;
		UIScrollView scrollView = this.GridSoul.transform.parent.gameObject.GetComponent<UIScrollView>();
		scrollView.ResetPosition();
	}

	private void SetSelected()
	{
		// A row is marked when its view object is one of the dictionary's values. The match goes
		// through ContainsValue and the view objects' Equals method, and ContainsValue scans every
		// entry for each row.
		Dictionary<int, IExtensible> altarSelectedIdolDic = HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray;
		foreach (KeyValuePair<IExtensible, GameObject> keyValuePair in this.itemDicPbGo)
		{
			IExtensible key = keyValuePair.Key;
			GameObject value = keyValuePair.Value;
			HeroChooseItem chooseItem = value.GetComponent<HeroChooseItem>();
			chooseItem.SetSelected(altarSelectedIdolDic.ContainsValue(key));
		}
	}

	private void SetSelectedNumber()
	{
		int count = HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray.Count;
		// Shows how many entries are already placed against the limit, such as "2/" followed by
		// HeroAltarFrame.MaxViewCount.
		this.LabelChooseNumber.text = count + "/" + HeroAltarFrame.MaxViewCount;
	}

	private void InitFrame()
	{
		this.ClearAllItems();
		this.InitHeroList();
		this.InitSoulList();
		this.SetSelected();
		this.SetSelectedNumber();
	}

	public UILabel LabelChooseNumber;

	public UIGrid GridHero;

	public UIGrid GridSoul;

	public GameObject GOHero;

	public GameObject GOSoul;

	private static Action<GameObject> itemClickCallBack;

	/// <summary>
	/// Maps each shown hero or soul view object to its row, and is used both for clearing and for
	/// marking the selection.
	/// </summary>
	private Dictionary<IExtensible, GameObject> itemDicPbGo = new Dictionary<IExtensible, GameObject>();
}
