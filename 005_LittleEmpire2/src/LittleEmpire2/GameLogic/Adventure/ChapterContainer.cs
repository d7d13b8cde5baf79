/*
 * Recolours the adventure chapter scene for normal or elite mode and reports which chapter map is
 * shown. Awake takes per-renderer copies of the sky and earth materials and backs up their shaders
 * and colours. SwitchMode tints those copies, and OnDestroy destroys them. Materials assigned in
 * the inspector are edited in place by SwitchModeForStaticMaterials, so every object using them
 * changes too. Instance is looked up by game object name on every access.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class ChapterContainer : MonoBehaviour
    {
        public const string CHAPTER_CONTAINER_NAME = "Chapter Container";

        /// <summary>
        /// An element's index in this array is the chapter number that CurrentChapter returns.
        /// </summary>
        public UISprite[] ChapterSprites;
        public GameObject LevelMapCloseObj;
        public GameObject ModeButtonObj;
        public GameObject ChapterMapCloseObj;
        public GameObject ChestInfoBoard;
        public GameObject ChapterButtonSet;
        public GameObject LevelMaskObj;
        public GameObject SkyModelObj;
        public GameObject EarthObj;

        public Material[] ColorDiffuseMaterials;
        public Material[] DiffuseMaterials;

        // For cloud.
        public Material CloudMaterial;

        // For water.
        public Material WaterMaterial;

        /// <summary>
        /// Copy made by renderer.material, owned here and destroyed in OnDestroy together with
        /// smEarth.
        /// </summary>
        private Material originalSkyMaterial;
        private Material originalSkySharedMaterial;
        private Material smEarth;
        private Material sharedEarth;

        private Shader originalSkyShaderBackup;
        private Shader originalEarthShader;
        private Shader originalCloudShader;

        private Color originalSkyColor;
        private Color originalEarthColor;

        public static ChapterContainer Instance
        {
            get
            {
                // GameObject.Find runs on every access and returns null when no active object has
                // this name.
                var go = GameObject.Find(CHAPTER_CONTAINER_NAME);
                return go == null ? null : go.GetComponent<ChapterContainer>();
            }
        }

        public int CurrentChapter
        {
            get
            {
                int currentChapter = -1;
                // Matches the active AdventureChapterMap against the ChapterSprites game objects
                // and returns -1 when none match. If no map exists, currentObg is null and the
                // comparison throws.
                var currentObg = UnityEngine.Object.FindObjectOfType<AdventureChapterMap>();
                for (int i = 0; i < ChapterSprites.Length; i++)
                {
                    if (ChapterSprites[i].gameObject == currentObg.gameObject)
                    {
                        currentChapter = i;
                        break;
                    }
                }

                return currentChapter;
            }
        }

        void Awake()
        {
            // Each backup is taken only while its field is still unset.
            if (originalSkyMaterial == null)
            {
                // renderer.material gives this renderer its own instance, so tints on it leave
                // other users of the shared sky material unchanged.
                originalSkyMaterial = SkyModelObj.renderer.material;
                originalSkySharedMaterial = SkyModelObj.renderer.sharedMaterial;
                originalSkyShaderBackup = originalSkyMaterial.shader;
                originalSkyColor = originalSkyMaterial.color;
            }

            if (smEarth == null)
            {
                smEarth = EarthObj.renderer.material;
                sharedEarth = EarthObj.renderer.sharedMaterial;
                originalEarthShader = smEarth.shader;
                originalEarthColor = smEarth.color;
            }

            if (originalCloudShader == null)
            {
                originalCloudShader = CloudMaterial.shader;
            }
        }

        void OnDestroy()
        {
            // Destroys only the copies made in Awake. Inspector-assigned materials are left alone.
            if (originalSkyMaterial != null)
            {
                Destroy(originalSkyMaterial);
            }

            if (smEarth != null)
            {
                Destroy(smEarth);
            }
        }

        void SwitchModeForStaticMaterials(AdventureChapterState.AdventureMode mode)
        {
            // Elite sets indexed materials to _Index 1, tints diffuse ones to (1, 0.5, 0.5), moves
            // clouds to a tintable transparent shader and turns the water horizon purple.
            if (mode == AdventureChapterState.AdventureMode.Elite)
            {
                foreach (var element in ColorDiffuseMaterials)
                {
                    element.SetInt("_Index",1);
                }
                foreach (var element in DiffuseMaterials)
                {
                    element.SetColor("_Color", new Color(1, 0.5f, 0.5f));
                }

                // Shader.Find returns null if the named shader is not included in the build.
                CloudMaterial.shader = Shader.Find("Custom/BatchTransparentColor");
                CloudMaterial.SetColor("_Color", new Color(1, 0.5f, 0.5f));

                WaterMaterial.SetColor("_horizonColor", new Color(220 / 255f, 57 / 255f, 1, 103 / 255f));
            }
            else if (mode == AdventureChapterState.AdventureMode.Normal)
            {
                // Normal resets the index to 0, diffuse colours to white and the cloud shader to
                // Unlit/Transparent. The cloud _Color keeps whatever elite set.
                foreach (var element in ColorDiffuseMaterials)
                {
                    element.SetInt("_Index", 0);
                }
                foreach (var element in DiffuseMaterials)
                {
                    element.SetColor("_Color", Color.white);
                }

                CloudMaterial.shader = Shader.Find("Unlit/Transparent");

                WaterMaterial.SetColor("_horizonColor", new Color(0, 181 / 255f, 1, 103 / 255f));
            }
        }

        public void SwitchMode(AdventureChapterState.AdventureMode mode)
        {
            Logger.LogCyan("Chapter container switching mode: " + mode);
            // Shared materials change first, then the sky and earth copies. Any other mode value
            // leaves both untouched, and only a warning is logged.
            SwitchModeForStaticMaterials(mode);

            if (mode == AdventureChapterState.AdventureMode.Elite)
            {

                // Turn into elite.

                originalSkyMaterial.shader = Shader.Find("Self-Illumin/Diffuse");
                // Elite tints only the instanced copies; normal restores their shaders and
                // their colours.
                originalSkyMaterial.SetColor("_Color", Color.red);

                smEarth.shader = Shader.Find("Self-Illumin/Diffuse");
                smEarth.SetColor("_Color", Color.red);
            }
            else if (mode == AdventureChapterState.AdventureMode.Normal)
            {
                // Turn into normal.
                originalSkyMaterial.shader = originalSkyShaderBackup;
                // Restores the values saved in Awake, so Awake must have run on this component.
                originalSkyMaterial.SetColor("_Color", originalSkyColor);
                smEarth.shader = originalEarthShader;
                smEarth.SetColor("_Color", originalEarthColor);
            }
            else
            {
                Logger.LogWarning("Unspecified adventure mode received in chapter container.");
            }
        }
    }
}
