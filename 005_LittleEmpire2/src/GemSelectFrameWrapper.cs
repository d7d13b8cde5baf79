/*
 * Keeps a selection of at most six gem types with their counts and mirrors it into a grid of
 * GemIconCountItem rows. Start copies the current set from GemDecomposeFrameWrapper.instance when
 * it exists. TryUpdateItem edits the selection, and OnConfirm hands the dictionary back through
 * SetSelection and closes the frame. The static instance is set in the constructor and cleared in
 * OnDestroy.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using UnityEngine;

public class GemSelectFrameWrapper : MonoBehaviour
{
	public GemSelectFrameWrapper()
	{
		GemSelectFrameWrapper.instance = this;
	}

	private void Start()
	{
		if (null != GemDecomposeFrameWrapper.instance && null != GemDecomposeFrameWrapper.instance.gemSet)
		{
			this.gemDic = new Dictionary<GlobalType, int>(GemDecomposeFrameWrapper.instance.gemSet);
		}
		this.RefreshSelectList();
	}

	private void OnDestroy()
	{
		GemSelectFrameWrapper.instance = null;
	}

	/// <summary>
	/// A count of 0 removes the type and always counts as a change. A new type is refused once six
	/// types are held, which returns false and skips the refresh. An already selected type can
	/// still have its count changed.
	/// </summary>
	public bool TryUpdateItem(GlobalType item, int count)
	{
		bool changed = false;
		if (count == 0)
		{
			this.gemDic.Remove(item);
			changed = true;
		}
		else if (this.gemDic.ContainsKey(item) || this.gemDic.Count < 6)
		{
			this.gemDic[item] = count;
			changed = true;
		}
		if (changed)
		{
			this.RefreshSelectList();
		}
		return changed;
	}

	private void RefreshSelectList()
	{
		this.SelectionLabel.text = App.Multilanguage.GetMutiText("text_722") + " " + this.gemDic.Count + "/" + 6 + ((this.gemDic.Count <= 0) ? string.Empty : ": ");
		// Grid rows that match a selected type are updated and removed from this copy, and rows
		// with no match are destroyed. Whatever is left in the copy then gets new rows, so the
		// grid ends up with exactly one row per selected type.
		Dictionary<GlobalType, int> unmatched = new Dictionary<GlobalType, int>(this.gemDic);
		GemIconCountItem[] gridItems = this.SelectionGrid.GetComponentsInChildren<GemIconCountItem>();
		foreach (GemIconCountItem gemIconCountItem in gridItems)
		{
			int selectedCount;
			if (unmatched.TryGetValue(gemIconCountItem.GemType, out selectedCount))
			{
				if (gemIconCountItem.Count != selectedCount)
				{
					gemIconCountItem.Count = selectedCount;
				}
				unmatched.Remove(gemIconCountItem.GemType);
			}
			else
			{
				UnityEngine.Object.Destroy(gemIconCountItem.gameObject);
				this.SelectionGrid.repositionNow = true;
			}
		}
		foreach (KeyValuePair<GlobalType, int> keyValuePair in unmatched)
		{
			GameObject gameObject = NGUITools.AddChild(this.SelectionGrid.gameObject, this.GemSelectItemObj);
			gameObject.SetActive(true);
			GemIconCountItem component = gameObject.GetComponent<GemIconCountItem>();
			component.GemType = keyValuePair.Key;
			component.Count = keyValuePair.Value;
			this.SelectionGrid.repositionNow = true;
		}
	}

	public void OnConfirm()
	{
		// Passes this frame's own dictionary object, not a copy.
		GemDecomposeFrameWrapper.instance.SetSelection(this.gemDic);
		App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GEM_SELECT_FRAME, false);
	}

	private const int maxSelectCount = 6;

	private Dictionary<GlobalType, int> gemDic = new Dictionary<GlobalType, int>();

	public static GemSelectFrameWrapper instance;

	public UILabel SelectionLabel;

	public UIGrid SelectionGrid;

	public GameObject GemSelectItemObj;
}
