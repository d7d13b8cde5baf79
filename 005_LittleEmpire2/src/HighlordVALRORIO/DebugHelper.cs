/*
 * Writes a plain-text trace of one battle to a file by listening to events. BattleLog hooks the
 * BattleManager: the file opens when the battle starts or when the first warrior is added. Each
 * added warrior is wrapped in a WarriorLog that shares the same writer and logs its HP changes,
 * state changes and actions. On finish BattleLog writes a closing line, closes the file and
 * unhooks every warrior. Each line records the frame count, warrior id, position and side, "left"
 * or "right".
 */
using System;
using System.Collections.Generic;

using VALRORIO;
using VALRORIO.Actions;
using System.IO;


namespace HighlordVALRORIO
{
    /// <summary>
    /// 因为没有输出到屏幕功能，只能记录log之后再打开文本比较。
    /// </summary>
    public class BattleLog
    {
        /// <summary>
        /// Shared with every WarriorLog; null between battles.
        /// </summary>
        StreamWriter mLogWriter;
        string LogPath;

        BattleManager mBattleMgr;

        /// <summary>
        /// Kept so that each warrior's handlers can be removed when the battle finishes.
        /// </summary>
        List<WarriorLog> mWarriors = new List<WarriorLog>();


        public BattleLog(string logpath, BattleManager mgr)
        {
            this.LogPath = logpath;
            mBattleMgr = mgr;

            mLogWriter = null;

            // These subscriptions keep this object referenced by the manager until Detach is
            // called.
            mgr.OnStart += OnStart;
            mgr.OnFinish += OnFinish;
            mgr.OnAddWarrior += OnAddWarrior;
        }

        void OnStart()
        {
            if (mLogWriter == null)
            {
                mLogWriter = new StreamWriter(this.LogPath);
            }
        }

        void OnAddWarrior(VALRORIO.Warrior warrior)
        {
            if (mLogWriter == null)
            {
                // Also opened here, so warriors added before OnStart still get a writer.
                mLogWriter = new StreamWriter(this.LogPath);
            }

            // The side is found by comparing references with the manager's left army; any other
            // army is logged as right.
            bool isLeft = warrior.Army == mBattleMgr.leftArmy;

            mWarriors.Add(new WarriorLog(warrior, isLeft, mLogWriter));
        }

        void OnFinish()
        {
            // Needs the writer that OnStart or OnAddWarrior opened.
            mLogWriter.WriteLine("finished!");
            mLogWriter.Close();
            // Reset so the next battle opens a new StreamWriter, which overwrites the file at
            // LogPath.
            mLogWriter = null;

            // Unhooking the warriors stops them from writing to the closed writer.
            DetachWarriors();
        }

        private void DetachWarriors()
        {
            foreach (WarriorLog warrior in mWarriors)
            {
                warrior.Detach();
            }

            mWarriors.Clear();
        }

        /// <summary>
        /// Removes only the manager handlers; warrior handlers are already removed in OnFinish.
        /// </summary>
        public void Detach()
        {
            mBattleMgr.OnStart -= OnStart;
            mBattleMgr.OnFinish -= OnFinish;
            mBattleMgr.OnAddWarrior -= OnAddWarrior;
        }
    }


    /// <summary>
    /// Logs the events of one warrior, which is always the "target" in its lines; its side is fixed
    /// when it is created.
    /// </summary>
    class WarriorLog
    {
        VALRORIO.Warrior mWarrior;
        bool mIsLeft;
        StreamWriter mLogWriter;


        public WarriorLog(VALRORIO.Warrior war, bool isleft, StreamWriter swriter)
        {
            mWarrior = war;
            mIsLeft = isleft;
            mLogWriter = swriter;

            war.OnDetailedDeltaHp += new Warrior.DeltaHpHandler(OnDetailedDeltaHp);
            war.OnStateChanged += new Warrior.StateChangedHandler(OnStateChanged);
            war.OnStartAction += new Warrior.StartActionHandler(OnStarAction);
        }



        public void OnDetailedDeltaHp(VALRORIO.Warrior warrior, int type, float diff, DamageType damageType)
        {
            // Type 0 logs only the target; other types also log the warrior passed in as the
            // source.
            if (type == 0)
            {
                // The position placeholders {4},{5} come after {1}-{3} in the text but match the
                // argument order below.
                string feed = "Frame=" + mWarrior.Battle.frameCount + " spellType=" + type + ", target warrior={0}, pos=({4},{5})," + " target army={1}" + ", damage={2:0.0}, damageType={3}";
                string content = string.Format(feed, mWarrior.Id, mIsLeft ? "left" : "right", diff, damageType.ToString(), mWarrior.X, mWarrior.Y);

                mLogWriter.WriteLine(content);
            }
            else
            {
                // The source is on this warrior's side if both share an army, and on the other
                // side if not.
                bool srctarget = warrior.Army == mWarrior.Army ? mIsLeft : !mIsLeft;
                string feed = "Frame=" + mWarrior.Battle.frameCount + " spellType={0},target warrior={1}, pos=({7},{8})" + ", target army={2}"+
                    ",source warrior={3}"+",pos=({9},{10})"+
                    ",source army={4}"+
                    ",damage={5:0.0}, damageType={6}";
                // Eleven arguments fill {0}-{10}, where {7},{8} are the target's position and
                // {9},{10} the source's.
                string content = string.Format(feed, type, mWarrior.Id, mIsLeft? "left" : "right", warrior.Id, srctarget ? "left" : "right", diff, damageType.ToString(), mWarrior.X, mWarrior.Y,
                    warrior.X, warrior.Y);

                mLogWriter.WriteLine(content);
            }
        }

        public void OnStateChanged(VALRORIO.Warrior.State newState, VALRORIO.Warrior.State oldState)
        {
            // The text is concatenated first and then used as a format string that has only {0}
            // and {1} for the position.
            string content = "Frame=" + mWarrior.Battle.frameCount + " warrior=" + mWarrior.Id + "pos=({0},{1})" + "  army=" + (mIsLeft ? "left" : "right") + " newState=" + newState.ToString() + ",oldState=" + oldState.ToString();
            mLogWriter.WriteLine(String.Format(content, mWarrior.X, mWarrior.Y));
        }

        public void OnStarAction(WarAction action)
        {
            string feed = "Frame={0} warrior={1} pos=({2},{3}), army={4}, WarAction={5} ";
            string content = String.Format(feed, mWarrior.Battle.frameCount, mWarrior.Id,mWarrior.X, mWarrior.Y, mIsLeft ? "left" : "right", action.GetType().ToString());

            // The target part is added only when the action has a main target.
            if (action.getMainTarget != null)
            {
                bool srctarget = action.getMainTarget.Army == mWarrior.Army ? mIsLeft : !mIsLeft;
                string component = " first target={0}, pos=({1},{2}), army={3}"; 
                content += String.Format(component, action.getMainTarget.Id,action.getMainTarget.X,action.getMainTarget.Y, srctarget?"left":"right");
            }
            mLogWriter.WriteLine(content);
        }

        public void Detach()
        {
            // New delegate instances still unsubscribe, because delegates compare equal when
            // target and method match.
            mWarrior.OnDetailedDeltaHp -= new Warrior.DeltaHpHandler(OnDetailedDeltaHp);
            mWarrior.OnStartAction -= new Warrior.StartActionHandler(OnStarAction);
            mWarrior.OnStateChanged -= new Warrior.StateChangedHandler(OnStateChanged);
        }
    }
}
