/*
 * Shows the favorites folder in an NGUI grid, listing every mail and report from
 * MailController.FavoriteItems that is still marked saved, with the highest ID first.
 * MailItemObject is a template row that stays in the grid. Each refresh destroys all other rows
 * and adds one fresh clone per item. Start builds the list once and then subscribes to
 * MailController.Changed, so each later change rebuilds it, and OnDestroy removes that handler.
 * The empty placeholder and the scroll reset are only updated while the object is active in the
 * hierarchy, and OnEnable updates them again when the panel is shown.
 */
namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
    using LittleEmpire2.GameLogic.Controller;
    using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
    using LittleEmpire2.GameLogic.UI.LogicFrame;
    using LittleEmpire2.UnityEx;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class FavoriteMailController : MonoBehaviour
    {
        /// <summary>
        /// Template row that is cloned for every item, whether it is a mail or a report;
        /// RefreshData skips it when clearing so it can be cloned again.
        /// </summary>
        public GameObject MailItemObject;
        public GameObject ReportItemObject;
        public GameObject NoMailIndicator;
        public UIGrid ItemGrid;

        private void Start()
        {
            RefreshData();

            // OnDestroy removes this handler, so the singleton does not go on calling into a
            // destroyed component.
            MailController.Instance.Changed += OnMailChanged;
        }

        private void OnMailChanged(object sender, EventArgs a)
        {
            Logger.Log("Favorite mail changed event received.");
            RefreshData();
        }

        private List<BaseItem> GetItems()
        {
            var items = MailController.Instance.FavoriteItems;
            // FavoriteItems is filtered again on HasSaved, so an item unstarred but still held in
            // that collection is neither shown nor counted for the empty placeholder.
            return items.Where(a => a.HasSaved).ToList();
        }

        private void RefreshData()
        {
            // 先移除所有內容，默認第一個物件為空白物件，不做處理(之後要重複使用它)
            var oldItemObjects = ItemGrid.GetComponentsInChildren<MailListItem>(true);
            foreach (var itemObject in oldItemObjects)
            {
                // GetComponentsInChildren(true) also returns inactive rows, so the template is
                // found here even while hidden and must be spared.
                if (itemObject.gameObject != MailItemObject)
                {
                    // Destroy only takes effect at the end of the frame, so old rows still exist
                    // while new ones are added; ResetScrollPosition waits a frame before
                    // repositioning.
                    Destroy(itemObject.gameObject);
                }
            }

            var items = new List<BaseItem>();
            items.AddRange(GetItems());
            // The comparison is reversed to sort by descending ID, so IDs 3, 7, 5 end up as 7, 5,
            // 3.
            items.Sort((a, b) =>
                {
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

            foreach (var item in items)
            {
                var itemObject = Instantiate(MailItemObject) as GameObject;

                ///開啟Item顯示來更新寬度調整為TopLeft，以便平分寬度。
                itemObject.SetActive(true);
                // Setting transform.parent keeps the world position, so the local transform is
                // reset next to place the clone relative to the grid.
                itemObject.transform.parent = this.ItemGrid.transform;
                itemObject.transform.ResetLocalTRS();
                var sprite = itemObject.GetComponent<UISprite>();
                // Lets the NGUI widget pick up the panel it now sits under after being reparented.
                sprite.ParentHasChanged();

                var listItem = itemObject.GetComponent<MailListItem>();
                // Read only by the row's click handlers, which tell the opened content frame that
                // the item came from the favorites folder.
                listItem.itemType = MailListItem.ItemType.InFavoriteFolder; 
                
                // The category decides which SetData overload is called, and so which of the row's
                // two layouts is shown.
                if (item.MailCategory.IsMail())
                {
                    listItem.SetData((MailItem)item);
                }
                else
                {
                    listItem.SetData((ReportItem)item);
                }
            }

            // Coroutines cannot start on an inactive object; in that case OnEnable sets the
            // placeholder and the scroll later.
            if (gameObject.activeInHierarchy)
            {
                NoMailIndicator.SetActive(items.Count == 0);
                StartCoroutine(this.ResetScrollPosition());
            }
        }

        private IEnumerator ResetScrollPosition()
        {
            // Waits one frame so the destroyed rows are gone before the grid lays out the new
            // ones.
            yield return null;

            if (this.ItemGrid != null)
            {
                ItemGrid.Reposition();
                // The scroll view is taken from the grid's direct parent, so the grid must sit
                // directly under its UIScrollView.
                var scroll = this.ItemGrid.transform.parent.gameObject.GetComponent<UIScrollView>();
                scroll.ResetPosition();
                scroll.GetComponent<UIPanel>().SetDirty();
            }
        }

        private void Update()
        {
        }

        void OnEnable()
        {
            if (gameObject.activeInHierarchy)
            {
                // Unity runs OnEnable before Start, so on first display this runs before any rows
                // exist and uses only the item count.
                NoMailIndicator.SetActive(GetItems().Count == 0);
                StartCoroutine(ResetScrollPosition());
            }
        }

        void OnDestroy()
        {
            MailController.Instance.Changed -= this.OnMailChanged;
        }
    }
}
