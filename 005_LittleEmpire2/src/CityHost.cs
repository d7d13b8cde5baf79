/*
 * Loads nine far lightmaps asynchronously, installs them together once all have arrived, then
 * hides the loading frame.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using LittleEmpire2;
using LittleEmpire2.Base.ResMgr;


public class CityHost : MonoBehaviour
{
    private const string LightmapName = "LightmapFar-city-{0}.exr";
    private const int LightmapCount = 9;
    void Start()
    {
        StartCoroutine(LoadLightmaps());
    }

    List<LightmapData> newLightmapsFar = new List<LightmapData>(LightmapCount);

    static string GenLightmapName(int index)
    {
        // Index 3 gives lightmapfar-city-3.exr, as the name is lowercased.
        return string.Format(LightmapName, index).ToLower();
    }

    IEnumerator LoadLightmaps()
    {
        yield return null;
        // Filling the list with nulls first lets callbacks that arrive in any order write to their
        // own slot by index.
        newLightmapsFar.Clear();
        for (int i = 0; i < LightmapCount; i++)
        {
            newLightmapsFar.Add(null);
        }
        int loadedCount = 0;
        for (int i = 0; i < LightmapCount; i++)
        {
            App.Resource.GetAsset(GenLightmapName(i), "lightmap_city", new ResListener(delegate(UnityEngine.Object a, string s)
                {
                    Texture2D t = a as Texture2D;
                    LightmapData lightmapData = new LightmapData();
                    lightmapData.lightmapFar = t;

                    // The listener key carries the index as a string, so each texture lands in the
                    // slot it was requested for.
                    newLightmapsFar[int.Parse(s)] = lightmapData;

                    // Lightmaps are applied only when the ninth callback arrives.
                    if (++loadedCount >= LightmapCount)
                    {
                        LightmapSettings.lightmaps = newLightmapsFar.ToArray();

                        App.CurGame.GUIFrameMgr.DeActive(LittleEmpire2.GameLogic.UI.GUIFrameID.LOADING_FRAME, false);
                    }

                }, i.ToString()), false, WWWDownloaderPriority.eDefault, 0);
        }
    }
}
