/*
 * Fills a three-slot panel for one zone of event adventures. SetData stores the zone id and calls
 * RefreshUI. For each difficulty 1..3, RefreshUI reads the instance config of type difficulty +
 * (zone − 1) × 3, sets the labels and the availability markers, and picks the model, texture, size
 * and facing from the hero config, falling back to the warrior config. LoadHeroResource requests
 * three assets asynchronously, and each callback stores its part in mPieces[index] and calls
 * OnResourcePieceReady, which builds the model once the slot is complete. The entry buttons
 * rebuild the same type from a slot index and open the difficulty frame or a description dialog.
 */
using LittleEmpire2;
using System;
using UnityEngine;
using System.Linq;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Multilanguage;
using LittleEmpire2.GameLogic.UI.FrameAssistantScript;

public class EventAdventureFrameWrapper : MonoBehaviour
{
    /// <summary>
    /// Difficulties 1..3 map to slot indices 0..2, and the maximum also sets how many types each
    /// zone's block spans.
    /// </summary>
    private const int DIFFICULTY_MIN_VALUE = 1;
    private const int DIFFICULTY_MAX_VALUE = 3;

    private const float HERO_MODEL_SIZE = 1.0f;

    public UILabel[] NameLabels;
    public UILabel[] OpenTimeLabels;
    public GameObject[] OpenMarkObjs;
    public Transform[] HeroAnchors;

    public GameObject[] EdgeActiveObjs;
    public GameObject[] EdgeInactiveObjs;

    public UILabel TitleLabel;

    /// <summary>
    /// One collector per slot: the model prefab in CostIcon, the texture in CurIcon and the
    /// animation prefab in NextIcon, filled as the assets arrive.
    /// </summary>
    private ResourcePieces[] mPieces = new ResourcePieces[3];

    private int mZoneId = 0;

    public EventAdventureFrameWrapper()
        : base() { }

    private void ClearPieceArray()
    {
        // Dropped on each refresh so the new loads start from empty slots.
        this.mPieces[0] = this.mPieces[1] = this.mPieces[2] = null;
    }

    private ResourcePieces EnsurePieceItemForIndex(int inIndex)
    {
        // Created lazily, so whichever asset callback for the slot arrives first creates the
        // collector; inIndex must be 0..2.
        return this.mPieces[inIndex] ?? (this.mPieces[inIndex] = new ResourcePieces());
    }

    /// <summary>
    /// Called once per loaded asset; the model is built only when IsFinished reports that all parts of
    /// this slot are present, so the earlier callbacks do nothing.
    /// </summary>
    private void OnResourcePieceReady(int index, float size, float heroDirection, bool isActive)
    {
        var active = isActive;
        var item = this.mPieces[index];
        if (item.IsFinished)
        {
            // Spawned at the origin with its Y rotation taken from the config direction, then
            // moved under the anchor below.
            var heroModelInst = (GameObject)Instantiate(item.CostIcon, Vector3.zero, Quaternion.Euler(0, heroDirection, 0));
            // The GUI layer is applied to every child so the whole model draws with the UI.
            heroModelInst.SetLayerRecursively(LayerMask.NameToLayer("GUI"));
            heroModelInst.transform.localScale = Vector3.one * size * HERO_MODEL_SIZE;
            heroModelInst.transform.parent = this.HeroAnchors[index];
            // Set after parenting, so the offset of −80 on z is relative to the slot's anchor.
            heroModelInst.transform.localPosition = new Vector3(0, 0, -80);
            // Every skinned mesh material gets the loaded texture, with a diffuse shader when the
            // type is available and a gray shader otherwise.
            MaterialModifier.ModifySkinnedMeshMaterial(heroModelInst, (mat) =>
                {
                    mat.shader = Shader.Find(active ? "Mobile/Diffuse" : "Custom/GrayColor");
                    mat.mainTexture = (Texture)item.CurIcon;
                }
            );
            // The idle clip comes from the separately loaded animation prefab.
            CharacterLoader.CopyAnimation(heroModelInst, item.NextIcon, "idle");
            heroModelInst.SetActive(true);
        }
    }

