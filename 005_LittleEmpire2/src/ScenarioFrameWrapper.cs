/*
 * Plays a scripted dialogue scene on a UI frame. StartScenario clears the labels and anchors, then
 * LoadResources fetches three assets for every player line and every other line with a nonzero
 * RoleId: a model prefab, a texture and an animation prefab. These loads are asynchronous. Once
 * each such line's model is built and loadingCount falls to zero, the looping tweens play forward.
 * When OnFadeInOutFinish is then called, ScenarioCoroutine steps through the lines in order: it
 * slides the speaker's anchor in, types the text and waits for touches. Finishing, or OnSkipBtn,
 * sets _fadeOutSkipping and reverses the tweens, so the next OnFadeInOutFinish call closes the
 * frame instead.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using LittleEmpire2;
using LittleEmpire2.Base.Util;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.UI.FrameAssistantScript;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using System.Collections.Generic;
using LittleEmpire2.Base.ResMgr;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

public class ScenarioFrameWrapper : MonoBehaviour
{
    private const int TalkerIndex_NPC = 1;
    private const int TalkerIndex_Player = 1;

    /// <summary>
    /// Marks that no talker slot or anchor is active; currIndex and _currAnchorIndex use it, and
    /// slot indices are otherwise 0 for the left anchor and 1 for the right.
    /// </summary>
    private const int TalkerIndex_None = -1;

    /// <summary>
    /// The duration factor to control the lastest duration of whole line text.
    /// </summary>
    private const float DURATION_FACTOR = 0.8f;
    
    /// <summary>
    /// The duratino of for showing character.
    /// </summary>
    private const float CHAR_DELAY_FOR_MISSING_FONT_DEVICE = 0.05f;

    /// <summary>
    /// The subtitle groups, title labels and typewriter effects are indexed by talker slot: 0 for
    /// the left anchor, 1 for the right one that WOLF lines use. Only the active slot's group is
    /// shown.
    /// </summary>
    public GameObject[] NPCSubtitleGroups;
    public UILabel[] NPCTitleLabels;
    public TypewritterLabelEffect[] NPCLabelEffects;
    /// <summary>
    /// Shown only while the coroutine waits for the touch that advances past a fully typed line.
    /// </summary>
    public GameObject[] IndicatorObjs;
    /// <summary>
    /// Receives each line's whole text at once, while the slot's typewriter effect reveals it
    /// gradually.
    /// </summary>
    public UILabel BlackNPCLineLabel;
    public Transform NPCLeftAnchor;
    public Transform NPCRightAnchor;

    private ScenarioConfig config;
    /// <summary>
    /// When true, the next OnFadeInOutFinish call closes the frame; when false it starts the
    /// dialogue coroutine.
    /// </summary>
    private bool _fadeOutSkipping;

    /// <summary>
    /// Model of the current speaker, set by EnableTalker and kept visible by DisableInactiveTalker;
    /// null when no model matched the line.
    /// </summary>
    private GameObject currTalker;

    /// <summary>
    /// Active talker slot for labels and subtitle groups; the coroutine sets it to TalkerIndex_None
    /// before the first line and SetAnchorIndex changes it.
    /// </summary>
    private int currIndex;

    /// <summary>
    /// Set by the typewriter's completion callback and polled every 0.1 s by the coroutine.
    /// </summary>
    private bool _isWholeTextShowDown;
    /// <summary>
    /// Set by OnTouchOnScreen once the text is fully shown; the coroutine clears it before waiting,
    /// so a touch made during typing does not advance the line.
    /// </summary>
    private bool _isTouchedOnScreen;

    /// <summary>
    /// Partial loads per line number; each of a line's three asset callbacks fills one slot of the
    /// same entry.
    /// </summary>
    private SortedList<int, ResourcePieces> 
        resourceBySeqIndexSorted = new SortedList<int, ResourcePieces>();
    /// <summary>
    /// Built models keyed by the line's SerialNumber, which EnableTalker matches against to pick
    /// the speaker.
    /// </summary>
    private SortedList<int, GameObject> modelBySeqIndexSorted = new SortedList<int, GameObject>();

    /// <summary>
    /// Number of lines whose model is still pending; the fade-in starts when it returns to zero.
    /// </summary>
    private int loadingCount;

    /// <summary>
    /// Slide tweens of the anchors' parents, in slot order: 0 left, 1 right.
    /// </summary>
    private List<UITweener> heroAnchorTweens = new List<UITweener>();
    private List<bool> toRight = new List<bool>();

    /// <summary>
    /// Each anchor parent's x position captured in Awake, restored whenever an anchor is reset or
    /// switched in, so a half-played tween does not leave it offset.
    /// </summary>
    private List<float> initialPosX = new List<float>();

    /// <summary>
    /// Slot whose anchor is currently slid in, compared by SwitchInHero to decide between switching
    /// anchors and swapping speakers on the same anchor.
    /// </summary>
    private int _currAnchorIndex = TalkerIndex_None;

    /// <summary>
    /// 为NPC播放的动画类型
    /// </summary>
    private static readonly Dictionary<int, string> PLAY_ANIMATION = new Dictionary<int, string> 
    {
        {1, "idle"},
        {2, "attack"},
        {3, "critical"},
        {4, "play"},
    };

    /// <summary>
    /// Fills the tween, direction and start-x lists in the left-then-right order that slot indices
    /// rely on; both anchor parents must carry a UITweener.
    /// </summary>
    void Awake()
    {
        heroAnchorTweens.Add(NPCLeftAnchor.parent.GetComponent<UITweener>());
        heroAnchorTweens.Add(NPCRightAnchor.parent.GetComponent<UITweener>());

        toRight.Add(true);
        toRight.Add(true);

        initialPosX.Add(heroAnchorTweens[0].transform.localPosition.x);
        initialPosX.Add(heroAnchorTweens[1].transform.localPosition.x);

        _scenarioCoroutineRunning = false;
    }

    void OnEnable()
    {
        // A run stopped by the frame's close (a skip) never cleared its flag.
        _scenarioCoroutineRunning = false;
        // Puts both anchors back at their start, so a reopened frame does not show a speaker still
        // slid in from the last run.
        ResetHeroAnchorPos();
    }

    void Start()
    {
        // On devices flagged by this check, the typewriter reveals one character every 0.05 s
        // instead of its configured delay.
        if (DeviceUtil.IsUILabelMissingTextDevice())
        {
            foreach (var label in NPCLabelEffects)
            {
                label.CharDelay = CHAR_DELAY_FOR_MISSING_FONT_DEVICE;
            }
        }
    }

    /// <summary>
    /// Rewinds each anchor tween and plays it backward, then forces x back to the value from Awake
    /// while keeping y and z. Clearing _currAnchorIndex makes the next SwitchInHero treat any slot
    /// as a change and slide it in.
    /// </summary>
    private void ResetHeroAnchorPos()
    {
        for (int i = 0; i < heroAnchorTweens.Count; ++i)
        {
            var pos = heroAnchorTweens[i].transform.localPosition;
            heroAnchorTweens[i].ResetToBeginning();
            heroAnchorTweens[i].PlayReverse();
            toRight[i] = true;

            heroAnchorTweens[i].transform.localPosition = new Vector3(initialPosX[i], pos.y, pos.z);
        }

        _currAnchorIndex = TalkerIndex_None;
    }

    /// <summary>
    /// Expects a config whose ScenarioLines are keyed 1..Count. It blanks every label, hides
    /// subtitle groups and indicators, resets the anchors and then starts loading; the dialogue
    /// itself only begins after OnFadeInOutFinish is called.
    /// </summary>
    public void StartScenario(ScenarioConfig config)
    {
        this.config = config;

        // Cleared so a scenario without a player line never reuses the hero name of an earlier
        // run.
        _selectedHeroName = string.Empty;

        currTalker = null;
        BlackNPCLineLabel.text = string.Empty;
        foreach (var npcLabel in NPCLabelEffects)
        {
            npcLabel.Reset();
        }
        foreach (var titleLabel in NPCTitleLabels)
        {
            titleLabel.text = string.Empty;
        }
        foreach (var subtitleGroup in NPCSubtitleGroups)
        {
            subtitleGroup.gameObject.SetActive(false);
        }

        SetIndicatorsActive(false);

        ResetHeroAnchorPos();

        LoadResources();
    }

    /// <summary>
    /// Plays forward every Loop-style tween under this object, inactive ones included, and clears
    /// the skip flag so a following OnFadeInOutFinish starts the dialogue.
    /// </summary>
    private void StartFadeInAnimation()
    {
        Logger.Log("Start Fade In Animation...");
        _fadeOutSkipping = false;

        List<UITweener> tweeners = GetComponentsInChildren<UITweener>(true).ToList<UITweener>();
        tweeners.Where(t => t.style == UITweener.Style.Loop).ToList().ForEach(t => { t.PlayForward(); });
    }

    /// <summary>
    /// Reverses the same set of Loop-style tweens; callers set _fadeOutSkipping first so the
    /// matching OnFadeInOutFinish closes the frame.
    /// </summary>
    private void StartFadeOutAnimation()
    {
        List<UITweener> tweeners = GetComponentsInChildren<UITweener>(true).ToList<UITweener>();
        tweeners.Where(t => t.style == UITweener.Style.Loop).ToList().ForEach(t => { t.PlayReverse();});
    }

    /// <summary>
    /// Blanks the current slot's typewriter text, slides out the active anchor and fades out. With
    /// _fadeOutSkipping set, the following finish call closes the frame even if the coroutine is
    /// mid-line.
    /// </summary>
    void OnSkipBtn()
    {
        if (currIndex != TalkerIndex_None)
        {
            NPCLabelEffects[currIndex].ShowText(string.Empty, null);
        }

        if (_currAnchorIndex != TalkerIndex_None)
        {
            heroAnchorTweens[_currAnchorIndex].PlayReverse();
        }

        _fadeOutSkipping = true;
        StartFadeOutAnimation();
    }

    /// <summary>
    /// Single finish handler for both directions, told apart by _fadeOutSkipping. Coroutines cannot
    /// be started on an inactive object, so the dialogue is only started while this object is
    /// active in the hierarchy.
    /// </summary>
    public void OnFadeInOutFinish()
    {
        if (_fadeOutSkipping)
        {
            FinishScenario();
        }
        else if (gameObject.activeInHierarchy)
        {
            Logger.Log("Starting scenario coroutine.");
            StartCoroutine(ScenarioCoroutine());                
        }
    }

    private void FinishScenario()
    {
        //关闭ScenarioFrame之前获得ScenarioFrame中的成员并关闭
        ScenarioFrame frame = (ScenarioFrame)(App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.SCENARIO_FRAME));
        frame.OnCloseBtn(null);
    }

    void LoadResources()
    {
        // Removes models built for a previous scenario so they do not stay under the anchors.
        NPCLeftAnchor.gameObject.RemoveAllChildren();
        NPCRightAnchor.gameObject.RemoveAllChildren();

        resourceBySeqIndexSorted.Clear();
        modelBySeqIndexSorted.Clear();

        loadingCount = 0;

        for (int i = 1; i <= config.ScenarioLines.Count; ++i)
        {
            // ScenarioLines is read with keys 1..Count, so it must be keyed from 1 with no gaps; the same
            // line number becomes the resource key and the capture index for the loaders.
            ScenarioLineConfig line = config.ScenarioLines[i];
            // Non-player lines with RoleId 0 load nothing and get no model, so EnableTalker finds
            // no match for them and no animation plays.
            if (line.InterlocutorType != PBScenarioConf.PBInterlocutorType.PLAYER)
            {
                if (line.RoleId != 0)
                {
                    var warriorConf = App.CurGame.ConfigManager.GetWarriorConf(line.RoleId, 0);

                    // Counted before the load is issued, so a completion that arrives during
                    // LoadHeroResource decrements a count that already includes this line.
                    loadingCount++;

                    LoadHeroResource(i, line.Model, line.Texture, line, warriorConf);
                }
            }
            else
            {
                // Player lines use the player's own hero: its model, texture and conf, and its
                // localized name for the title label.
                PBWarriorConf selectedHero = QueryFirstSuitableHero();
                _selectedHeroName =  App.Multilanguage.GetMutiText(selectedHero.nameId);

                Logger.Log("#" + i + "Loading player resource, model: " + selectedHero.model + ", texture: " + selectedHero.texture);

                loadingCount++;

                LoadHeroResource(i, selectedHero.model, selectedHero.texture, line, selectedHero);
            }
        }

        // With no line to load, no ready callback will ever start the fade-in, so it is started
        // here.
        if (loadingCount == 0)
        {
            StartFadeInAnimation();
        }
    }

    /// <summary>
    /// Picks the first hero, in position order, whose state is HERO_STATE_ON_HOME. If none is, it
    /// falls back to the dictionary's first entry and returns that hero's conf, or null with a
    /// warning when that entry's value is null.
    /// </summary>
    PBWarriorConf QueryFirstSuitableHero()
    {
        DataSysWarrior heroData = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);

        PBWarriorConf heroConf = null;
        foreach (var hero in heroData.GetHeroPosSortedDic().Values)
        {
            if (hero.heroState == (int)HeroState.HERO_STATE_ON_HOME)
            {
                heroConf = App.CurGame.ConfigManager.GetHeroConf(hero.id);
                break;
            }
        }

        if (heroConf == null)
        {
            var firstHero = (heroData.GetHeroPosSortedDic().First()).Value;
          
            if (firstHero != null)
            {
                heroConf = App.CurGame.ConfigManager.GetHeroConf(firstHero.id);
            }
            else
            {
                Logger.LogWarning("No hero found for current player.");
            }
        }

        return heroConf;
    }

    /// <summary>
    /// Issues three independent asset loads for one line: the model prefab into CostIcon, the
    /// texture into CurIcon and the animation prefab into NextIcon. They may complete in any order,
    /// and every callback calls OnResourcePiecesReady, which builds nothing until the piece reports
    /// it is finished.
    /// </summary>
    void LoadHeroResource(int index, string modelName, string textureName, ScenarioLineConfig lineConfig, PBWarriorConf warriorConf)
    {
        // Local copies keep the values each lambda captures tied to this call.
        var capturedIndex = index;
        var capturedLine = lineConfig;
        var capturedWarriorConf = warriorConf;

        App.Resource.GetAsset(modelName + ".prefab", modelName + ".prefab", new ResListener((p, s) =>
        {
            EnsurePieceItemForIndex(capturedIndex).CostIcon = p;
            OnResourcePiecesReady(capturedIndex, capturedLine, capturedWarriorConf);
        }, string.Empty), false);

        // The texture's second argument is its first 13 characters plus _tex, so texture names
        // must be at least 13 characters long.
        string texName = textureName.Substring(0, 13);
        App.Resource.GetAsset(textureName + ".png", texName + "_tex", new ResListener((p, s) =>
        {
            EnsurePieceItemForIndex(capturedIndex).CurIcon = p;
            OnResourcePiecesReady(capturedIndex, capturedLine, capturedWarriorConf);
        }, string.Empty), false);

        // The animation prefab name drops the last underscore and what follows: a model hero_a_01
        // loads hero_a_ani.prefab. Model names must contain an underscore for this Substring to
        // succeed.
        string aniName = modelName.Substring(0, modelName.LastIndexOf("_"));
        App.Resource.GetAsset(aniName + "_ani.prefab", aniName + "_ani.prefab", new ResListener((p, s) =>
        {
            EnsurePieceItemForIndex(capturedIndex).NextIcon = p;
            OnResourcePiecesReady(capturedIndex, capturedLine, capturedWarriorConf);
        }, string.Empty), false);
    }

    /// <summary>
    /// Creates the entry on first use, so whichever of the three callbacks arrives first allocates
    /// it and the others fill the same object.
    /// </summary>
    ResourcePieces EnsurePieceItemForIndex(int index)
    {
        if (!resourceBySeqIndexSorted.ContainsKey(index))
        {
            resourceBySeqIndexSorted[index] = new ResourcePieces();
        }
        return resourceBySeqIndexSorted[index];
    }

    /// <summary>
    /// Runs after each asset arrives but does nothing until piece.IsFinished is true. Then it
    /// builds, places, textures and animates the model, parks it hidden in modelBySeqIndexSorted,
    /// and counts the line as loaded.
    /// </summary>
    void OnResourcePiecesReady(int index, ScenarioLineConfig config, PBWarriorConf warriorConf)
    {
        ResourcePieces piece = resourceBySeqIndexSorted[index];
        if (piece.IsFinished)
        {
            GameObject characterObject = (GameObject)Instantiate(piece.CostIcon);
            Logger.Log("NPC #" + index + ", model: " + config.Model + ", type: " + config.InterlocutorType);
            
            //拾取并设置NPC三位坐标和旋转缩放
            Vector3 dialogPosition;
            Quaternion dialogRotation;
            Vector3 dialogScale;

            // Without a warrior conf the model keeps zero offset, no rotation and unit scale.
            if (warriorConf != null)
            {
                dialogPosition = new Vector3(warriorConf.dialogPosX, warriorConf.dialogPosY, warriorConf.dialogPosZ);
                dialogRotation = Quaternion.Euler(warriorConf.dialogRotX, warriorConf.dialogRotY, warriorConf.dialogRotZ);
                dialogScale = new Vector3(warriorConf.dialogScale, warriorConf.dialogScale, warriorConf.dialogScale);
            }
            else
            {
                dialogPosition = Vector3.zero;
                dialogRotation = Quaternion.identity;
                dialogScale = Vector3.one;
            }

            // WOLF lines stand on the right anchor and are mirrored: the x offset and y rotation
            // are negated and the x scale flipped. Example: offset (50, 10, 0), rotation y 30 and
            // scale 2 give local position (-50, 10, -80), an added rotation y of -30 and scale
            // (-2, 2, -2).
            if (config.InterlocutorType == PBScenarioConf.PBInterlocutorType.WOLF)
            {
                dialogPosition.x = -dialogPosition.x;
                Vector3 eulerAngles = dialogRotation.eulerAngles;
                eulerAngles.y = -eulerAngles.y;
                dialogRotation = Quaternion.Euler(eulerAngles);

                characterObject.transform.localScale = new Vector3(-dialogScale.x, dialogScale.y, -dialogScale.z);
                characterObject.transform.localRotation = Quaternion.Euler(characterObject.transform.localEulerAngles + dialogRotation.eulerAngles);
                characterObject.transform.parent = NPCRightAnchor.transform;
                characterObject.transform.localPosition = new Vector3(0, 0, -80f) + dialogPosition;
            }
            else
            {
                // Other lines stand on the left anchor, unmirrored except for the negated z scale
                // that both branches apply; both add the offset to (0, 0, -80).
                characterObject.transform.localScale = new Vector3(dialogScale.x, dialogScale.y, -dialogScale.z);
                characterObject.transform.localRotation = Quaternion.Euler(characterObject.transform.localEulerAngles + dialogRotation.eulerAngles);
                characterObject.transform.parent = NPCLeftAnchor.transform;
                characterObject.transform.localPosition = new Vector3(0, 0, -80f) + dialogPosition;
            }            

            // Keyed by SerialNumber rather than the loop's line number; EnableTalker looks models
            // up by that key.
            modelBySeqIndexSorted[config.SerialNumber] = characterObject;

            Texture texture = (Texture)piece.CurIcon;

            SkinnedMeshRenderer render = characterObject.GetComponentInChildren<SkinnedMeshRenderer>();
            if (render != null)
            {
                //匹配场景以防脸部材质bug
                var curr = App.CurGame.GameStateMgr.CurrentState;
                // The shader swap depends on the current game state. Battle uses the mobile
                // diffuse shader; building uses self-illuminated diffuse tinted to 60% gray. In
                // any other state the materials are left as loaded.
                if (curr is LittleEmpire2.GameLogic.GameState.Battle3DState)
                {
                    MaterialModifier.ModifySkinnedMeshMaterial(characterObject, (material) =>
                {
                    material.shader = Shader.Find("Mobile/Diffuse");
                    material.mainTexture = texture;
                });
                }
                
                else if(curr is LittleEmpire2.GameLogic.GameState.BuildingState)
                {
                    MaterialModifier.ModifySkinnedMeshMaterial(characterObject, (material) =>
                {
                    material.shader = Shader.Find("Self-Illumin/Diffuse");
                    material.mainTexture = texture;
                    material.SetColor("_Color", new Color(0.6f, 0.6f, 0.6f));
                });
                }
            }

            // Copies clips from the animation prefab onto the model with idle as default; the
            // attack clip is set to play once so the idle queued after it in the coroutine can
            // follow.
            Animation characterAnimation = CharacterLoader.CopyAnimation(characterObject, piece.NextIcon, "idle");
            if (null != characterAnimation["attack"])
            {
                characterAnimation["attack"].wrapMode = WrapMode.Once;
            }
            else if (null != characterAnimation["attack01"])
            {
                characterAnimation["attack01"].wrapMode = WrapMode.Once;
            }

            // A line with no warrior conf, as in the zero-offset branch above, gets no effects and
            // no skill scale.
            LogicObjFactory.SuitWarriorEffect(characterObject, warriorConf != null ? warriorConf.effectDetailList : null);

            // Mirrored WOLF models and lines without conf are never enlarged. Otherwise the model
            // is scaled by 1.3 when the owned hero with the same gid has skill 40000223 in any of
            // its four slots with a level other than -1.
            if (config.InterlocutorType != PBScenarioConf.PBInterlocutorType.WOLF && warriorConf != null)
            {
                DataSysWarrior dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                PBViewHero heroInfo = dataSysWarrior.GetHeroWithSameGid(warriorConf.gid);
                if (heroInfo != null)
                {
                    if (((heroInfo.skill1Gid == 40000223 && heroInfo.skill1Level != -1)
                            || (heroInfo.skill2Gid == 40000223 && heroInfo.skill2Level != -1)
                            || (heroInfo.skill3Gid == 40000223 && heroInfo.skill3Level != -1)
                            || (heroInfo.skill4Gid == 40000223 && heroInfo.skill4Level != -1))==true)
                    {
                        characterObject.transform.localScale *= 1.3f;
                    }
                }
            }

            // Moves the model and all its children to the GUI layer.
            characterObject.SetLayerRecursively(LayerMask.NameToLayer("GUI"));

            // Kept hidden until EnableTalker shows it for its line.
            characterObject.SetActive(false);

            // A line's model is counted off here; the last one to finish starts the fade-in.
            loadingCount--;
            if (loadingCount == 0)
            {
                StartFadeInAnimation();
            }
        }
    }

    /// <summary>
    /// Shows the subtitle group for the given slot and hides the previous one, doing nothing when
    /// the slot is unchanged; it expects slot 0 or 1.
    /// </summary>
    void SetAnchorIndex(int anchorIndex)
    {
        if (this.currIndex != anchorIndex)
        {
            if (currIndex != TalkerIndex_None)
            {
                NPCSubtitleGroups[currIndex].gameObject.SetActive(false);
            }

            NPCSubtitleGroups[anchorIndex].gameObject.SetActive(true);
            this.currIndex = anchorIndex;
        }
    }

    private void SetIndicatorsActive(bool active)
    {
        foreach (GameObject indicatorObj in IndicatorObjs)
        {
            indicatorObj.SetActive(active);
        }
    }

    /// <summary>
    /// Guards ScenarioCoroutine against a second concurrent run; cleared in Awake, OnEnable and at
    /// the end of a completed run.
    /// </summary>
    private bool _scenarioCoroutineRunning = false;
    /// <summary>
    /// For each line it picks slot 1 for WOLF and 0 otherwise, switches the speaker in, sets the
    /// title and plays the line's animation. It then types the text and waits, first for typing to
    /// end and then for a touch. After the last line it slides the anchor out and fades out with
    /// _fadeOutSkipping set, so the following OnFadeInOutFinish closes the frame.
    /// </summary>
    private IEnumerator ScenarioCoroutine()
    {
        // A second start while a run is active ends at once without touching the running one.
        if (!_scenarioCoroutineRunning)
        {
            _scenarioCoroutineRunning = true;
        }
        else
        {
            yield break;
        }

        currIndex = TalkerIndex_None;
        int lastCharacterId = -1;

        // Wait until scenario frame fade in
        yield return new WaitForSeconds(0.5f);

        for (int currLineIndex = 1; currLineIndex <= config.ScenarioLines.Count; currLineIndex++)
        {
            ScenarioLineConfig currLine = config.ScenarioLines[currLineIndex];
            int tanlerIndex = currLine.InterlocutorType == PBScenarioConf.PBInterlocutorType.WOLF ? 1 : 0;
            NPCTitleLabels[tanlerIndex].text = string.Empty;        

            SetAnchorIndex(tanlerIndex);
            NPCLabelEffects[currIndex].Reset();
            BlackNPCLineLabel.text = string.Empty;

            // Incase line1 and line3 use same npc, pass charId to decide IsSameTalkerAsLastLine
            yield return StartCoroutine(SwitchInHero(currIndex, currLine.SerialNumber, lastCharacterId != -1 && lastCharacterId == currLine.RoleId));
            yield return null;

            lastCharacterId = currLine.RoleId;
            if (currLine.InterlocutorType == PBScenarioConf.PBInterlocutorType.PLAYER)
            {
                NPCTitleLabels[currIndex].text = _selectedHeroName + ":";
            }
            else
            {
                //配置表Scenario_0001中的NPC存在pic_neirong为空的情况
                //导致下面中文检测出错程序崩溃，所以没找到时设为空串，去掉下面+=":"
                NPCTitleLabels[currIndex].text = string.IsNullOrEmpty(currLine.SenderId)
                    ? string.Empty
                    : App.Multilanguage.GetMutiText(currLine.SenderId) + ":";
            }

            // Hiding the other models only after this wait keeps the outgoing speaker visible
            // while its anchor tween plays back.
            yield return new WaitForSeconds(0.5f);

            DisableInactiveTalker();

            // AnimationType must be a key of PLAY_ANIMATION, whose lookups throw otherwise. Types
            // other than 1 play their mapped clip, or attack01 when the model lacks it, then queue
            // idle so the model returns to rest.
            if (currLine.AnimationType != 1 && currTalker != null)
            {
                Logger.Log("Start playing non-idle animation: " + PLAY_ANIMATION[currLine.AnimationType]);
                Animation animation = currTalker.animation;

                if (null != animation[PLAY_ANIMATION[currLine.AnimationType]])
                {
                    animation.Play(PLAY_ANIMATION[currLine.AnimationType]);
                }
                else if (null != animation["attack01"])
                {
                    animation.Play("attack01");
                }

                animation.PlayQueued(PLAY_ANIMATION[1]);
            }

            _isWholeTextShowDown = false;
            var text = App.Multilanguage.GetMutiText(currLine.DialogId);
            // The callback ends the polling loop below.
            NPCLabelEffects[currIndex].ShowText(text, () =>
            {
                Logger.Log("Line done callback.");
                _isWholeTextShowDown = true;
            });
            BlackNPCLineLabel.text = text;

            while (!_isWholeTextShowDown)
            {
                yield return new WaitForSeconds(0.1f);
            }

            // Indicators stay visible only while waiting for the advancing touch.
            SetIndicatorsActive(true);
            _isTouchedOnScreen = false;
            while (!_isTouchedOnScreen)
            {
                yield return new WaitForSeconds(0.1f);
            }

            SetIndicatorsActive(false);
        }

        // Reset speaker
        NPCLabelEffects[currIndex].Reset();
        NPCTitleLabels[currIndex].text = string.Empty;
        BlackNPCLineLabel.text = string.Empty;

        // Set before the slide-out and fade-out, so the finish handler closes the frame instead of
        // restarting the dialogue.
        _fadeOutSkipping = true;
        // Passing TalkerIndex_None slides the current anchor out and clears currTalker without
        // enabling any model.
        yield return StartCoroutine(SwitchInHero(TalkerIndex_None, 0, false));

        StartFadeOutAnimation();
        _scenarioCoroutineRunning = false;
    }

    private string _selectedHeroName = string.Empty;

    float GetCurrentLineWholeTextDuration()
    {
        float dutaion;

        if (currIndex != TalkerIndex_None)
        {
            // Example: a 10-character line types in 0.5 s, 0.4 s after the factor; lines never go below
            // 1.3 seconds.
            dutaion = Mathf.Max(NPCLabelEffects[currIndex].TextTotalDelay * DURATION_FACTOR, 1.3f);  
        }
        else
        {
            // With no active slot there is no line to time, so zero is returned.
            dutaion = 0.0f;
        }

        return dutaion;
    }

    /// <summary>
    /// A touch on a line still typing jumps its text to the end; only a touch after typing is done
    /// sets the flag the coroutine waits on, so one touch never both finishes and skips a line.
    /// </summary>
    public void OnTouchOnScreen()
    {
        if (currIndex != -1 && !NPCLabelEffects[currIndex].IsDone())
        {
            NPCLabelEffects[currIndex].JumpToEnd();
        }
        else
        {
            _isTouchedOnScreen = true;
        }
    }

    /// <summary>
    /// Shows the model stored under the given key and makes it currTalker, leaving the others as
    /// they are; every model, shown or hidden, is restarted on idle. With no matching key,
    /// currTalker stays null.
    /// </summary>
    private void EnableTalker(int lineIndex)
    {
        Logger.Log("Enable Talker, Seq: " + lineIndex);

        currTalker = null;

        foreach (var kvp in modelBySeqIndexSorted)
        {
            if (kvp.Key == lineIndex)
            {
                kvp.Value.SetActive(true);
                currTalker = kvp.Value;
            }

            //Idle animation of hero should always be played
            kvp.Value.animation.Play("idle");
        }
    }

    /// <summary>
    /// Hides every model except currTalker; when currTalker is null, all models are hidden.
    /// </summary>
    private void DisableInactiveTalker()
    {
        foreach (var kvp in modelBySeqIndexSorted)
        {
            if (kvp.Value != currTalker)
            {
                kvp.Value.SetActive(false);
            }
        }
    }

    // Because that while switching in/out briging left and hero into the view, the caller must know that when the operation finished.
    private IEnumerator SwitchInHero(int currAnchorIndex, int lineIndex, bool isSameSpeaker)
    {
        // On an anchor change, the old anchor slides out and the new one is snapped to its start x
        // and slid in at once, without waiting. On the same anchor, a new speaker waits for the
        // old one to slide out, for 0.5 s or until a touch, before its model is swapped in; the
        // same speaker leaves everything as it is.
        if (this._currAnchorIndex != currAnchorIndex)
        {
            if (this._currAnchorIndex != TalkerIndex_None)
            {
                Logger.Log("Play switching out animation for index: " + this._currAnchorIndex + " (Seq: #" + lineIndex + ")");
                heroAnchorTweens[this._currAnchorIndex].PlayReverse();
                toRight[this._currAnchorIndex] = false;
            }

            if (currAnchorIndex != TalkerIndex_None)
            {
                EnableTalker(lineIndex);

                Logger.Log("Play switching in animation for index: " + currAnchorIndex + " (Seq: #" + lineIndex + ")");
                var pos = heroAnchorTweens[currAnchorIndex].transform.localPosition;

                //为了避免切换太快导致动画放完一半不触发逻辑（如第一场战斗的短对话），设为瞬间切换
                heroAnchorTweens[currAnchorIndex].transform.localPosition = new Vector3(initialPosX[currAnchorIndex], pos.y, pos.z);

                heroAnchorTweens[currAnchorIndex].PlayForward();

                toRight[currAnchorIndex] = true;
            }
            else
            {
                // Switching to no anchor leaves no speaker.
                currTalker = null;
            }
            this._currAnchorIndex = currAnchorIndex;
        }
        else
        {
            if (!isSameSpeaker)
            {
                heroAnchorTweens[currAnchorIndex].PlayReverse();
                yield return StartCoroutine(WaitForSecondsOrTouch(0.5f));

                EnableTalker(lineIndex);
                DisableInactiveTalker();
                heroAnchorTweens[currAnchorIndex].PlayForward();
            }
        }
    }

    /// <summary>
    /// Wait for seconds expeire or the screen has been touched.
    /// </summary>
    private IEnumerator WaitForSecondsOrTouch(float seconds)
    {
        while ((seconds -= Time.deltaTime) > 0 && !Input.GetMouseButton(0) && Input.touchCount == 0)
        {
            yield return null;
        }
    }
}
