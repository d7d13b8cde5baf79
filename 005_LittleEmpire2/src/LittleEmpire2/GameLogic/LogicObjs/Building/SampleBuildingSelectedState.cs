/*
 * Drives a building while it is selected. Enter points the building-menu frame at this building
 * and shows the menu that fits its server status. It turns on the render, projectile and, when
 * ShowFlag is set, sync components. It can also play a dust effect with a sound and advance the
 * newbie guide. Exit hides the menu, restores the main UI and turns those components off.
 * ToTranslateOperation moves the game into building-translate mode and hands the building to a
 * translate operation.
 */
using System;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    public class SampleBuildingSelectedState : LogicObjState
    {
        private SampleBuildingDataComp mDataComp;

        public SampleBuildingSelectedState(int stateId, LogicObjStateMgr fsm)
            : base(stateId, fsm)
        {
        }

        /// <summary>
        /// Places four copies of one effect around the target, offset along +x, -x, +z and -z. With
        /// offset 2 at (10,0,10), they land at (12,0,10), (8,0,10), (10,0,12) and (10,0,8).
        /// </summary>
        public static void PlayDustEffect(UnityEngine.Transform target, float offset)
        {
            UnityEngine.Vector3 center = target.position;
            // The resource is loaded once and instantiated four times. Nothing here keeps or
            // destroys the copies.
            UnityEngine.Object res = App.Resource.LoadRes("fxs008");
            UnityEngine.GameObject effect = UnityEngine.Object.Instantiate(res) as UnityEngine.GameObject;
            effect.transform.position = center + new UnityEngine.Vector3(offset, 0, 0);
            effect = UnityEngine.Object.Instantiate(res) as UnityEngine.GameObject;
            effect.transform.position = center + new UnityEngine.Vector3(-offset, 0, 0);
            effect = UnityEngine.Object.Instantiate(res) as UnityEngine.GameObject;
            effect.transform.position = center + new UnityEngine.Vector3(0, 0, offset);
            effect = UnityEngine.Object.Instantiate(res) as UnityEngine.GameObject;
            effect.transform.position = center + new UnityEngine.Vector3(0, 0, -offset);
        }

        /// <summary>
        /// Each check reads CurrentGuide again. If NextStep moves to a guide whose arrow names a
        /// building checked further down, the guide advances again in the same call, so the order
        /// of checks matters.
        /// </summary>
        public void DoNewbieguide()
        {
            if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "b_006_tavern_1(Clone)")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }

            if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "b_005_smithy_1(Clone)")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }

            if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "b_018_campingground_1(Clone)")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }

            if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "b_017_treasurebox_1(Clone)")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }

            if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "b_019_warbase_1(Clone)")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }

            if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "b_020_herobar_1(Clone)")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }

            if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "b_010_elfhouse_1(Clone)")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }
        }

        public override void Enter()
        {
            // The data component is fetched under the Navi component id. The "as" cast yields null
            // if that component is of another type.
            this.mDataComp = StateMgr.Target.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;
            BuildingMenuSelectFrame menuFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BUILDING_MENU_SELECT_FRAME) as BuildingMenuSelectFrame;
            // Set before ShowCurrentMenu so the menu built there acts on this building.
            menuFrame.SelectedBuilding = StateMgr.Target;
            this.ShowCurrentMenu();
            StateMgr.Target.EnableComp((int)LogicObjCompID.Render, true);
            // Sync is enabled only for buildings whose ShowFlag is set.
            if (this.mDataComp.ShowFlag)
            {
                StateMgr.Target.EnableComp((int)LogicObjCompID.Sync, true);
            }

            StateMgr.Target.EnableComp((int)LogicObjCompID.Projectile, true);
            if (this.mDataComp.PlayFallEffect)
            {
                // Half the width puts the four dust effects at the building's edges along each
                // axis.
                SampleBuildingSelectedState.PlayDustEffect(StateMgr.Target.GameObj.transform, this.mDataComp.width / 2);
                App.Sound.Play(AudioResources.build_fall);
            }

            this.DoNewbieguide();
        }

        public override void Exit()
        {
            // Exit also turns off HPBar, which Enter never enables, so that component ends up off
            // whatever state set it.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BUILDING_MENU_SELECT_FRAME, false);
            MainUIFrame mainFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.MAIN_UI_FRAME) as MainUIFrame;
            mainFrame.NormalState();
            StateMgr.Target.EnableComp((int)LogicObjCompID.Render, false);
            StateMgr.Target.EnableComp((int)LogicObjCompID.Sync, false);
            StateMgr.Target.EnableComp((int)LogicObjCompID.Projectile, false);
            StateMgr.Target.EnableComp((int)LogicObjCompID.HPBar, false);
        }

        /// <summary>
        /// Activates the menu frame, collapses the main UI, closes the building list if it is open,
        /// then picks the submenu from the building's server status.
        /// </summary>
        private void ShowCurrentMenu()
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.BUILDING_MENU_SELECT_FRAME);
            
            MainUIFrame mainFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.MAIN_UI_FRAME) as MainUIFrame;
            if (mainFrame != null)
            {
                mainFrame.ContractState();
            }

            BuildingListFrame listFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BUILDING_LIST_FRAME) as BuildingListFrame;
            if (listFrame.isActived == true)
            {
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BUILDING_LIST_FRAME, false);
            }

            BuildingMenuSelectFrame menuFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BUILDING_MENU_SELECT_FRAME) as BuildingMenuSelectFrame;
            
            // A status outside these four cases leaves the menu frame active with none of the
            // submenus shown.
            switch (mDataComp.ServerBuilding.status)
            {
                case BuildingState.BUILDING_STATUS_IDLE:
                    menuFrame.ShowNormalSelect();
                    break;
                case BuildingState.BUILDING_STATUS_CONSTRUCTING:
                    menuFrame.ShowConstructSelect();
                    break;
                case BuildingState.BUILDING_STATUS_PRODUCING:
                    menuFrame.ShowProduceSelect();
                    break;
                case BuildingState.BUILDING_STATUS_UPGRADING:
                    menuFrame.ShowUpgradeSelect();
                    break;
            }  
        }

        /// <summary>
        /// Sets translate mode, stores every building's position and shows their grounds, then
        /// installs a TranslateBuildingOperation for this building. The state change comes last,
        /// after all of that is set up.
        /// </summary>
        public void ToTranslateOperation()
        {
            BuildingState buildingState = App.CurGame.GameStateMgr.CurrentState as BuildingState;
            buildingState.Bm = BuildingState.BuildingMode.translate;
            buildingState.StoreAllBuildingPos();
            buildingState.ShowAllBuildingsGrounds();

            TranslateBuildingOperation operation = new TranslateBuildingOperation(StateMgr.Target);
            App.CurGame.LogicSceneMgr.SetOpMgr(operation);
            StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_TRANSFORMING);
        }
    }
}