    public void RefreshUI()
    {
        // Zone 1 uses one title text; every other zone uses the other.
        this.TitleLabel.text = App.Multilanguage.GetMutiText(this.mZoneId == 1 ? "text_739" : "text_882");

        this.ClearPieceArray();
        // Models from the previous refresh are destroyed before new ones are loaded into the
        // anchors.
        var anchors = this.HeroAnchors.ToList();
        anchors.ForEach((a) =>
            {
                a.gameObject.RemoveAllChildren();
            }
        );

        for (int difficulty = DIFFICULTY_MIN_VALUE; difficulty <= DIFFICULTY_MAX_VALUE; difficulty++)
        {
            // For example, zone 2 with difficulty 3 gives 3 + (1 × 3) = 6, while zone 1 covers
            // types 1..3.
            int type = difficulty + ((this.mZoneId - 1) * DIFFICULTY_MAX_VALUE);
            EventInstanceConfig config = App.CurGame.ConfigManager.RaidInstanceConfig.GetConfig(type, this.mZoneId);
            if (config != null)
            {
                int index = difficulty - 1;
                this.NameLabels[index].text = App.Multilanguage.GetMutiText(config.nameId);
                this.OpenTimeLabels[index].text = App.Multilanguage.GetMutiText(config.openTimeId);

                var sysEventAdv = (DataSysEventAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure);
                bool isTypeAvailable = sysEventAdv.IsTypeAvailable(type);
                // An available type shows its open mark and active edge; an unavailable one shows
                // its opening-time label and inactive edge.
                this.OpenTimeLabels[index].gameObject.SetActive(!isTypeAvailable);
                this.OpenMarkObjs[index].gameObject.SetActive(isTypeAvailable);
                this.EdgeActiveObjs[index].SetActive(isTypeAvailable);
                this.EdgeInactiveObjs[index].SetActive(!isTypeAvailable);

                string modelName = null;
                string iconName = null;
                float size = 1.0f;
                float heroDirection = 0;
                // The hero config is tried first, then the warrior config with the same id; if
                // neither exists, the names stay null and only a warning is logged.
                var heroConf = App.CurGame.ConfigManager.GetHeroConf(config.heroId, 0);
                if (heroConf != null)
                {
                    modelName = heroConf.model;
                    iconName = heroConf.texture;
                    size = heroConf.uiSize;
                    heroDirection = heroConf.uiDirection;
                }
                else
                {
                    var warriorConf = App.CurGame.ConfigManager.GetWarriorConf(config.heroId, 0);
                    if (warriorConf != null)
                    {
                        modelName = warriorConf.model;
                        iconName = warriorConf.texture;
                        size = warriorConf.uiSize;
                        heroDirection = warriorConf.uiDirection;
                    }
                }

                if (modelName != null && iconName != null)
                {
                    this.LoadHeroResource(index, modelName, iconName, size, heroDirection, isTypeAvailable);
                }
                else
                {
                    Logger.LogWarning("Failed to load model config of NPC GID: " + config.heroId);
                }
            }
            else
            {
                Logger.LogWarning("Failed to load event instance config of type: " + type + ", belong: " + this.mZoneId);
            }
        }
    }
    public void SetData(int zoneId)
    {
        this.mZoneId = zoneId;
        RefreshUI();
    }

    private void LoadHeroResource(int pieceIndex, string modelFileName, string iconFileName, float size, float heroDirection, bool isActive)
    {
        // These locals are captured by the three callbacks below.
        int index = pieceIndex;
        float s = size;
        float arr = heroDirection;
        bool active = isActive;

        App.Resource.GetAsset(modelFileName + ".prefab", modelFileName + ".prefab", new ResListener((res, name) =>
            {
                this.EnsurePieceItemForIndex(index).CostIcon = res;
                OnResourcePieceReady(index, s, arr, active);
            }),
            false
        );

        // The texture's second argument is the first 13 characters of the icon name, so
        // iconFileName must be at least 13 characters long or Substring throws.
        string altName = iconFileName.Substring(0, 13);
        App.Resource.GetAsset(iconFileName + ".png", altName + "_tex", new ResListener((res, name) =>
            {
                this.EnsurePieceItemForIndex(index).CurIcon = res;
                OnResourcePieceReady(index, s, arr, active);
            }),
            false
        );

        // The model name without its last "_" segment, for example "abc_01" becomes "abc" and
        // loads "abc_ani.prefab"; a name without "_" makes Substring throw.
        string animatorFilename = modelFileName.Substring(0, modelFileName.LastIndexOf("_"));

        App.Resource.GetAsset(animatorFilename + "_ani.prefab", animatorFilename + "_ani.prefab", new ResListener((res, name) =>
            {
                this.EnsurePieceItemForIndex(index).NextIcon = res;
                OnResourcePieceReady(index, s, arr, active);
            }),
            false
        );
    }

    public void OnEntryButton0()
    {
        OnEntryButton(0);
    }

    public void OnEntryButton1()
    {
        OnEntryButton(1);
    }

    public void OnEntryButton2()
    {
        OnEntryButton(2);
    }

    public void OnEntryButton(int index)
    {
        Logger.Log("Entry Button #" + index + " is clicked.");

        // This is the same type RefreshUI uses: slot 2 in zone 2 gives 2 + 3 + 1 = 6.
        int type = index + ((this.mZoneId - 1) * DIFFICULTY_MAX_VALUE) + DIFFICULTY_MIN_VALUE;
        EventInstanceConfig config = App.CurGame.ConfigManager.RaidInstanceConfig.GetConfig(type, this.mZoneId);
        var sysEventAdv = (DataSysEventAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure);
        if (sysEventAdv.IsTypeAvailable(type))
        {
            var detailsFrame = (EventAdventureDifficultyFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EVENT_ADVENTURE_DIFFICULTY_FRAME);
            // The type and zone are set on the frame before it is activated.
            detailsFrame.m_Type = type;
            detailsFrame.m_BelongType = this.mZoneId;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.EVENT_ADVENTURE_DIFFICULTY_FRAME);
        }
        else
        {
            // The literal backslash-n sequences in the text are turned into real line breaks.
            DescriptionDialogFrame.Instance.ShowDescriptionDialog(App.Multilanguage.GetMutiText(config.textId).Replace(@"\n", "\n"), string.Empty);
        }
    }
}
