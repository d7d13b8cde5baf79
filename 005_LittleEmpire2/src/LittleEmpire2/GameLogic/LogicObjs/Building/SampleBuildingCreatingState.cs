/*
 * Building state used while a new building is being placed. Enter creates or reuses the
 * "BuildingMenuCreate" menu, hands it and the target to the create-menu frame, and shows the build
 * ground. It also turns on the selection and colour effects and asks the path component to
 * refresh. Update pins the menu to the building's screen position each frame. It reveals the menu
 * once the camera is not being dragged, and can pan the camera onto the building once. Exit hides
 * the ground, the effects and the menu; Release destroys the menu, which Enter otherwise reuses.
 */
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Camera;
using Assets.Scripts.GameLogic.LogicObjs.Building;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// building is preparing to build
    /// </summary>
    public class SampleBuildingCreatingState : LogicObjState
    {
        /// <summary>
        /// A one-shot request: Update pans the camera on the first frame with no drag, then clears
        /// the flag.
        /// </summary>
        public bool MoveCamTCreatingBuilding;

        GameObject mProduceSoldier;

        SampleBuildingDataComp data;

        bool mEnable;

        UIButton mButtonOk;
        UnityEngine.Camera mUICanorma;
        Transform mBaseTran;

        public SampleBuildingCreatingState(int objState, LogicObjStateMgr parent)
            : base(objState, parent)
        {
        }

        /// <summary>
        /// Before the first Enter, data is null, so setting this only stores the value. Enter
        /// reapplies it once data exists.
        /// </summary>
        public bool Enable
        {
            get
            {
                return mEnable;
            }
            set
            {
                mEnable = value;
                if (data != null)
                {
                    // The ground display and the OK button's enabled state follow this flag
                    // together.
                    data.ShowGround(mEnable ? SampleBuildingDataComp.GROUND_BUILD : SampleBuildingDataComp.GROUND_NORMAL);
                    mButtonOk.isEnabled = value;
                }
            }
        }

        public override void Enter()
        {
            if (mProduceSoldier == null)
            {
                mProduceSoldier = GameObject.Instantiate(App.Resource.LoadRes("BuildingMenuCreate")) as GameObject;
            }
            // The menu starts hidden and is revealed only from Update when the camera is not being
            // dragged.
            mProduceSoldier.SetActive(false);
            Transform bk = mProduceSoldier.transform.FindChild("Camera/Anchor/Panel/MenuPos/ButtonCreateOk");
            if (bk != null)
            {
                mButtonOk = bk.gameObject.GetComponent<UIButton>();
            }

            data = StateMgr.Target.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
            data.ShowGround(SampleBuildingDataComp.GROUND_BUILD);

            BuildingMenuCreateFrame uif = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BUILDING_MENU_CREATE_FRAME) as BuildingMenuCreateFrame;
            uif.createBuilding = StateMgr.Target;
            // The frame is given the building, the menu root, and doSth = false each time the
            // state is entered.
            uif.doSth = false;
            uif.rootObject = mProduceSoldier;

            mUICanorma = mProduceSoldier.transform.FindChild("Camera").camera;
            mBaseTran = mProduceSoldier.transform.FindChild("Camera/Anchor/Panel/MenuPos");
            if (mBaseTran != null)
            {
                Vector3 worldPos = StateMgr.Target.gameObject.transform.position;
                ////将世界坐标转换为屏幕坐标
                Vector3 tempPos = App.CurGame.LogicSceneMgr.GameCamera.camera.WorldToScreenPoint(worldPos);
                // The building's world position goes to screen space through the game camera, then
                // back to world space through the menu's own camera, so the menu sits over the
                // building.
                mBaseTran.position = mUICanorma.ScreenToWorldPoint(tempPos);
               
                    //将屏幕坐标转换为UI的世界坐标传给UI组件

            }

            // The effect and path components are looked up by these ids, and any that are absent
            // are skipped.
            SampleBuildingSelectEffectComp selectEffectComp = StateMgr.Target.GetComp(LogicObjCompID.Projectile) as SampleBuildingSelectEffectComp;
            if (selectEffectComp != null)
                selectEffectComp.enabled = true;
            SampleBuildingClrEffectComp clreffect = StateMgr.Target.GetComp(LogicObjCompID.Move) as SampleBuildingClrEffectComp;
            if (clreffect != null)
                clreffect.enabled = true;

            BuildingAStar POWComp = StateMgr.Target.GetComp(LogicObjCompID.Vfx) as BuildingAStar;
            if (POWComp != null)
                POWComp.RequestRefresh();

            // Reapplies the stored flag now that data is set, so a value set before Enter takes
            // effect.
            Enable = mEnable;
        }

        private void MoveCamToCreatingBuilding()
        {
            GameCamera cam = App.CurGame.LogicSceneMgr.GameCamera;
            Ray cameraRay = new Ray(cam.camera.transform.position, cam.camera.transform.forward);
            Vector3 camPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(cameraRay);
            Vector3 hosPos = StateMgr.Target.gameObject.transform.position;
            // The pan is the xz offset from where the camera's view ray hits the terrain to the
            // building. For example, a hit at (10, 5) and a building at (14, 2) give (4, −3).
            Vector2 moveTo = new Vector2(-camPos.x + hosPos.x, -camPos.z + hosPos.z);
            NormalCamAI normalCamAI = (NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI;
            normalCamAI.AutoMoveCam(moveTo);
        }

        /// <summary>
        /// 用于退出状态机，切换到其它状态或者回到城堡状态
        /// </summary>
        public override void Exit()
        {
            // Relies on Enter having run, since data is only assigned there.
            data.HideGround();
            SampleBuildingSelectEffectComp selectEffectComp = StateMgr.Target.GetComp(LogicObjCompID.Projectile) as SampleBuildingSelectEffectComp;
            if (selectEffectComp != null)
                selectEffectComp.enabled = false;
            SampleBuildingClrEffectComp clreffect = StateMgr.Target.GetComp(LogicObjCompID.Move) as SampleBuildingClrEffectComp;
            if (clreffect != null)
                clreffect.enabled = false;

            if (mProduceSoldier != null)
                mProduceSoldier.SetActive(false);
        }

        /// <summary>
        /// 相当于UPDATE的功能
        /// </summary>
        public override void Update()
        {
            Vector3 worldPos = StateMgr.Target.gameObject.transform.position;
            Vector3 tempPos = App.CurGame.LogicSceneMgr.GameCamera.camera.WorldToScreenPoint(worldPos);

            // Zeroing z makes ScreenToWorldPoint take the point at zero distance from the UI
            // camera.
            tempPos.z = 0f;
       

            if (mProduceSoldier != null)
            {
                if (mBaseTran != null)
                {
                    mBaseTran.position = mUICanorma.ScreenToWorldPoint(tempPos);
                }

               
                NormalCamAI normalCamAI = (NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI;

                // Once shown, Update never hides the menu during a later drag; only Exit hides it.
                if (!normalCamAI.IsDraging)
                {
                    mProduceSoldier.SetActive(true);
                    if (MoveCamTCreatingBuilding)
                    {
                        MoveCamToCreatingBuilding();
                        // Cleared right after use so the camera pans only once per request.
                        MoveCamTCreatingBuilding = false;
                    }
                }
            }
        }

        /// <summary>
        /// 清除内存资源
        /// </summary>
        public override void Release()
        {
            if (mProduceSoldier != null)
            {
                // After Release, the next Enter instantiates a fresh menu.
                GameObject.Destroy(mProduceSoldier);
                mProduceSoldier = null;
            }
        }
    }
}
