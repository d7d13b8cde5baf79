using UnityEngine;

namespace LittleEmpire2.Base.InfiniteList
{
	/// <summary>
	/// One pooled row. mScrollView also works as the bound flag: while it is null (after Reset, or
	/// before the populator binds the row), updates, clicks and presses are ignored.
	/// </summary>
	public class InfiniteItemBehavior : MonoBehaviour
	{
        // name of the message handler function. Senf the data object as the single parameter
        public string initiateCallback = "InitiateByData";

        // this holds the background sprite size
        public UIWidget backgroundSprite;

        // this holds the scroll view that contains the grid
        internal UIPanel mScrollView;

        // holds the populator for the item
        internal InfiniteListPopulator itemPopulator;

        // this holds the location of this item
        internal int itemDataIndex;

        // this holds the location of this item
        internal int indexOfItem;

        // whether the item is in the visible area
        private bool _isInVisibleArea;

        private object _data;

        /// <summary>
        /// Unbinds the row for reuse. Visibility is cleared so that, once the row is bound again,
        /// becoming visible counts as a change and delivers data.
        /// </summary>
        public void Reset()
        {
            mScrollView = null;
            _isInVisibleArea = false;
            _data = null;
        }

        private void Start()
        {
            transform.localScale = new Vector3(1, 1, 1);
        }

        private void Update()
        {
            if (mScrollView == null)
            {
                return;
            }
            // Visibility is rechecked only on frames where the populator's mScrollView.currentMomentum.y is
            // nonzero.
            if (Mathf.Abs(itemPopulator.mScrollView.currentMomentum.y) > 0)
            {
                UpdateVisibility();
            }
        }

        internal void UpdateVisibility()
        {
            if (mScrollView == null)
            {
                return;
            }

            var localVisibility = VerifyVisibility();

            // Work happens only on a transition, so a row that stays visible is not repopulated
            // every frame.
            if (localVisibility != _isInVisibleArea)
            {
                _isInVisibleArea = localVisibility;
                // Pending data is dropped when the row leaves view. The pool index itemDataIndex,
                // not the data index, is handed to the populator.
                if (!_isInVisibleArea)
                {
                    // invisblex
                    _data = null;
                    StartCoroutine(itemPopulator.ItemIsInvisible(itemDataIndex));
                }
                else
                {
                    // visiblex
                    SetData();
                }
            }
            // V 1.1
            GetComponent<BoxCollider>().enabled = _isInVisibleArea;
        }

        /// <summary>
        /// Delivers pending data once: _data is cleared after sending, so repeated calls send
        /// nothing until SetData(object) stores new data. RequireReceiver logs an error if no
        /// component on the row handles initiateCallback.
        /// </summary>
        private void SetData()
        {
            if (_data != null)
            {
                gameObject.SendMessage(initiateCallback, _data, SendMessageOptions.RequireReceiver);
                _data = null;
                // Delayed 0.05 s, after the receiver has filled the row, so the widgets redraw
                // with the new content.
                Invoke("UpdateWidgets", 0.05f);
            }
        }

        private void UpdateWidgets()
        {
            // this line of code update all widgets to make sure they are shown properly
            NGUITools.ExecuteAll<UIWidget>(gameObject, "MarkAsChanged");
        }

        internal bool VerifyVisibility()
        {
            if (mScrollView == null)
            {
                return false;
            }
            return mScrollView.IsVisible(backgroundSprite);
        }

        /// <summary>
        /// Data is delivered now if the row is already visible, otherwise when it next becomes
        /// visible.
        /// </summary>
        internal void SetData(object t)
        {
            _data = t;
            if (_isInVisibleArea)
            {
                SetData();
            }
        }
        
        /// <summary>
        /// Triggered CallBack when Item is pressed
        /// </summary>
        /// <param name="isDown"></param>
        private void OnPress(bool isDown)
        {
            // is invisible
            if (mScrollView == null)
            {
                return;
            }
            itemPopulator.itemIsPressed(indexOfItem, isDown);
        }

        /// <summary>
        /// Triggered Callback when clicked on this item
        /// </summary>
        private void OnClick()
        {
            if (mScrollView == null)
            {
                return;
            }
            itemPopulator.itemClicked(indexOfItem);
        }
	}
}
