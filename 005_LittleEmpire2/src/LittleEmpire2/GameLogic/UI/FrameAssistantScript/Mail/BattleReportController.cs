using UnityEngine;
using System.Collections;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using System.Collections.Generic;
using System;
using System.Linq;
using LittleEmpire2.UnityEx;

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
	public class BattleReportController : MonoBehaviour {
        public GameObject ItemObject;
        public GameObject NoMailIndicator;
        public UIGrid ItemGrid;
        public FilterMode Mode;

        /// <summary>
        /// Number of non-deleted reports at the last scroll reset; RefreshData compares against it
        /// to tell whether the list changed size.
        /// </summary>
        int m_CurrentItemCount;

        void Awake()
        {
            MailController.Instance.Changed += OnMailChanged;
        }

	    // Use this for initialization
	    void Start () {
	        RefreshData();
	    }

        void OnDestroy()
        {
            MailController.Instance.Changed -= OnMailChanged;
        }

        private List<ReportItem> GetReportItems()
        {
            List<ReportItem> reportItemsList;
            // Only DefenceBattle is tested, so any other FilterMode value shows SentItems.
            if (Mode == FilterMode.DefenceBattle)
            {
                reportItemsList = MailController.Instance.Inbox;
            }
            else
            {
                reportItemsList = MailController.Instance.SentItems;
            }

            return reportItemsList;
        }

        void RefreshData()
        {
            ItemGrid.gameObject.RemoveAllChildren();

            // Copies the controller's list before sorting, so the Sort below leaves the
            // controller's own order untouched.
            var reportItems = new List<ReportItem>();
            reportItems.AddRange(GetReportItems());
            // Sorts by ID in descending order; with IDs 5 and 9 the comparer returns 1 for (5, 9),
            // which puts 9 first.
            reportItems.Sort((b1, b2) =>
            {
                if (b1.ID < b2.ID)
                    return 1;
                else if (b1.ID == b2.ID)
                    return 0;
                else
                    return -1;
            })
                ; // Latest first

            int deletedItemsCount = 0;
            foreach (var reportItem in reportItems)
            {
                if (!reportItem.IsDeleted)
                {
                    GameObject go = (GameObject) Instantiate(ItemObject);
                    go.SetActive(true);

                    // After reparenting, the local transform is reset so the clone starts at the
                    // grid origin with unit scale; the grid places it later.
                    go.transform.parent = ItemGrid.transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localRotation = Quaternion.identity;
                    go.transform.localScale = Vector3.one;

                    var sprite = go.GetComponent<UISprite>();
                    // Called after the parent change so the NGUI widget picks up the panel of its
                    // new parent.
                    sprite.ParentHasChanged();


                    var item = go.GetComponent<MailListItem>();
                    item.itemType = MailListItem.ItemType.NotInFavoriteFolder;
                    item.SetData(reportItem);
                }
                else
                {
                    deletedItemsCount++;
                }
            }

            // StartCoroutine needs an active object, so layout work is skipped while the list is
            // hidden; OnEnable redoes it when the list is shown.
            if (gameObject.activeInHierarchy)
            {
                // Gives the same number as the rows created above: 10 reports with 3 deleted gives
                // 7.
                int count = GetReportItems().Count - deletedItemsCount;
                NoMailIndicator.SetActive(count <= 0);
                // A changed count, or an empty list, scrolls back to the top; the same non-zero
                // count keeps the scroll position and only repositions the grid.
                if (m_CurrentItemCount != count || m_CurrentItemCount == 0)
                {
                    StartCoroutine(ResetScrollPosition());
                    m_CurrentItemCount = count;
                }
                else
                {
                    ItemGrid.repositionNow = true;
                    StartCoroutine(RelayoutItems());
                }
            }
        }

        IEnumerator RelayoutItems()
        {
            // Waits one frame, after RefreshData has requested repositionNow, before touching the
            // rows.
            yield return null;

            ItemGrid.GetComponentsInChildren<MailListItem>().ToList().ForEach(i =>
            {
                // Turning each row off and on again runs its OnDisable and OnEnable once more.
                i.gameObject.SetActive(false);
                i.gameObject.SetActive(true);
            });
        }

        void OnMailChanged(object sender, EventArgs args)
        {
            RefreshData();
        }

        /// <summary>
        /// Reset scroll view's position to the top
        /// </summary>
	    IEnumerator ResetScrollPosition()
	    {
	        yield return null;

	        if (ItemGrid != null)
	        {
	            ItemGrid.Reposition();

	            // Expects the grid's direct parent to hold a UIScrollView and a UIPanel.
	            var scrollView = ItemGrid.transform.parent.gameObject.GetComponent<UIScrollView>();
	            scrollView.ResetPosition();

	            scrollView.GetComponent<UIPanel>().SetDirty();
	        }
	    }

	    /// <summary>
	    /// Unity calls this before Start on first show, and again on every later show. It counts
	    /// the non-deleted reports, resets the scroll view and syncs m_CurrentItemCount. A
	    /// RefreshData with the same count then keeps the scroll position.
	    /// </summary>
	    void OnEnable()
        {
            int itemCount =  GetReportItems().FindAll(a=>!a.IsDeleted).Count;

            NoMailIndicator.SetActive(itemCount == 0);
            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(ResetScrollPosition());
                m_CurrentItemCount = itemCount;
            }
        }
	}
}
