/*
 * Forwards Unity's OnGUI to the current guide each GUI pass until the manager reports finished;
 * nothing is drawn until mgr is assigned.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.NewbieGuideManager;

#pragma warning disable 628,219
namespace LittleEmpire2.GameLogic.NewbieGuideManager
{
    class NewbiewOnGUI : MonoBehaviour
    {
        public NewbieGuideMgr mgr;

        private void OnGUI()
        {
            if (mgr != null)
            {
                if (mgr.IsFinished)
                    return;

                if (mgr.CurrentGuide != null)
                {
                    mgr.CurrentGuide.OnGUI();
                }
            }
        }
    }
}
