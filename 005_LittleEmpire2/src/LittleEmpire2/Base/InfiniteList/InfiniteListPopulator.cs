using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using UnityEngine;

namespace LittleEmpire2.Base.InfiniteList
{
	/// <summary>
	/// Shows a large list with a fixed pool of row objects. Only _poolSize rows exist. A row that
	/// scrolls out is shifted by _poolSize * _itemSize and given the data index _poolSize further
	/// on or back. _itemIndexMap maps data index to pool index and holds one entry per bound row.
	/// </summary>
	public class InfiniteListPopulator : MonoBehaviour
	{
        public delegate void InfiniteItemIsClicked(int index);

        public delegate void InfiniteItemIsPressed(int index, bool isDown);

        // extra rows kept around the visible area
        private const int EXTRA_ROWS = 8;

        public bool enableLog;

        public Transform itemPrefab;

        // this is the scroll view
        internal UIScrollView mScrollView;

        // this holds the current grid
	    private UIGrid _grid;

        // this holds the number of items that fit in the view
        private float _activeKeyOffsetRatio;

        // this contains the data of the list
        private ArrayList _masterList = new ArrayList();

        // this is the refreshable pool size
        private int _poolSize = 4;

        // this contains the real active pool of items that can be modified (reused/destroyed)
        private readonly List<Transform> _realItemList = new List<Transform>();

        // this holds the mapping between index in the _data and index in the item pool
        private readonly Hashtable _itemIndexMap = new Hashtable();

        // this holds the size of one item
        private float _itemSize = 94;

        // this holds the location in the entire list
        private float _relativeOffset;

        // this holds whether an item is being reloaded
        private bool _reloadingLoopItem;

        // event that is called when an item is clicked
        public event InfiniteItemIsClicked InfiniteItemIsClickedEvent;

        // event that is called when press or unpress an item, isDown is false when release
        private InfiniteItemIsPressed _infiniteItemIsPressedEvent;

        public string listItemTag = "listItem";

        public string listSectionTag = "listSection";

        public event InfiniteItemIsPressed InfiniteItemIsPressedEvent
        {
            add
            {
                this._infiniteItemIsPressedEvent += value;
            }
            remove
            {
                this._infiniteItemIsPressedEvent -= value;
            }
        }

        private void Start()
        {
            if (itemPrefab == null)
            {
                Logger.LogError("InfiniteListPopulator:: itemPrefab is not assigned");
            }
            else if (!itemPrefab.tag.Equals(listItemTag))
            {
                Logger.LogError("InfiniteListPopulator:: itemPrefab tag should be " + listItemTag);
            }
        }

        /// <summary>
        /// enableLog is forced off on every enable, overriding any inspector value.
        /// </summary>
        private void OnEnable()
        {
			// change it if you want to debug
		    enableLog = false;
            // get the scroll view
            mScrollView = gameObject.GetComponent<UIScrollView>();

            if (null == _grid)
            {
                _grid = gameObject.GetComponentInChildren<UIGrid>();
            }

            // update the item size
            if (null != _grid)
            {
                // Without a UIGrid child, _itemSize keeps its previous value (94 at first).
                _itemSize = _grid.cellHeight;
            }

            SetParentPanelDirty();
            NGUITools.ExecuteAll<UIWidget>(gameObject, "MarkAsChanged");
        }

        /// <summary>
        /// dataIndex must lie within _masterList, or ArrayList throws ArgumentOutOfRangeException.
        /// </summary>
        private void PopulateListItemWithIndex(Transform item, int dataIndex)
        {
            item.GetComponent<InfiniteItemBehavior>().SetData(_masterList[dataIndex]);
        }

		/// <summary>
		/// Serve as a interface for the lua to call this function to populate the list
		/// </summary>
		/// <param name="list">List.</param>
		/// <param name="startIndex">Start index.</param>
		public void InitTableView(ArrayList list, int startIndex)
		{
			InitTableViewImp(list, startIndex);
		}

		/// <summary>
		/// Clamps the first row so a full pool still fits after it. With 100 items and a pool of
		/// 12, a start of 95 becomes 88. Negative starts become 0.
		/// </summary>
		private int ConvertStartIndex(int startIndex)
		{
			var dataCount = _masterList.Count;
			// 加载最下面 剩余行数
			var poolLeft = dataCount - _poolSize;
			if (startIndex > poolLeft)
            {
                startIndex = poolLeft;
            }
			if (startIndex < 0)
            {
                startIndex = 0;
            }
			return startIndex;
		}

