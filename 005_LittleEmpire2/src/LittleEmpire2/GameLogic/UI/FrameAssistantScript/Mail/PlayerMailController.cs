/*
 * Shows player mail in an NGUI grid, newest ID first, with deleted mails skipped, and rebuilds the
 * list whenever MailController raises Changed. Each rebuild destroys every row except the template
 * ItemObject and then clones the template once per mail still shown. itemCount remembers how many
 * rows were shown at the last scroll reset. If a rebuild ends with the same non-zero count, the
 * scroll position is kept and only the layout is refreshed; otherwise the scroll is reset to the
 * top. OnEnable updates the placeholder and that count when the panel is shown again.
 */
namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
    using LittleEmpire2.GameLogic.Controller;
    using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
    using LittleEmpire2.GameLogic.UI.LogicFrame;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class PlayerMailController : MonoBehaviour
    {
        public GameObject ItemObject;
        public UIGrid ItemTable;
        public GameObject NoMailIndicator;

        /// <summary>
        /// Visible-row count recorded at the last scroll reset; zero forces the next active refresh
        /// to reset the scroll.
        /// </summary>
        private int itemCount;

        private void Start()
        {
            this.RefreshData();

            MailController.Instance.Changed += this.OnMailChanged;
        }

        private void OnMailChanged(object sender, EventArgs a)
        {
            Logger.Log("Mail changed event received.");
            this.RefreshData();
        }

        private void RefreshData()
        {
            var oldItems = this.ItemTable.GetComponentsInChildren<MailListItem>(true);
            Logger.Log(oldItems.Length + " old item(s) to remove.");
            foreach (var mailOldItem in oldItems)
            {
                if (mailOldItem.gameObject != this.ItemObject)
                {
                    UnityEngine.Object.Destroy(mailOldItem.gameObject);
                }
            }

            var listData = new List<MailItem>();
            // The mails are copied into a new list, so sorting them leaves the controller's own
            // list in its order.
            listData.AddRange(MailController.Instance.PlayerItems);
            listData.Sort((a, b) => {
                if (a.ID < b.ID)
                {
                    return 1;
                }
                else if (a.ID == b.ID)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            });

            // Counts deleted mails that were skipped; for example, 10 mails with 3 deleted give an
            // activeCount of 7.
            var removeCount = 0;
            foreach (var data in listData)
            {
                if (!data.IsDeleted)
                {
                    var itemObject = UnityEngine.Object.Instantiate(this.ItemObject) as GameObject;
                    itemObject.SetActive(true);
                    itemObject.transform.parent = this.ItemTable.transform;
                    // The clone keeps its world position when reparented, so its local position,
                    // rotation and scale are reset relative to the grid.
                    itemObject.transform.localPosition = Vector3.zero;
                    itemObject.transform.localRotation = Quaternion.identity;
                    itemObject.transform.localScale = Vector3.one;
                    UISprite component = itemObject.GetComponent<UISprite>();
                    component.ParentHasChanged();
                    MailListItem item = itemObject.GetComponent<MailListItem>();
                    item.SetData(data);
                }
                else
                {
                    removeCount++;
                }
            }

            if (this.gameObject.activeInHierarchy)
            {
                var activeCount = listData.Count - removeCount;
                this.NoMailIndicator.SetActive(activeCount <= 0);

                // With itemCount 7 and a new count of 7, the scroll is kept; a new count of 6
                // resets the scroll and stores 6; an itemCount of 0 always resets.
                if (itemCount != activeCount || itemCount == 0)
                {
                    StartCoroutine(ResetScrollPosition());
                    itemCount = activeCount;
                }
                else
                {
                    // repositionNow makes the UIGrid reorder on its next update, and RelayoutItems
                    // refreshes the rows a frame after that.
                    this.ItemTable.repositionNow = true;
                    this.StartCoroutine(RelayoutItems());
                }
            }
        }

        /// <summary>
        /// Item Grid的排序好像會有問題，這邊等一幀再強制刷新順序。
        /// </summary>
        private IEnumerator RelayoutItems()
        {
            yield return null;

            // Without includeInactive only active rows are returned; switching each one off and on
            // reruns its OnDisable and OnEnable, which refreshes its widgets.
            this.ItemTable.GetComponentsInChildren<MailListItem>().ToList().ForEach(a =>
            {
                a.gameObject.SetActive(false);
                a.gameObject.SetActive(true);
            });
        }
        
        private IEnumerator ResetScrollPosition()
        {
            // Resumes on a later frame, after the destroyed rows are gone.
            yield return new WaitForSeconds(0f);

            if (this.ItemTable != null)
            {
                ItemTable.Reposition();

                ///必須如下方式取得Scroll View， 否則可能取得到其他的Scroll View導致捲動位置錯誤。
                var scroll = this.ItemTable.transform.parent.gameObject.GetComponent<UIScrollView>();
                scroll.ResetPosition();
            }
        }

        void OnEnable()
        {
            var activeItems = MailController.Instance.PlayerItems;
            // Counts the non-deleted mails without rebuilding the rows, and stores that count so
            // the next refresh with the same count keeps the scroll position.
            var activeCount = activeItems.FindAll(a => !a.IsDeleted).Count;
            this.NoMailIndicator.SetActive(activeCount == 0);

            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(ResetScrollPosition());
                this.itemCount = activeCount;
            }
        }

        void OnDestroy()
        {
            MailController.Instance.Changed -= this.OnMailChanged;
        }
    }
}
