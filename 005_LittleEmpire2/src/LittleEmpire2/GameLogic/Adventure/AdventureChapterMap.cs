/*
 * When OnChildrenLayoutChange runs, resets the assigned scroll view's position; if no ScrollView
 * is set, it only logs.
 */
using UnityEngine;
using LittleEmpire2.Base;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class AdventureChapterMap : MonoBehaviour
    {
        /// <summary>
        /// 可拖动窗口容器，取所有子物体的集合
        /// </summary>
        public UIScrollView ScrollView;        
        
		void OnChildrenLayoutChange() {
            Logger.Log("OnChildrenLayoutChange event received.");
            if(ScrollView != null)
            {
                // 重置可裁剪区域
                ScrollView.ResetPosition();
            }		
		}
    }
}
