using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// Data of a building in the player's city: its configuration, the server's view of it, its
    /// footprint, and the ground shown under it while it is placed or moved.
    /// </summary>
    public class SampleBuildingDataComp : LogicObjComp
    {
        /// <summary>
        /// Ground modes of ShowGround: the place is free, or the building can't stand there.
        /// </summary>
        public const int GROUND_BUILD = 1;
        public const int GROUND_NORMAL = 2;

        public PBBuildingConf Conf;

        public int Level;

        /// <summary>
        /// Null for a building that is being placed and that the server doesn't know yet.
        /// </summary>
        public PBViewBuilding ServerBuilding;

        /// <summary>
        /// Where the building stood before it was moved; Vector3.zero when it hasn't moved.
        /// </summary>
        public Vector3 m_originalPos;

        public bool mIsCanBuild;

        public bool mIsOnSelfGround;

        public bool ShowFlag;

        public bool PlayFallEffect;

        /// <summary>
        /// Seconds of the running construction, upgrade or production, for the countdown bar.
        /// </summary>
        public long total;

        public override int CompID
        {
            get { return LogicObjCompID.Navi; }
        }

        public int width
        {
            get { return Conf.width; }
        }

        public int height
        {
            get { return Conf.height; }
        }

        public void Initiate(PBBuildingConf conf, int level)
        {
            Conf = conf;
            Level = level;
        }

        public void ShowGround(int mode)
        {
            Owner.EnableComp(LogicObjCompID.Render, true);
            SampleBuildingGroundEffectComp ground = Owner.GetComp<SampleBuildingGroundEffectComp>(LogicObjCompID.Render);
            if (ground != null)
            {
                ground.SetMode(mode);
            }
        }

        public void HideGround()
        {
            Owner.EnableComp(LogicObjCompID.Render, false);
        }
    }
}
