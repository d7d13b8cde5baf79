/*
 * Moves a logic object's GameObject, either each frame from a bound warrior or on request. Update
 * snaps an inactive warrior's object to its world X/Z at ground height. During the battle's
 * run-to-position phase it instead slides the object sideways. MoveTo sets the position at once,
 * while the other Move methods hand linear tweens to iTween. All four Move methods do nothing when
 * the owner has no GameObject.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    ///     移动管理器，用于将一个对象以某种方式移动（改变位置）到另一个位置
    /// </summary>
    public class MoveComp : LogicObjComp
    {
        #region 字段

        private VALRORIO.Warrior mWarrior;
        private bool mIsLeft;

        #endregion

        #region 属性
        public MoveComp()
        {

        }

        public override int CompID
        {
            get { return LogicObjCompID.Skill; }
        }

        #endregion

        #region 方法

        public void Initiate(VALRORIO.Warrior warrior)
        {
            mWarrior = warrior;
            // The side comes from the warrior's isOwnSide flag. The bool overload sets only the
            // side, and Update never moves an object that has no warrior.
            mIsLeft = mWarrior.isOwnSide;
        }

        public void Initiate(bool isLeft)
        {
            mIsLeft = isLeft;
        }

        /// <summary>
        ///     更新方法
        /// </summary>
        void Update()
        {
            GameObject go = Obj;
            if (null == go)
                return;
            if (null != mWarrior && !mWarrior.IsActive)
            {
                go.transform.position = new Vector3(mWarrior.WorldX, 0, mWarrior.WorldZ);
            }
            else
            {
                if (GameState.Battle3DState.curBattleState_ == GameState.Battle3DState.EBattleState.eRunToPosition)
                {
                    if (null == mWarrior)
                        return;
                    // The left side moves along +x and the other along -x, at 1.5 units per
                    // second. At 60 frames per second that is about 0.025 units per frame.
                    go.transform.position = go.transform.position + (mIsLeft ? Vector3.right : -Vector3.right) * Time.deltaTime * 1.5f;
                }
            }
        }

        /// <summary>
        ///     移动到
        /// </summary>
        /// <param name="position"></param>
        public void MoveTo(Vector3 position)
        {
            if (null == Owner.GameObj)
            {
                return;
            }
            Owner.GameObj.transform.position = position;
        }

        /// <summary>
        ///     移动到
        /// </summary>
        /// <param name="position"></param>
        /// <param name="time"></param>
        public void MoveToInTime(Vector3 position, float time)
        {
            if (null == Owner.GameObj)
                return;
            // Linear easing keeps the speed constant over the given time, and orienttopath turns
            // the object toward its direction of travel.
            iTween.MoveTo(Owner.GameObj, iTween.Hash("position", position, "time", time, "easetype", iTween.EaseType.linear, "orienttopath", true));
        }

        /// <summary>
        ///     路径移动
        /// </summary>
        /// <param name="controlPoints">路径点</param>
        /// <param name="time">路径耗时</param>
        public void MoveToAtPath(Vector3[] controlPoints, float time)
        {
            if (null == Owner.GameObj)
            {
                return;
            }
            iTween.MoveTo(Owner.GameObj, iTween.Hash("path", controlPoints, "time", time, "easetype", iTween.EaseType.linear, "orienttopath", true));
        }
        /// <summary>
        ///  抛物线路线 
        /// </summary>
        /// <param name="end"></param>
        /// <param name="duration"></param>
        /// <param name="offsetY"></param>
        public void MoveToOnParabola(Vector3 end, float duration, float offsetY = 2.0f)
        {
            if (null == Owner.GameObj)
            {
                return;
            }
            // Example: from (0,0,0) to (4,0,0) with offsetY 2, mid is (2,2,0). The resulting
            // three-point path peaks 2 units above the halfway point.
            Vector3 mid = Vector3.Lerp(Owner.GameObj.transform.position, end, 0.5f);
            mid += (Vector3.up * offsetY);

            Vector3[] controlPoints = new Vector3[3];
            controlPoints[0] = Owner.GameObj.transform.position;
            controlPoints[1] = mid;
            controlPoints[2] = end;

            iTween.MoveTo(Owner.GameObj, iTween.Hash("path", controlPoints, "time", duration, "easetype", iTween.EaseType.linear, "orienttopath", true));
        }

        #endregion
    }
}