        /// <summary>
        /// Copies the list, then rebuilds the pool before binding, because RefreshPool sizes
        /// _realItemList and clears _itemIndexMap, which the binding loop fills.
        /// </summary>
        private void InitTableViewImp(ArrayList l, int startIndex)
        {
            // mimic the action of setting invisible to all visible objects

            _masterList = new ArrayList(l);

            // dont worry about removing objects that are needed, they will automatically be orphanized.
            RefreshPool();

			if (startIndex < 0)
            {
                startIndex = 0;
            }
			// Convert the startIndex
			var startNum = ConvertStartIndex(startIndex);

			// Binds from one row before the clamped start so an item sits above it. A clamped
			// start of 10 binds from 9; a start of 0 stays 0.
			startNum = (startNum == 0) ? (startNum + 0) : (startNum + (-1));
			var dataI = 0;
			// initialize the pool
			for (var i = startNum; i < _masterList.Count; i++)
			{
				// get the object
				var realItemTransform = GetItemFromPool(dataI);
				if (realItemTransform != null)
				{
					InitListItemWithIndex(realItemTransform, i, dataI);
					if (enableLog)
					    Logger.Log(realItemTransform.name + "::" + realItemTransform.tag);
					// increment
					dataI++;
				}
				else
                {
                    // Stops once every pooled row is bound, since GetItemFromPool returns null
                    // past _poolSize.
                    break;
                }
			}

			// update the relative offset and keep track of the initial offset
            if (_poolSize > _activeKeyOffsetRatio)
            {
                // Initial drag amount. For example, start 10, startNum 9, a pool of 12 and a ratio
                // of 4.5 give 1 / 7.5 ≈ 0.13.
                _relativeOffset = ((float)ConvertStartIndex(startIndex) - startNum) / (_poolSize - _activeKeyOffsetRatio);
            }
            else
            {
                // When the pool is no larger than the rows in view, the list is not offset.
                _relativeOffset = 0;
            }
			// reposition the stuff
			Invoke("RepositionList", 0.01f);
		}

        /// <summary>
        /// Runs 0.01 s after InitTableViewImp. The order matters: grid layout, then scroll reset,
        /// then drag amount, then visibility checks, which depend on the final positions.
        /// </summary>
        private void RepositionList()
        {
            _grid.Reposition();
            mScrollView.ResetPosition();
            mScrollView.SetDragAmount(0, _relativeOffset, false);

            // update
            foreach (var o in _realItemList)
            {
                var item = o.GetComponent<InfiniteItemBehavior>();
                item.UpdateVisibility();
            }
            // VERY IMPORTANT
            SetParentPanelDirty();
        }

        /// <summary>
        /// manual way to set parentPanel DIRTY
        /// </summary>
        private void SetParentPanelDirty()
        {
            UIPanel parent = NGUITools.FindInParents<UIPanel>(gameObject);
            if (parent != null)
                parent.SetDirty();
        }

        /// <summary>
        /// Binds a pooled row to dataIndex. The map key is the row's indexOfItem, set just above,
        /// and the value is its pool index itemDataIndex. Hashtable.Add throws ArgumentException if
        /// that data index is already mapped, so the map must have been cleared first.
        /// </summary>
        private void InitListItemWithIndex(Transform t, int dataIndex, int realItemIndex)
        {
            // Give the populator a reference to this list
            var item = t.GetComponent<InfiniteItemBehavior>();
            item.indexOfItem = dataIndex;
            item.itemPopulator = this;
            item.mScrollView = mScrollView.panel;
            t.name = "item" + dataIndex;
            t.transform.localPosition = Vector3.zero;
            t.transform.localScale = Vector3.one;

            // popualte it with data
            PopulateListItemWithIndex(t, dataIndex);

            // fake the callback position
            var realItemBehavior = _realItemList[realItemIndex].GetComponent<InfiniteItemBehavior>();
            _itemIndexMap.Add(realItemBehavior.indexOfItem, realItemBehavior.itemDataIndex);
        }

        private void DestroyItem(Transform item)
        {
            if (item != null)
            {
                Destroy(item.gameObject);
            }
        }

