/*
 * Keeps an avatar walking at random inside the opening area of the next city level. When its
 * resource loads, it plays a looping walk, reads the user's cityLevel and places the object at
 * GetOpenningRectCenter(cityLevel + 1). Update gives the PathFollower a new one-point path to a
 * random target in that area whenever the old path ends, then advances it.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.GameLogic.LogicObjs.Avatar;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
    class AvatarPathComp : LogicObjComp
    {
        int cityLevel = 0;
        PathFollower pathFollower = new PathFollower();

        public AvatarPathComp()
        {
            pathFollower.speed = 0.8f;
        }

        public override int CompID
        {
            get
            {
                return LogicObjCompID.TrailRender;
            }
        }

        protected override void OnEnableInternal()
        {
            base.OnEnableInternal();

            pathFollower.gameObject = Owner.GameObj;
            pathFollower.OnEnable();
        }

        protected override void OnDisableInternal()
        {
            base.OnDisableInternal();

            pathFollower.OnDisable();
        }

        protected override void OnResLoaded(GameObject go)
        {
            base.OnResLoaded(go); 

            // Points the follower at the loaded object; OnEnableInternal points it at
            // Owner.GameObj.
            pathFollower.gameObject = go;
            go.animation.Play("walk");
            go.animation.wrapMode = WrapMode.Loop;

            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // cityLevel is read once here, so a later level change does not move the area Update
            // picks targets from.
            cityLevel = user.MainUser.cityLevel;

            go.transform.position = App.CurGame.LogicSceneMgr.GetOpenningRectCenter(cityLevel + 1);
        }

        void Update()
        {
            if (pathFollower.pathEnd)
            {
                Vector3 target = App.CurGame.LogicSceneMgr.GetRandomOpenningTarget(cityLevel+1);
                List<Vector3> path = new List<Vector3>();
                path.Add(target);
               pathFollower.OnPathComplete(path);
            }
            

            pathFollower.Update();
        }
    }
}
