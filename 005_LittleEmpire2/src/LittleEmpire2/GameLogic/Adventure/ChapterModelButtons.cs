using System.Linq;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.Adventure
{
    /// <summary>
    /// The chapter models of the adventure scene (object "ChapterButtonModels"): where the camera
    /// stands for each chapter, which chapters are open, and the chapter buttons' clicks.
    /// </summary>
    public class ChapterModelButtons : MonoBehaviour
    {
        public static ChapterModelButtons Instance;

        public Transform[] CameraAnchors;

        /// <summary>
        /// The camera's field of view at each chapter.
        /// </summary>
        public float[] ChapterModels;

        public GameObject LevelButtonObj;

        /// <summary>
        /// Chapters below this index are open: normal chapters in normal mode, elite ones in elite
        /// mode.
        /// </summary>
        public int CurrentUnlockChapterIndex
        {
            get
            {
                DataSysAdventure adventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
                AdventureChapterState state = App.CurGame.GameStateMgr.CurrentState as AdventureChapterState;
                if (state != null && state.Mode != AdventureChapterState.AdventureMode.Normal)
                    return adventure.GetFirstLockedEliteInstanceIndex();
                return adventure.GetFirstLockedInstanceIndex();
            }
        }

        void Awake()
        {
            Instance = this;
            // Each child is an island; its children stand where that island's levels' buttons go.
            foreach (Transform island in transform)
            {
                LevelAnchors.Add(island.Cast<Transform>().ToArray());
            }
            // The chapter buttons stand in the chapters' order, each showing its chapter.
            AdventureChapterButton[] buttons = ChapterContainer.Instance.ChapterButtonSet.GetComponentsInChildren<AdventureChapterButton>(true);
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetConfig(App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(i));
            }
        }

        void OnDestroy()
        {
            if (Instance == this)
                Instance = null;
        }

        public void RefreshChapterButtonUI()
        {
            foreach (AdventureChapterButton button in FindObjectsOfType<AdventureChapterButton>())
            {
                button.RefreshUI();
            }
        }

        /// <summary>
        /// An open chapter's button takes the camera to that chapter and shows its levels; in elite
        /// mode the chapter is one elite level, whose information it opens.
        /// </summary>
        public void OnChapterButtonClick(GameObject buttonObj)
        {
            AdventureChapterButton button = buttonObj.GetComponent<AdventureChapterButton>();
            AdventureChapterOperationMgr op = App.CurGame.LogicSceneMgr.OperationMgr as AdventureChapterOperationMgr;
            if (button == null || !button.Unlocked || op == null)
                return;
            AdventureChapterState state = App.CurGame.GameStateMgr.CurrentState as AdventureChapterState;
            if (state != null && state.Mode == AdventureChapterState.AdventureMode.Elite)
            {
                EliteAdventureLevelInfoFrame frame = (EliteAdventureLevelInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ELITE_ADVENTURE_LEVEL_INFO_FRAME);
                frame.eliteInstanceConfig = App.CurGame.ConfigManager.EliteInstanceConfig.GetConfig(button.ChapterId);
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.ELITE_ADVENTURE_LEVEL_INFO_FRAME);
                return;
            }
            op.ActivateChapter(App.CurGame.ConfigManager.InstanceConfig.GetInstanceIndex(button.ChapterId));
        }

        /// <summary>
        /// Where each chapter's level buttons stand: one row per island, one anchor per level.
        /// </summary>
        public System.Collections.Generic.List<Transform[]> LevelAnchors = new System.Collections.Generic.List<Transform[]>();
    }
}