        /// <summary>
        /// Shifts a row one pool length, for example 12 rows of 94 = 1128 units, and rebinds it.
        /// The new key is added before the old one is removed because its value is read from the
        /// old entry. Add throws if dataIndex is already mapped.
        /// </summary>
        private void PrepareListItemWithIndex(Transform itemTransform, int dataIndex, int itemOldDataIndex)
        {
            // if the item is wrongfully at the same position.
            if (dataIndex != itemOldDataIndex)
            {
                if (dataIndex < itemOldDataIndex)
                {
                    // item is moved up
                    itemTransform.localPosition += new Vector3(0, _poolSize * _itemSize, 0);
                }
                else
                {
                    // item is moved down
                    itemTransform.localPosition -= new Vector3(0, _poolSize * _itemSize, 0);
                }
                // now update the data
                var item = itemTransform.GetComponent<InfiniteItemBehavior>();
                item.indexOfItem = dataIndex;
                itemTransform.name = "item" + dataIndex;
                PopulateListItemWithIndex(itemTransform, dataIndex);
                _itemIndexMap.Add(dataIndex, (int)_itemIndexMap[itemOldDataIndex]);
                _itemIndexMap.Remove(itemOldDataIndex);
            }
        }

        /// <summary>
        /// Called with a pool index when a row leaves view. Rows are recycled only when there are
        /// more items than pooled rows.
        /// </summary>
        public IEnumerator ItemIsInvisible(int newIndexOfItem)
        {
            // Waits a single frame so bounds reflect the previous move. The flag is then set
            // regardless.
            if (_reloadingLoopItem)
            {
                // wait one frame until we updated. This will allow us to get accurate bound info.
                yield return null;
            }

            _reloadingLoopItem = true;
            // we were dragged down since our item is no longer visible
            if (_masterList.Count > _poolSize)
            {
                // get the object
                var transformToDestroy = _realItemList[newIndexOfItem];

                // default
                var dataIndex = 0;
                // A row without listItemTag is treated as data index 0.
                if (transformToDestroy.tag.Equals(listItemTag))
                {
                    dataIndex = transformToDestroy.GetComponent<InfiniteItemBehavior>().indexOfItem;
                }

                if (DragUpwards(dataIndex))
                {
                    // validCount ends as the smallest index in the unbroken mapped run below
                    // dataIndex - 4. For example, with 3..15 mapped and dataIndex 12, the scan
                    // goes 8, 7, ... 3 and stops at 2, giving 3.
                    var idx = dataIndex - 4;
                    // assume not found.
                    var validCount = -1;
                    while (idx >= 0)
                    {
                        if (_itemIndexMap.ContainsKey(idx))
                        {
                            validCount = idx;
                        }
                        else { break; }
                        idx--;
                    }

                    // That row is moved _poolSize further down only if the new index exists. For
                    // example, 3 + 12 = 15 needs at least 16 items.
                    if (validCount >= 0 && validCount + _poolSize < _masterList.Count)
                    {
                        // then move it up
                        PrepareListItemWithIndex(_realItemList[(int)_itemIndexMap[validCount]], validCount + _poolSize, validCount);
                    }
                }
                else if (DragDownwards(dataIndex))
                {
                    // Mirror of the upward case: validCount ends as the largest mapped index in
                    // the run from dataIndex + 4, and nothing moves unless dataIndex + 4 itself is
                    // mapped.
                    var idx = dataIndex + 4;
                    var validCount = -1;
                    if (_itemIndexMap.ContainsKey(idx))
                    {
                        while (idx < _masterList.Count)
                        {
                            if (_itemIndexMap.ContainsKey(idx))
                            {
                                validCount = idx;
                            }
                            else
                            {
                                break;
                            }
                            idx++;
                        }

                        // The row moves _poolSize back only if the new index is not negative.
                        if (validCount >= 0 && validCount - _poolSize >= 0)
                        {
                            // then move it down
                            PrepareListItemWithIndex(_realItemList[(int)_itemIndexMap[validCount]], validCount - _poolSize, validCount);
                        }
                    }
                }
            }
            _reloadingLoopItem = false;
        }

