/*
 * Integer ids that each LogicObjState carries as InitState; LogicObjStateMgr.ChangeToState and
 * GetState match on them. Values fall into ranges: local buildings from 1, remote buildings from
 * 15, avatars from 101 and warriors from 200.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
	public class LogicObjStateID
	{
	    /// <summary>
	    /// 0 also marks "nothing pending" in the state manager, so a request for INIT made before
	    /// the object is Ready is not stored.
	    /// </summary>
	    public const int INIT                     = 0;
        public const int SAMPLE_BUILDING_NORMAL       = 1;
        public const int SAMPLE_BUILDING_SELECTED     = 2;
        public const int SAMPLE_BUILDING_CREATING     = 3;
        public const int SAMPLE_BUILDING_TRANSFORMING = 4;
        public const int SAMPLE_BUILDING_COUNTDOWN = 9;
        public const int SAMPLE_BUILDING_TOBAG     = 11;
        public const int SAMPLE_BUILDING_PRODUCE   = 12;
        public const int SAMPLE_BUILDING_PRODUCE_COMPLETE = 13;

        public const int REMOTE_BUILDING_NORMAL = 15;
        public const int REMOTE_BUILDING_DROP = 16;
        public const int REMOTE_BUILDING_COUNTDOWN = 20;
		public const int REMOTE_BUILDING_PRODUCT_MERGE = 21;

		public const int AVATAR_FADEIN = 101;
		public const int AVATAR_IDLE = 102;
		public const int MONSTER_ATTACK = 103;
		public const int HARVESTER_ATTACK = 104;
        public const int WANDER = 105;
        public const int WONDER_HERO_FADEIN = 106;

		public const int WARROIR_IDLE = 200;
        public const int WARROIR_MOVE = 201;
        public const int WARROIR_DEAD = 300;
	}
}
