using LittleEmpire2.Base.Define;

using UnityEngine;

namespace LittleEmpire2.Base.InfiniteList
{
	/// <summary>
	/// Base for section rows. panel, backgroundSprite and listPopulator must be assigned before the
	/// first Update, which uses all three.
	/// </summary>
	public abstract class InfiniteSectionBehavior : MonoBehaviour
	{
		// this holds the panel that clips this section
		public UIPanel panel;

		public bool isVisible = true;
		
		// this holds the background sprite of this section
		public UIWidget backgroundSprite;

		public InfiniteListPopulator listPopulator;

		public int itemNumber;

		public int itemDataIndex;

        private BoxCollider _trigger;

        abstract internal void SetData(GameObject rowItem, int rowIndex);

		private void Start()
		{
			// get access to the trigger
            _trigger = GetComponent<BoxCollider>();

			// set up the section
			transform.localScale = new Vector3( 1, 1, 1);
		}
		
		private void Update()
		{
			if (Mathf.Abs(listPopulator.mScrollView.currentMomentum.y) > 0)
			{
				CheckVisibilty();
			}
		}

		internal bool verifyVisibility ()
		{
			return panel.IsVisible(backgroundSprite);
		}

		private void CheckVisibilty()
		{
			var localVisibility = verifyVisibility();

			// On a change the collider follows visibility. Leaving view passes itemNumber to
			// ItemIsInvisible, which uses it as a pool index.
			if (localVisibility != isVisible)
			{
				isVisible = localVisibility;
                _trigger.enabled = isVisible;
				if (!isVisible)
				{
					listPopulator.StartCoroutine(listPopulator.ItemIsInvisible(itemNumber));
				}
			}
		}
	}
}
