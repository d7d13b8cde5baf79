/*
 * Resets the position of the parent NGUI UIScrollView once after the sprite starts, and logs an
 * error if the parent has no scroll view.
 */
using UnityEngine;
using System.Collections;
using LittleEmpire2;
namespace LittleEmpire2.GameLogic.Adventure{

	[RequireComponent(typeof(UISprite))]
	public class MapBackgroundSprite : MonoBehaviour {

        void Start()
        {
            var scrollView = transform.parent.gameObject.GetComponent<UIScrollView>();
            if (scrollView)
            {
                StartCoroutine(ResetParentPosition());
            }
            else
            {
                Logger.Log("[Error] Failed to get parent UIScrollView in MapBackgroundSprite.");
            }
        }

        IEnumerator ResetParentPosition()
        {
            // The zero-second wait resumes the coroutine on a later frame, so the reset runs after
            // this Start has finished.
            yield return new WaitForSeconds(0);
            var scrollView = transform.parent.gameObject.GetComponent<UIScrollView>();
            scrollView.ResetPosition();
        }
	}
}
