/*
 * Holds a unit's battle data: its Warrior, selection ids, which side owns it, and the rectangle of
 * grid cells it covers. InitRect stores the rectangle and, once bAllParamInited is set,
 * SetGridsActive writes the unit into each covered cell of the battle grid data system. It also
 * stores a touch rectangle for the preparation phase and can hide the unit's shadow.
 */
using System;
using UnityEngine;
using VALRORIO;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class CharacterDataComp : LogicObjComp
    {
        public GameObject posObj;

        public bool IsMyCharacter;

        public bool bAllParamInited;

        public GridRect rect = new GridRect();

        public int nHitCount;

        /// <summary>
        /// Level of the enemy unit shown on the formation board, for its tips.
        /// </summary>
        public int Level;

        private Rect m_touchPrepareRect;

        private Warrior m_warrior;

        public SelectCharacterIDs index = new SelectCharacterIDs(0, 0);

        /// <summary>
        /// Setting a non-null warrior also copies its Id to the owner's ServerID. Setting null
        /// leaves ServerID as it was.
        /// </summary>
        public Warrior Warrior
        {
            get { return m_warrior; }
            set
            {
                m_warrior = value;
                if (m_warrior != null)
                {
                    Owner.ServerID = m_warrior.Id;
                }
            }
        }

        public override int CompID { get { return LogicObjCompID.Combat; } }

        public void SetCharacterInfo(SelectCharacterIDs i_index, bool i_bISMyCharacter, bool i_bAllParamInited)
        {
            this.index.uId = i_index.uId;
            this.index.gId = i_index.gId;
            this.IsMyCharacter = i_bISMyCharacter;
            this.bAllParamInited = i_bAllParamInited;
        }

        /// <summary>
        /// A null rect is ignored. The rect is copied, so later changes to the caller's object have
        /// no effect here.
        /// </summary>
        public void InitRect(GridRect rect)
        {
            if (rect == null)
            {
                return;
            }
            this.rect.Copy(rect);

            if (this.bAllParamInited)
            {
                SetGridsActive(true);
            }
        }

        /// <summary>
        /// Grid rects extend downward from the top row y and rightward from column x. Example: x=2,
        /// y=5, width 2, height 3 covers columns 2–3 and rows 3–5. Returns true if any cell
        /// overlaps, and false for a rect with zero width or height.
        /// </summary>
        public bool ContainsRect(GridRect rect)
        {
            for (int y = rect.y; y > rect.y - rect.height; --y)
            {
                for (int x = rect.x; x < rect.x + rect.width; ++x)
                {
                    if (Contains(y, x))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private bool Contains(int y, int x)
        {
            if (y <= rect.y && y >= (rect.y - rect.height) + 1 && x >= rect.x && x <= (rect.x + rect.width) - 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deactivating clears the owner from each cell but still writes that cell's ids and side.
        /// Each cell gets its own new SelectCharacterIDs instance.
        /// </summary>
        public void SetGridsActive(bool active)
        {
            DataSysMgr dsm = App.CurGame.DataSysMgr;
            DataSysBattleGrid battleGridSys = dsm.GetDataSys(DataSysID.BattleGrid) as DataSysBattleGrid;

            LogicObj parent = active ? this.Owner : null;
            for (int y = rect.y; y > rect.y - rect.height; --y)
            {
                for (int x = rect.x; x < rect.x + rect.width; ++x)
                {
                    BattleGridData gridData = battleGridSys.GetGridData(x, y);
                    gridData.selIds = new SelectCharacterIDs(this.index);
                    gridData.Active = active;
                    gridData.gridIsMine = IsMyCharacter;
                    gridData.occupiedObj = parent;
                }
            }
        }

        public void SetPrepareRect(Rect r)
        {
            m_touchPrepareRect = r;
        }

        public bool IsInMyPrepareRect(Vector2 v)
        {
            return m_touchPrepareRect.Contains(v);
        }

        public void HideShadow()
        {
            // FindChild looks only among direct children, using the name Unity gives an
            // instantiated "shadow" prefab.
            Transform trans = this.Owner.GameObj.transform.FindChild("shadow(Clone)");
            if (null != trans)
            {
                trans.gameObject.SetActive(false);
            }
        }
    }
}
