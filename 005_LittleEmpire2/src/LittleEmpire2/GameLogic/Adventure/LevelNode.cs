/*
 * Represents one level on the adventure map as a node in a graph of LevelNode neighbours, and
 * exposes those neighbours through INode for path finding. At Start it replaces any child level
 * button with a fresh copy of a shared template, reads the lock state and star rank from the
 * adventure data system, and passes its LevelGID to the button. Clicking an unlocked node jumps
 * the scene's LevelSelector onto it and opens the level info frame. The entry button checks
 * stamina before it sends the battle prepare request. When the node is destroyed, it removes
 * itself from its neighbours and destroys every LevelEdge that touches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LittleEmpire2.Base.Algorithms;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.Adventure;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Storage.Data.Adventure;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.Adventure
{
    /// <summary>
    /// Component for one map level; the edge helpers add and remove its nextNodes links in both
    /// directions.
    /// </summary>
    [Serializable]
    public class LevelNode : MonoBehaviour, INode
    {
        private bool selected = false;

        private const string CHECKPOINT_STAR_OBTAIN = "icon_checkpointstar";
        private const string CHECKPOINT_STAR_MISS = "icon_checkpointstar1";
        /// <summary>
        /// Backs IsLocked and starts true, so the node stays locked unless RankingStarCount is
        /// assigned.
        /// </summary>
        private bool isMocked = true;
        private AdventureLevelButton m_clsbtn;

        /// <summary>
        /// Root nodes are the fallback position LevelSelector uses when no selected level is
        /// cached.
        /// </summary>
        public bool IsRootNode;
        public GameObject lockSpriteObj;
        public GameObject FlagSpriteObj;
        public GameObject EntryButton;
        public UISprite[] RankingStars;
        /// <summary>
        /// Level id used to query the lock state and rank, and passed to the level button and the
        /// battle request; the value -1 gets a fixed two-star display.
        /// </summary>
        public int LevelGID;

        private int rankingStarCount = 0;

        public List<LevelNode> nextNodes = new List<LevelNode>();

        private Color nameColor = Color.yellow;

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected != value)
                {
                    selected = value;
                }
            }
        }

        public bool IsLocked
        {
            get { return isMocked; }
            set { isMocked = value; }
        }

        /// <summary>
        /// Shows or hides the entry button and sets the LevelSelector's sprite to the opposite
        /// state, so only one of them is visible.
        /// </summary>
        private void ActivateEntryButton(bool acitve)
        {
            EntryButton.SetActive(acitve);

            LevelSelector levelSelector = FindObjectOfType<LevelSelector>();
            if (levelSelector != null)
            {
                levelSelector.gameObject.GetComponent<UISprite>().enabled = !acitve;
            }
        }

        public int RankingStarCount
        {
            set
            {
                this.rankingStarCount = value;
                // Assigning any rank also unlocks the node; this is how OnDataUpdate marks a level
                // as playable.
                this.IsLocked = false;

                if ((RankingStars != null))
                {
                    // The first rankingStarCount sprites show the obtained star and the rest show
                    // the missed one; for example, a count of 2 with three sprites gives obtained,
                    // obtained, missed.
                    for (int a = 0; a < this.rankingStarCount; a++)
                    {
                        RankingStars[a].spriteName = CHECKPOINT_STAR_OBTAIN;
                    }
                    for (int a = this.rankingStarCount; a < RankingStars.Length; a++)
                    {
                        RankingStars[a].spriteName = CHECKPOINT_STAR_MISS;
                    }
                }

            }

            get
            {
                return this.rankingStarCount;
            }

        }


        public bool IsMachi
        {
            get
            {
                // Stored only as the name colour: true while nameColor is red, false for the
                // default yellow.
                return this.nameColor == Color.red;
            }

            set
            {
                this.nameColor = (value
                    ? Color.red
                    : Color.yellow);
            }
        }

        public List<INode> Neighbours
        {
            get
            {
                // ConvertAll builds a new list on every read, so callers can't change nextNodes
                // through it.
                return nextNodes.ConvertAll(node => (INode)node);
            }
        }

        private void OnDataUpdate()
        {
            // Does nothing until both App.CurGame and App.Instance exist, and then the node keeps
            // its initial locked state.
            if (App.CurGame != null && App.Instance != null)
            {
                DataSysAdventure dse = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);

                if (dse != null)
                {
                    // A locked level keeps its star sprites unchanged; only unlocked levels get a
                    // rank.
                    if (dse.IsLevelLocked(this.LevelGID))
                    {
                        this.IsLocked = true;
                    }
                    else if (this.LevelGID == -1)
                    {
                        // LevelGID -1 skips the data lookup and shows two stars.
                        this.RankingStarCount = 2;
                    }
                    else
                    {
                        this.RankingStarCount = dse.GetLevelRank(this.LevelGID);
                    }
                }
                else
                {
                    Logger.Log("Failed to get adventure data. Use mockup data instead.");

                    // Without the adventure data system the node is unlocked and shown with two
                    // stars.
                    this.RankingStarCount = 2;
                }

            }
        }

        void Awake()
        {

        }

        void OnEnable()
        {

        }

        void OnDisable()
        {

        }

        void Start()
        {

            lockSpriteObj.SetActive(false);
            FlagSpriteObj.SetActive(false);

            // Must run before the SetData call below, because it is what assigns m_clsbtn.
            CreateLevelButton();


            // Runs after the button exists and before SetData, so lock and stars are already set
            // when the button receives its level id.
            OnDataUpdate();

            m_clsbtn.SetData(LevelGID);
        }

        private void CreateLevelButton()
        {
            // Any existing child button is destroyed so only the new copy remains; m_clsbtn is
            // overwritten at the end, so the destroyed button isn't used afterwards.
            m_clsbtn = transform.GetComponentInChildren<AdventureLevelButton>();
            if (m_clsbtn != null)
            {
                Destroy(m_clsbtn.gameObject);
            }
            // Clones the template held by the ChapterButtonModels object; the position given here
            // is replaced once the clone has been parented.
            var a = (GameObject)Instantiate(GameObject.Find("ChapterButtonModels").GetComponent<ChapterModelButtons>().LevelButtonObj,
                                                                                        new Vector3(0, -30, 0),
                                                                                        Quaternion.identity);
            a.SetActive(true);
            a.transform.parent = transform;
            // Half scale, placed 30 units below the node's origin in its local space.
            a.transform.localScale = new Vector3(.5f, .5f, 1);
            a.transform.localPosition = new Vector3(0, -30, 0);
            m_clsbtn = a.GetComponent<AdventureLevelButton>();

        }

        /// <summary>
        /// Update is called every frame, if the MonoBehaviour is enabled.
        /// </summary>
        void Update()
        {


        }

        // call everytime clicked

        void OnClick()
        {
            // A click on a locked node is only logged.
            if (!this.IsLocked)
            {
                LevelSelector levelSelector = FindObjectOfType<LevelSelector>();
                Logger.Log(String.Format("Level node {0} is clicked.", this.GetInstanceID()));

                // Snaps the selector onto this node and drops any walk in progress.
                levelSelector.MoveToImmediately(this);

                // Frame 53 is cast to AdventureLevelInfoFrame. Its level config is set before
                // Active is called so the panel opens with this level.
                var t = (AdventureLevelInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);
                t.LevelConfig = App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(this.LevelGID);
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);
            }
            else
            {
                Logger.Log(String.Format("Locked level node {0} is clicked.", this.GetInstanceID()));
            }
        }

        public void OnEntryBtnClick(AdventureEntryBtn btn)
        {
            DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

            Logger.Log("Entry button of Level " + this.LevelGID + " has been clicked.");

            // Any positive stamina allows the request; at 0 or below a toast is shown instead.
            if (userData.MainUser.stamina > 0)
            {
                HttpBattleSender.InstancePrepareRequest(LevelGID);
            }
            else
            {
                UICommon.ShowToast("You are running out of energy. Please take a break before your army get ready.");
            }
        }

        // remove all pressence from other node.
        void ClearExternalReference()
        {
            // Removes this node from each neighbour's list so that no graph walk reaches a
            // destroyed node.
            foreach (LevelNode node in this.nextNodes)
            {
                node.nextNodes.Remove(this);
            }

            // Edges are collected first and destroyed after the scan has finished.
            List<GameObject> edgesToDestroy = new List<GameObject>();

            foreach (LevelEdge edge in FindObjectsOfType<LevelEdge>())
            {
                if (edge.IsConnected(this))
                {
                    edgesToDestroy.Add(edge.gameObject);
                }
            }

            foreach (GameObject edgeObj in edgesToDestroy)
            {
                GameObject.Destroy(edgeObj);
            }
        }

        void OnDestroy()
        {
            ClearExternalReference();
        }
    }
}
