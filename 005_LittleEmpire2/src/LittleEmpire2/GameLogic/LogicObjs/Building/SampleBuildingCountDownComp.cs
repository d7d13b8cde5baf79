/*
 * Shows a floating countdown over a building: a time label, a progress bar scaled along x, and an
 * optional icon. OnResLoaded instantiates the "CountDownUI" prefab above the building's collider
 * and finds its child widgets, and OnEnableInternal uses them, so the resource must load before
 * enabling. Enabling reads the building data component. Depending on InProduce it stores either
 * the production time or the next-level upgrade time into data.total, and shows or hides the icon.
 * Update turns the UI to face the game camera and refreshes the label and bar from the recruitment
 * queue or the building's timeLeft.
 */
using System;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    public class SampleBuildingCountDownComp: LogicObjComp
    {
        /// <summary>
        /// Must be set before the component is enabled; it picks both the config lookup in
        /// OnEnableInternal and the branch taken in Update.
        /// </summary>
        internal bool InProduce;     //是否创建兵种状态

        SampleBuildingDataComp data;
        GameObject ui;
        UISprite mProgress;
        UILabel mTimer;
        UISprite mIon;

        DataSysSoldierRecruitment dataSysSoldierRecruitment;

        GlobalType buildType;       //建筑类型

        long Key;
        DataSysSoldierUpgrade dataSysSoldierUpgrade;

        public override int CompID
        {
            get
            {
                return LogicObjCompID.MessageBox;
            }
        }

        // Update is called once per frame
        void Update()
        {
            // Copying the camera's forward vector each frame keeps the UI billboarded as the
            // camera moves.
            ui.transform.forward = (App.CurGame.LogicSceneMgr.GameCamera.camera.transform.forward);
            if (InProduce)
            {
                switch (buildType)
                {
                    case GlobalType.Barracks:            //兵营
                    case GlobalType.ElfTreeHouse:        //精灵树屋
                        // With an empty queue the method returns early, so the label, icon and bar
                        // keep their last values.
                        if (dataSysSoldierRecruitment.Units[Key].ProduceList.Count <= 0)
                            return;
                        SoldierRecruitmentUnit sodierrecruitmentUnit = dataSysSoldierRecruitment.Units[Key];

                        // Only the first queue entry is shown; its CurrentTime is truncated to
                        // whole seconds for the label.
                        mTimer.text = SysUtil.SecToStr((int)sodierrecruitmentUnit.ProduceList[0].CurrentTime);

                        mIon.spriteName = App.CurGame.ConfigManager.GetWarriorConf(sodierrecruitmentUnit.ProduceList[0].WarriorId, 0).icon;
                        // The bar's x scale is the ratio of CurrentTime to UnitTime for the item
                        // at the head of the queue.
                        float v1 = sodierrecruitmentUnit.ProduceList[0].CurrentTime / sodierrecruitmentUnit.ProduceList[0].UnitTime;
                        var s = mProgress.gameObject.transform;
                        s.localScale = new Vector3(v1, 1, 1);
                        break;

                    case GlobalType.TrainingInstitute:   //培训所
                    case GlobalType.Knowledgetrees:        //知识树

                        // This branch updates the icon and label only; the progress bar keeps
                        // whatever scale it had.
                        mIon.spriteName = App.CurGame.ConfigManager.GetWarriorConf(data.ServerBuilding.productions[0].production, 0).icon;
                        mTimer.text = SysUtil.SecToStr(data.ServerBuilding.timeLeft);
                        break;
                }
            }
            else       //基础建筑的倒计时
            {
                 mTimer.text = SysUtil.SecToStr(data.ServerBuilding.timeLeft);               
        
                // The cast to float avoids integer division. For example, timeLeft 120 with total
                // 600 gives a scale of 0.2, so the bar shrinks as the time runs out.
                float v2 = data.ServerBuilding.timeLeft / (float)data.total;
                var s2 = mProgress.gameObject.transform;
                s2.localScale = new Vector3(v2, 1, 1);
            }
        }

        protected override void OnEnableInternal()
        {
            base.OnEnableInternal();

            // The building data component is registered under the Navi id; later code assumes it
            // is present.
            data = Owner.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
            Key = data.ServerBuilding.key;
            try
            {
                 // Casting an int to an enum does not validate it. A type with no GlobalType
                 // member keeps the raw value, matches no case in Update, and shows nothing in
                 // production mode.
                 buildType = (GlobalType)data.ServerBuilding.type;
            }
            catch (Exception)
            {

            }

            if (InProduce)
            {
                dataSysSoldierRecruitment = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
                DataSysWarrior warriorSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                // A level of −1 is looked up as level 0 in the production config.
                int level = warriorSys.GetSoldierProductLevel(data.ServerBuilding.productions[0].production);
                if (level == -1)
                    level = 0;
                PBBuildingProductionConf conf = App.CurGame.ConfigManager.GetBuildingProductionConf(data.ServerBuilding.type, level, data.ServerBuilding.productions[0].production);
                data.total = conf.useTime;
                mIon.gameObject.SetActive(true);
            }
            else              //基础建筑的倒计时(比如生命树，剑圣圣地等)
            {
                // The basic countdown's full length is the useTime of the upgrade to the next
                // level (level + 1).
                PBBuildingUpgradeConf tempPBBuildingUpgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(data.ServerBuilding.type, data.ServerBuilding.level + 1);
                data.total = tempPBBuildingUpgradeConf.useTime;
                mIon.gameObject.SetActive(false);
            }
            NGUITools.SetActive(ui, true);
        }

        protected override void OnDisableInternal()
        {
            base.OnDisableInternal();
            if (ui != null)
            {
                NGUITools.SetActive(ui, false);
            }
        }

        protected override void OnDestoryInternal()
        {
            if (ui != null)
            {
                GameObject.Destroy(ui);
                ui = null;
            }
        }

        protected override void OnResLoaded(GameObject go)
        {
            base.OnResLoaded(go);

            // The UI is parented under the building so it follows it. Parenting happens before
            // positioning, and the world position is then set directly.
            ui = GameObject.Instantiate(App.Resource.LoadRes("CountDownUI")) as GameObject;
            ui.transform.parent = Owner.gameObject.transform;
            BoxCollider box = Owner.gameObject.GetComponent<BoxCollider>();
            float scaleY = Owner.gameObject.transform.localScale.y;
            // The UI is lifted above the pivot by the collider height times the vertical scale
            // plus 1. For example, a box 3 high with scale 2 puts it 7 units up.
            ui.transform.position = Owner.gameObject.transform.position + new Vector3(0, box.size.y * scaleY + 1f);
            ui.transform.forward = (App.CurGame.LogicSceneMgr.GameCamera.camera.transform.forward);
            Transform timer = ui.transform.Find("TimeLabel");
            // Children that are missing leave their field null.
            if (timer != null && timer.gameObject != null)
            {
                mTimer = timer.gameObject.GetComponent<UILabel>();
            }
            Transform tf = ui.transform.Find("Progress");
            if (tf != null)
            {
                mProgress = tf.gameObject.GetComponent<UISprite>();
            }
            Transform ion = ui.transform.Find("Icon");
            if (ion != null)
            {
                mIon = ion.GetComponent<UISprite>();
            }
        }
    }
}
