using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Knows the prefab of each frame id (GuiAssetRegister fills it) and builds it.
    /// </summary>
    public class GUIFrameBuilder
    {
        Dictionary<int, string> mAssets = new Dictionary<int, string>();

        public void RegisterGuiAsset(int frameId, string assetName)
        {
            mAssets[frameId] = assetName;
        }

        /// <summary>
        /// Null when no prefab is registered for the id.
        /// </summary>
        public GameObject Build(int frameId)
        {
            string assetName;
            if (!mAssets.TryGetValue(frameId, out assetName))
                return null;
            GameObject go = Object.Instantiate(Resources.Load(assetName)) as GameObject;
            if (go != null)
                TransformLanguage(go);
            return go;
        }

        /// <summary>
        /// A label whose object is named after a text id ("itext_554", or "i#text_1021" for an
        /// input's label) shows that text in the current language.
        /// </summary>
        public static void TransformLanguage(GameObject go)
        {
            foreach (Transform child in go.GetComponentsInChildren<Transform>(true))
            {
                string name = child.name;
                int start = name.StartsWith("i#text_") ? 2 : name.StartsWith("itext_") ? 1 : -1;
                if (start < 0)
                    continue;
                UILabel label = child.GetComponent<UILabel>();
                if (label != null)
                    label.text = App.Multilanguage.GetMutiText(name.Substring(start));
            }
        }
    }
}
