using UnityEngine;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.Camera
{
    /// <summary>
    /// On the city's opening CG camera: once the camera's path (CameraPath) is done, the view goes
    /// back to the main camera through BuildingState.OnCgOver.
    /// </summary>
    public class PathController : MonoBehaviour
    {
        public GameObject mainCamera;

        void Update()
        {
            CameraPath path = GetComponent<CameraPath>();
            if (path != null && path.percentage < 1f)
                return;
            enabled = false;
            BuildingState state = App.CurGame.GameStateMgr.CurrentState as BuildingState;
            if (state != null)
                state.OnCgOver();
        }
    }
}
