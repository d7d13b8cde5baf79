/*
 * Lays out the level buttons of one chapter over the 3D map. SetChapter stores the chapter id.
 * RefreshUI then removes the old buttons, clones the LevelButton template once per level in
 * LevelIndex order, and places each clone over its anchor from ChapterModelButtons. While
 * building, it plays the star animation on the newly opened level. If that level had no stars
 * before, it also plays the unlock animation on the level right after it. The static Instance
 * points at the most recently constructed canvas and is cleared when that canvas is destroyed.
 */
using UnityEngine;
using System.Linq;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.UnityEx;

public class AdventureLevelCanvas : MonoBehaviour {
    const string NAME_PREFIX_S = "LevelBtn";

    public static AdventureLevelCanvas Instance;
    public AdventureLevelButton LevelButton;

    int m_Chapter;

    Camera _GameCamera, _UICamera;

    #region Unity function
    public AdventureLevelCanvas() {
        Instance = this;
    }

    void Start()
    {
    }

    /// <summary>
    /// Clears Instance only if it still points here, so destroying an older canvas leaves a newer
    /// one registered.
    /// </summary>
    void OnDestroy() {
        if (Instance == this) {
            Instance = null;
        }
    }

    #endregion

    #region Public properties
    public void SetChapter(int chapter) {
        m_Chapter = chapter;
        RefreshUI();
    }
    #endregion

    /// <summary>
    /// Projects a world point through the game camera to screen space, then back through the UI
    /// camera, and flattens z onto the UI plane. Both cameras are found by name once and then
    /// cached.
    /// </summary>
    Vector3 CalculateUIPosition(Vector3 anchorPos) {
        if (_GameCamera == null) {
            _GameCamera = GameObject.Find("Main Camera").GetComponent<Camera>();
        }
        if (_UICamera == null) {
            _UICamera = GameObject.Find("UI Root/Camera").GetComponent<Camera>();
        }
        var selfScreenPos = _GameCamera.WorldToScreenPoint(anchorPos);
        selfScreenPos.z = 0;  // Reset the z-coordinate so that the conversion back to UI space gives the correct result.
        Vector3 result = _UICamera.ScreenToWorldPoint(selfScreenPos);
        result.z = 0;
        return result;
    }

    void RefreshUI() {
        var levelAnchors = GameObject.Find("ChapterButtonModels").GetComponent<LittleEmpire2.GameLogic.Adventure.ChapterModelButtons>();

        // Old buttons are removed first so repeated refreshes do not pile up clones.
        gameObject.RemoveChildrenWithComponent<AdventureLevelButton>();

        int island = App.CurGame.ConfigManager.InstanceConfig.GetInstanceIndex(m_Chapter);

        var conf = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfig(m_Chapter);
        var configList = new System.Collections.Generic.List<LittleEmpire2.GameLogic.Conf.InstanceLevelConfig>();
        configList.AddRange(conf.levelDict.Values);
        // Sorting by LevelIndex guarantees that the level after the newly opened one is visited
        // later in the loop.
        configList.Sort((a, b) => {
            return a.LevelIndex < b.LevelIndex? -1: (a.LevelIndex == b.LevelIndex? 0 : 1);
        });
        var adventureDs = (DataSysAdventure)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure));
        // Becomes 0 when no level is newly opened, so no button matches.
        int targetLevel = adventureDs.NewlyOpenedLevel != null? adventureDs.NewlyOpenedLevel.Value : 0;

        // Keeps the unlock branch from firing until the target level sets it. Adding 1 to this
        // value still stays within int range.
        int lastUpdatedLevel = int.MaxValue - 1;  // A non-zero integer suits this case.
        bool hasPlayedUnlock = false;

        Logger.Log("LevelAnchors count: " + levelAnchors.LevelAnchors.Count);
        foreach (var sub in configList) {
            var nodeGo = (GameObject)Instantiate(LevelButton.gameObject);
            nodeGo.SetActive(true);
            nodeGo.transform.parent = transform;
            nodeGo.transform.ResetLocalTRS();

            AdventureLevelButton levelBtn = nodeGo.GetComponent<AdventureLevelButton>();
            levelBtn.name = NAME_PREFIX_S + sub.Id;
            levelBtn.SetData(sub.Id);

            if (sub.Id == targetLevel) {
                // Animates stars NewlyOpenedLevelStarBefore up to NewlyOpenedLevelStarNow-1; a
                // before of 1 and now of 3 animates stars 1 and 2. A before of 0 means a first
                // clear, which triggers the next level's unlock animation.
                levelBtn.PlayStarAnimation(adventureDs.NewlyOpenedLevelStarBefore, adventureDs.NewlyOpenedLevelStarNow - adventureDs.NewlyOpenedLevelStarBefore);
                if (adventureDs.NewlyOpenedLevelStarBefore == 0) {
                    hasPlayedUnlock = true;
                }
                // The newly opened state is reset here, so the animation plays only on this
                // refresh.
                adventureDs.ResetNewlyOpenLevel();
                lastUpdatedLevel = sub.LevelIndex;
            } else if (sub.LevelIndex == lastUpdatedLevel + 1 && hasPlayedUnlock) {
                levelBtn.PlayUnlockAnimation();
            }

            Logger.Log("Fetching Level Anchor of (" + island + ", " + sub.LevelIndex + ").");

            // LevelIndex is one-based while anchors are zero-based, so level 1 uses anchor 0 of
            // the island row.
            Vector3 anchorPos = levelAnchors.LevelAnchors[island][sub.LevelIndex - 1].position;
            levelBtn.transform.position = CalculateUIPosition(anchorPos);
            // Setting the world position can leave a non-zero local z, so it is zeroed again here.
            levelBtn.transform.localPosition = new Vector3(levelBtn.transform.localPosition.x, levelBtn.transform.localPosition.y, 0);
        }
    }
}
