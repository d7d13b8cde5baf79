/*
 * Loads the island model groups of the adventure world and parents them under WorldTransform,
 * starting with the island the player should see first and moving outward from it. Start launches
 * LoadModels. LoadModels waits one frame, gets the island order from GenLoadSequence, and loads
 * each group asynchronously. GenLoadSequence picks its centre island through
 * GetFirstLoadIslandIndex, which reads the chapter-state statics or the player's adventure
 * progress. LoadLightmaps fills m_Lightmaps with far lightmap textures through asynchronous
 * resource callbacks. It hands them to LightmapSettings once every callback has arrived.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2;
using LittleEmpire2.Base.ResMgr;

/// <summary>
/// This component should bind to the root GameObject of the world scene.
/// Its task is to dynamically load resources used in the world scene.
/// (e.g. lightmaps)
/// </summary>
public class AdventureHost : MonoBehaviour
{
    const string MODEL_GROUP_NAME_PREFIX_S = "G";
    const string MODEL_GROUP_PATH_PREFIX_S = "Adventure/Prefabs/";
    const string ART_MODELS_BASE_DIR_S = "Adventure/Prefabs/ArtModels";
    const int ISLAND_COUNT_I = 10;
    const string LIGHTMAP_TEXTURE_NAME_FORMAT_S = "LightmapFar-Adventure-{0}.exr";

    const int LIGHTMAP_COUNT_I = 11;

    #region Unity components bound to the component
    public Transform WorldTransform;
    #endregion

    /// <summary>
    /// Pre-sized for the lightmap count. LoadLightmaps refills it with null placeholders so that
    /// callbacks arriving in any order can write straight to their own slot.
    /// </summary>
    List<LightmapData> m_Lightmaps = new List<LightmapData>(LIGHTMAP_COUNT_I);

    // Use this for initialization
    void Start()
    {
        StartCoroutine(LoadModels());
    }

    #region Utility functions
    /// <summary>
    /// Island indices are zero-based but group names are one-based, so island 0 maps to
    /// "Adventure/Prefabs/G1" and island 9 to "Adventure/Prefabs/G10".
    /// </summary>
    static string GetModelGroupPath(int islandIndex)
    {
        return MODEL_GROUP_PATH_PREFIX_S + MODEL_GROUP_NAME_PREFIX_S + (islandIndex + 1);
    }

    /// <summary>
    /// Index 3 gives "lightmapfar-adventure-3.exr". The whole name is lower-cased, so the asset is
    /// always requested in lower case.
    /// </summary>
    static string GenLightmapName(int index)
    {
        return string.Format(LIGHTMAP_TEXTURE_NAME_FORMAT_S, (index)).ToLower();
    }

    #endregion

    #region Coroutines
    IEnumerator LoadLightmaps()
    {
        yield return null;
        // The list is cleared and padded with one null per lightmap, so the indexed write in each
        // callback stays in range whatever order the assets arrive in.
        m_Lightmaps.Clear();
        for (int i = 0; i < LIGHTMAP_COUNT_I; i++)
        {
            m_Lightmaps.Add(null);
        }

        // Counts finished callbacks. The settings are applied only when this reaches
        // LIGHTMAP_COUNT_I.
        int cbkLeft = 0;
        for (int i = 0; i < LIGHTMAP_COUNT_I; i++)
        {
            App.Resource.GetAsset(GenLightmapName(i), "lightmap_adventure", new ResListener(
                delegate(Object asset, string fromPath)
                {
                    var texture = asset as Texture2D;

                    LightmapData lightmapData = new LightmapData();
                    lightmapData.lightmapFar = texture;

                    // The slot comes from the path argument, which is the loop index passed as a
                    // string when the listener was built. Each texture therefore lands at its own
                    // index without the closure capturing i.
                    m_Lightmaps[int.Parse(fromPath)] = lightmapData;
                    if (++cbkLeft >= LIGHTMAP_COUNT_I)
                    {
                        // Lightmap at index 1 is useless in lightmap far.
                        m_Lightmaps[1] = m_Lightmaps[0];
                        // Runs once, after the last callback. Earlier callbacks only fill their
                        // own slots.
                        LightmapSettings.lightmaps = m_Lightmaps.ToArray();
                    }
                }, i.ToString()
                ), false, 0, 0);
        }
    }

    int GetFirstLoadIslandIndex() {
        int islandIndex;
        // Three sources are tried in priority order: a level just passed in mode 0 from the
        // current chapter param, then the last remembered island, then the island of the latest
        // unlocked instance.
        if (LittleEmpire2.GameLogic.GameState.AdventureChapterStateParam.s_Current != null
            && LittleEmpire2.GameLogic.GameState.AdventureChapterStateParam.s_Current.m_nLastPasssedId > 0
            && LittleEmpire2.GameLogic.GameState.AdventureChapterStateParam.s_Current.m_mode == 0) {
            // Locate the the previous island considering the previous map also should be loaded.
            var config = App.CurGame.ConfigManager.InstanceConfig;
            islandIndex = App.CurGame.ConfigManager.InstanceConfig.GetIslandIndex(
                config.GetInstanceIndex(config.GetInstanceLevelConfig(LittleEmpire2.GameLogic.GameState.AdventureChapterStateParam.s_Current.m_nLastPasssedId).InstanceId)
            );
            // The param is consumed here, so a later call falls through to the other two branches.
            LittleEmpire2.GameLogic.GameState.AdventureChapterStateParam.ResetCurrentParam();
        } else if (LittleEmpire2.GameLogic.GameState.AdventureChapterState.LastIslandIndex0.HasValue) {
            islandIndex = LittleEmpire2.GameLogic.GameState.AdventureChapterState.LastIslandIndex0.Value;
        } else {
            var adventureDs = (DataSysAdventure)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure));
            islandIndex = App.CurGame.ConfigManager.InstanceConfig.GetIslandIndex(adventureDs.GetFirstLockedInstanceIndex() - 1);  // -1 because locked instance is the current active instance.
        }
        return islandIndex;
    }

    /// <summary>
    /// Orders islands nearest-first around the centre, right neighbour before left. With centre 3
    /// the result is 3, 4, 2, 5, 1, 6, 0, 7, 8, 9. Once one side runs out, only the other side
    /// keeps adding.
    /// </summary>
    List<int> GenLoadSequence() {
        var result = new List<int>(ISLAND_COUNT_I);

        int loadCenterIslandIndex = GetFirstLoadIslandIndex();
        result.Add(loadCenterIslandIndex);

        int delta = 1;
        while (result.Count < ISLAND_COUNT_I) {
            int rightIndex = loadCenterIslandIndex+delta;
            if (rightIndex < ISLAND_COUNT_I) {
                result.Add(rightIndex);
            }
            int leftIndex = loadCenterIslandIndex-delta;
            if (leftIndex >= 0) {
                result.Add(leftIndex);
            }

            delta += 1;
        }
        Logger.Log("Load Seq: " + result.Select(i => i.ToString()).Aggregate((s, e) => s+", "+e));

        return result;
    }

    /// <summary>
    /// Load the models of all chapters.
    /// </summary>
    IEnumerator LoadModels()
    {
        #region Avoid UnityEngine.Physics.Linecast errors
        yield return null;  // In order to make the CreateCollider invoked at intended unity context.
        #endregion

        var loadSeq = GenLoadSequence();
        foreach (var islandIndex in loadSeq) {
            string path = GetModelGroupPath(islandIndex);
            var res = Resources.LoadAsync(path);
            // Yields until the async load finishes, so islands are instantiated strictly one at a
            // time in sequence order.
            yield return res;
            // Assumes the asset exists at the path; a missing group makes the instantiation
            // fail.
            var groupGo = (GameObject)Instantiate(res.asset);
            groupGo.transform.parent = WorldTransform;
        }
    }
    #endregion
}
