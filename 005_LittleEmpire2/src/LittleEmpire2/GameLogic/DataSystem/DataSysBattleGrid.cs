/*
 * Holds per-cell battle board state and the fixed-size grid of those cells. Each BattleGridData
 * links to a ground GameObject's GameBoardPiece and shows the soldier look when active or the
 * normal look when not, dropping its occupant on deactivation. DataSysBattleGrid creates all 7 by
 * 6 cells once in its constructor and offers bounds checks, lookups and bulk resets.
 */
using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class BattleGridData
    {
        public GameBoardPiece gamePiece;

        /// <summary>
        /// The cell is the player's: on the player's formation board, or holding one of the player's
        /// own units.
        /// </summary>
        public bool gridIsMine;

        public bool isTargetPoint;
        public bool isTargetLocked;
        public int highlightPosition;
        public int highlightLevel;

        private int x;
        private int y;

        private GameObject m_groundGridObj;
        public UnityEngine.GameObject groundGridObj 
        { 
            get { return m_groundGridObj; }
            // A non-null object also supplies gamePiece and is refreshed to match Active;
            // assigning null leaves gamePiece as it was.
            set
            {
                m_groundGridObj = value;
                if(m_groundGridObj != null)
                {
                    gamePiece = m_groundGridObj.GetComponent<GameBoardPiece>();
                    Refresh();
                }
            }
        }

        private bool isActive;
        public bool Active 
        {
            // Every set refreshes the visuals; setting false also clears occupiedObj, but only
            // once a ground object is assigned.
            set
            {
                isActive = value;
                Refresh();
            }
            get { return isActive; }
        }

        public bool IsFree
        {
            get
            {
                // A cell is blocked only when active and holding an object whose combat data
                // component exists and has no warrior or a living one; a dead warrior leaves it
                // free.
                if (isActive && occupiedObj != null)
                {
                    var dataComp = occupiedObj.GetComp<CharacterDataComp>(LogicObjCompID.Combat);
                    if (dataComp != null && (dataComp.Warrior == null || !dataComp.Warrior.IsDead))
                        return false;
                }
                return true;
            }
        }

        public LittleEmpire2.GameLogic.LogicObjs.LogicObj occupiedObj;

        public SelectCharacterIDs selIds = new SelectCharacterIDs(0, 0);

        public BattleGridData(int _x, int _y)
        {
            x = _x;
            y = _y;
        }

        public void Refresh()
        {
            // Without a ground object nothing is shown and occupiedObj is left untouched.
            if (null == m_groundGridObj)
                return;


            if (isActive)
            {
                gamePiece.PutSoldierOn();
            }
            else
            {
                gamePiece.BackToNormal();
                occupiedObj = null;
            }
        }

        public void ClearData()
        {
            // Goes through Active so the visuals are reset and occupiedObj is cleared with them.
            Active = false;
            isTargetPoint = false;
            occupiedObj = null;
            selIds = new SelectCharacterIDs(0, 0);
        }
    }

    public class DataSysBattleGrid : DataSys
    {

        public const int MAX_X_NUM = 7;
        public const int MAX_Y_NUM = 6; 
        public const int gridSize = 2;

        // 力争尺寸为2
        // 排面之间6.3是合理的。
        // 兵种之间，水平4.2很合适，垂直4.2有效果
        // 但是现在的美术资源，大概是奇怪的0.88x2.64.

        public const float gridX = 0.62f;
        public const float gridZ = 2.48f;
        public const float gridScale = 1.5f;
        public const float battleMidX = 1.5f;
        public const int battleRightMinY = 6;
        public const int maxCountTypes = 7;


        public static readonly Vector3 formationLeft = new Vector3(-2.48f, 0, 1.86f);
        /// <summary>
        /// Mirror of formationLeft across x.
        /// </summary>
        public static readonly Vector3 formationRight = new Vector3(-formationLeft.x, formationLeft.y, formationLeft.z);

        public static int maxX = 0;
        public static int minX = 0;
        public static int maxY = battleRightMinY;
        public static int minY = 10;

        public static float radiusPiece = 0.23f;// 打击范围
        public static float offsetX = 0f; // 图片有些偏差
        public static float offsetY = 0f;

        public static void ChangeEmbattleSize(int _minX, int _maxX, int _minY, int _maxY)
        {
        }
        /// <summary>
        /// Every cell is created in the constructor, so lookups within bounds never return null.
        /// </summary>
        private BattleGridData[,] gridList = new BattleGridData[MAX_X_NUM, 6];

        public DataSysBattleGrid(int sysId)
            : base(sysId)
        {
            for (int i = 0; i < MAX_X_NUM; ++i)
            {
                for (int j = 0; j < 6; ++j)
                {
                    gridList[i, j] = new BattleGridData(i, j);
                }
            }
        }

        public bool HaveThisGrid(int x, int y)
        {
            // Bounds come from the array itself rather than the constants.
            return x >= 0 && y >= 0 && x < gridList.GetLength(0) && y < gridList.GetLength(1);
        }
        public BattleGridData GetGridData(int x, int y)
        {
            // No bounds check here; indexes that fail HaveThisGrid throw.
            return gridList[x, y];
        }

        public bool IsOccupied(int x, int y)
        {
            // Positions off the board count as occupied, so callers see them as blocked.
            if (HaveThisGrid(x, y))
                return gridList[x, y].Active;
            else
                return true;
        }

        public void ClearGridMark()
        {
            // Clears only target marks; activity, occupants and selections stay.
            for (uint uiCol = 0; uiCol < MAX_X_NUM; uiCol++)
            {
                for (uint uiRow = 0; uiRow < 6; uiRow++)
                {
                    gridList[uiCol, uiRow].isTargetPoint = false;
                }
            }
        }

        public void ClearAllGridData()
        {
            // Resets each cell through ClearData, which also resets its visuals.
            for (uint uiCol = 0; uiCol < MAX_X_NUM; uiCol++)
                for (uint uiRow = 0; uiRow < 6; uiRow++)
                    gridList[uiCol, uiRow].ClearData();
        }
    }
}
