/*
 * Shows system mail in an NGUI grid, newest ID first, with deleted mails skipped, and rebuilds the
 * list whenever MailController raises Changed. The component subscribes in Awake and unsubscribes
 * in OnDestroy. Start rebuilds with resetPos true, which skips scroll handling, because OnEnable,
 * which runs first, has already started a scroll reset when the counts differ. itemCount chooses
 * between a full scroll reset and a layout-only refresh. relayoutFlag keeps relayout passes from
 * overlapping. While the panel is inactive, a refresh only marks the grid for repositioning and
 * zeroes itemCount, so the next time it is shown the scroll is reset.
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

    public class SystemMailController : MonoBehaviour
    {
        public GameObject ItemObject;
        public UIGrid ItemGrid;
        public GameObject NoMailIndicator;
        private int itemCount;
        /// <summary>
        /// True while a RelayoutItems pass is waiting for its frame; any other call made during
        /// that time returns at once.
        /// </summary>
        private bool relayoutFlag;

        private void Awake()
        {
            // Subscribing in Awake means a change raised before Start already triggers
            // RefreshData(false).
            MailController.Instance.Changed += this.OnMailChanged;
        }

        private void Start()
        {
            // resetPos true skips the whole scroll and relayout block and leaves itemCount at 0,
            // so the first active change event resets the scroll.
            this.RefreshData(true);
        }

        private void OnDestroy()
        {
            MailController.Instance.Changed -= this.OnMailChanged;
        }

        private void OnMailChanged(object sender, EventArgs e)
        {
            this.RefreshData(false);
        }

        private void RefreshData(bool resetPos = false)
        {
            var oldItems = this.ItemGrid.GetComponentsInChildren<MailListItem>(true);
            Logger.Log(oldItems.Length + " old item(s) to remove, system mail list count: " + MailController.Instance.SystemMails.Count);
            foreach (var oldItem in oldItems)
            {
                if (oldItem.gameObject != this.ItemObject)
                {
                    UnityEngine.Object.Destroy(oldItem.gameObject);
                }
            }

            var listData = new List<MailItem>();
            listData.AddRange(MailController.Instance.SystemMails);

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

            var removeCount = 0;
            foreach (var data in listData)
            {
                if (!data.IsDeleted)
                {
                    var itemObject = UnityEngine.Object.Instantiate(this.ItemObject) as GameObject;

                    ///開啟Item顯示來更新寬度調整為TopLeft，以便平分寬度。
                    itemObject.SetActive(true);
                    itemObject.transform.parent = this.ItemGrid.transform;
                    itemObject.transform.localPosition = Vector3.zero;
                    itemObject.transform.localRotation = Quaternion.identity;
                    itemObject.transform.localScale = Vector3.one;
                    var component = itemObject.GetComponent<UISprite>();
                    component.ParentHasChanged();

                    ///更新可見Item資訊
                    var item = itemObject.GetComponent<MailListItem>();
                    item.SetData(data);
                    // RefreshUI does not read itemType, which is used only by the click handlers,
                    // so setting it after SetData is enough.
                    item.itemType = MailListItem.ItemType.NotInFavoriteFolder;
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

                if (!resetPos)
                {
                    // For example, itemCount 5 with 5 active rows keeps the scroll and only
                    // relayouts; 4 active rows reset the scroll and store 4.
                    if (itemCount != activeCount || itemCount == 0)
                    {
                        StartCoroutine(ResetScrollPosition());
                        itemCount = activeCount;
                    }
                    else
                    {
                        ItemGrid.repositionNow = true;
                        StartCoroutine(RelayoutItems());
                    }
                }
            }
            else
            {
                // Zeroing itemCount makes OnEnable reset the scroll whenever any system mail is
                // active, and makes the next active refresh reset it too.
                ItemGrid.repositionNow = true;
                itemCount = 0;
            }
        }

        /// <summary>
        /// Item Grid的排序好像會有問題，這邊等一幀再強制刷新順序。
        /// </summary>
        private IEnumerator RelayoutItems()
        {
            // A second call during the one-frame wait ends without doing anything, so only one
            // MarkAsChanged pass runs per wait.
            if (!relayoutFlag)
            {
                relayoutFlag = true;

                yield return null;

                ItemGrid.GetComponentsInChildren<MailListItem>().ToList().ForEach(a =>
                {
                    // Marks the row's UIWidget components as changed so NGUI redraws them, instead
                    // of switching the rows off and on as PlayerMailController does.
                    NGUITools.ExecuteAll<UIWidget>(a.gameObject, "MarkAsChanged");
                });

                relayoutFlag = false;
            }
        }

        private IEnumerator ResetScrollPosition()
        {
            yield return null;

            if (this.ItemGrid != null)
            {
                // The grid repositions on its next update, and the following yield lets that
                // happen before the scroll view measures its content.
                ItemGrid.repositionNow = true;

                yield return null;

                ///必須如下方式取得Scroll View， 否則可能取得到其他的Scroll View導致捲動位置錯誤。
                var scroll = this.ItemGrid.transform.parent.gameObject.GetComponent<UIScrollView>();
                scroll.ResetPosition();
                // Waits for the relayout to finish; if one is already pending, this nested call
                // returns at once.
                yield return StartCoroutine(RelayoutItems());
            }
        }

        void OnEnable()
        {
            var activeItems = MailController.Instance.SystemMails;
            var activeCount = activeItems.FindAll(a => !a.IsDeleted).Count;

            this.NoMailIndicator.SetActive(activeCount == 0);
            
            if (gameObject.activeInHierarchy)
            {
                // itemCount is not updated here, so it only changes in RefreshData.
                if (itemCount != activeCount)
                {
                    StartCoroutine(ResetScrollPosition());
                }
            }
        }
    }
}