        /// <summary>
        /// True when the row for the next data index is mapped and still visible, so this row left
        /// through the top.
        /// </summary>
        private bool DragUpwards(int newIndexOfItem)
        {
            if (_itemIndexMap.ContainsKey(newIndexOfItem + 1))
            {
                var item = _realItemList[(int)_itemIndexMap[newIndexOfItem + 1]].GetComponent<InfiniteItemBehavior>();
                return item != null && item.VerifyVisibility();
            }
            return false;
        }

        /// <summary>
        /// True when the row for the previous data index is mapped and still visible, so this row
        /// left through the bottom.
        /// </summary>
        private bool DragDownwards(int index)
        {
            if (_itemIndexMap.ContainsKey(index - 1))
            {
                var item = _realItemList[((int)_itemIndexMap[index - 1])].GetComponent<InfiniteItemBehavior>();
                return (item != null && item.VerifyVisibility());
            }
            return false;
        }

        public void itemIsPressed(int dataIndex, bool isDown)
        {
            if (enableLog) Logger.Log("Pressed down item " + dataIndex + " " + isDown);
            if (_infiniteItemIsPressedEvent != null)
            {
                _infiniteItemIsPressedEvent(dataIndex, isDown);
            }
        }

        public void itemClicked(int dataIndex)
        {
            if (enableLog) Logger.Log("Clicked item " + dataIndex);
            if (InfiniteItemIsClickedEvent != null)
            {
                InfiniteItemIsClickedEvent(dataIndex);
            }
        }

        /// <summary>
        /// Returns null outside 0.._poolSize - 1, which ends the binding loop.
        /// </summary>
        private Transform GetItemFromPool(int actualIndex)
        {
            if (actualIndex >= 0 && actualIndex < _poolSize)
            {
                return _realItemList[actualIndex];
            }
            return null;
        }

        /// <summary>
        /// Pool size is the visible row ratio truncated, plus EXTRA_ROWS, capped at the item count.
        /// For example, with panel.clipRange.w of 470 and _itemSize 94 the ratio is 5 and the pool
        /// 13; with 6 items it is capped at 6.
        /// </summary>
        private void RefreshPool()
        {
            if (enableLog)
                Logger.Log("REFRESH POOL SIZE:::" + _poolSize);
            // destroy the position mappings
            _itemIndexMap.Clear();

            // calculate how many items we need!!! It is obvious that the screen must display whole number of item even if we could have a partial view for an item.
            _activeKeyOffsetRatio = mScrollView.panel.clipRange.w / _itemSize;

            _poolSize = (int)_activeKeyOffsetRatio + EXTRA_ROWS; // make sure we have 4 extra rows above and below.

            // An empty list gives a pool size of 0, and every existing row is destroyed below.
            if (_poolSize > _masterList.Count)
            {
                _poolSize = _masterList.Count;
            }

            // detect null object
            var hasNullObject = false;
            foreach (var item in _realItemList)
            {
                if (item == null)
                {
                    hasNullObject = true;
                    break;
                }
            }

            // A row destroyed elsewhere leaves a null entry that cannot be reset, so the whole
            // pool is rebuilt.
            if (hasNullObject)
            {
                // we need to refresh the items
                foreach (var item in _realItemList)
                {
                    DestroyItem(item);
                }
                _realItemList.Clear();
            }

            // Kept rows are unbound so they ignore input and updates until InitListItemWithIndex
            // binds them again.
            for (var i = 0; i < _poolSize && i < _realItemList.Count; i++)
            {
                var item = _realItemList[i].GetComponent<InfiniteItemBehavior>();
                item.Reset();
            }

            if (_realItemList.Count > _poolSize)
            {
                for (var i = _poolSize; i < _realItemList.Count; i++)
                {
                    DestroyItem(_realItemList[i]);
                }
                // Destroy takes effect at the end of the frame, but the rows leave the pool list
                // at once.
                _realItemList.RemoveRange(_poolSize, _realItemList.Count - _poolSize);
            }
            else
            {
                for (var i = _realItemList.Count; i < _poolSize; i++)
                {
                    var item = Instantiate(itemPrefab) as Transform;
                    // make sure the item object is part of the grid list
                    item.GetComponent<InfiniteItemBehavior>().itemDataIndex = i;
                    item.name = "item" + i;
                    // Parenting to the grid lets UIGrid.Reposition lay the row out.
                    item.parent = _grid.transform;

					item.gameObject.SetActive(true);
                    _realItemList.Add(item);
                }
            }
        }
	}
}
