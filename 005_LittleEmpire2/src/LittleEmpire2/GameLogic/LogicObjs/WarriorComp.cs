/*
 * Drives the 3D look of one battle warrior from the events of its VALRORIO.Warrior model. Once its
 * resources are loaded, it subscribes to the model's events and turns state changes, damage, flags
 * and effects into animations, material shader swaps, rotations, scale tweens and sounds.
 * Per-frame work in Update then runs one of three branches: a spawn fade-in driven by
 * StateDuration, a death fade-out ending in destruction of the logic object, or the timed stone
 * and ice flag effects. Initiate must supply the warrior before resources load, because
 * OnResLoaded and every event handler read it.
 */
using UnityEngine;
using System;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.UI;
using VALRORIO;
using com.zenmera.highlordserver.proto.config;
using Assets.Scripts.GameLogic.LogicObjs.Weapon;
using VALRORIO.Actions;
using VALRORIO.Configs;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Reads the model through m_Warrior and works with the owner's AnimationComp, EffectComp and
    /// HPComp, which are fetched once in OnResLoaded.
    /// </summary>
    public class WarriorComp : LogicObjComp
    {
        /// <summary>
        /// Special-effect phases read by Update. Only the stone and iced fade states are advanced
        /// per frame; eWeakness only swaps the shader, and OnFlagOff resets it to eNull.
        /// </summary>
        public enum SpEffectState
        {
            eNull,
            eStoneFadeIn,
            eStoneFadeOut,
            eIcedOverFadeIn,
            eIcedOverFadeOut,
            eWeakness
        }

        /// <summary>
        /// 动画动作名称
        /// </summary>
        public const string AnimationIdle = "idle";
        /// <summary>
        /// Several names share one clip: AnimationBattleIdle and AnimationAttackPrefix both resolve
        /// to "idle", and AnimationPlay and AnimationBattleRun both resolve to "play", so checks
        /// against m_curAnimation treat these pairs as the same clip.
        /// </summary>
        public const string AnimationBattleIdle = "idle";
        public const string AnimationWalk = "walk";
        public const string AnimationAttackPrefix = "idle";
        public const string AnimationSpell = "skill";
        public const string AnimationBeAttacked = "hurt";
        public const string AnimationBeAttackedHeavily = "heavyhurt";
        public const string AnimationDead = "dead";
        public const string AnimationPlay = "play";
        public const string AnimationBattleRun = "play";

        /// <summary>
        /// Speed restored to the animation component on death so the dead clip plays at normal rate
        /// even if a stone effect had set it to zero.
        /// </summary>
        private const float Ani_Speed = 1f;

        /// <summary>
        /// Loaded lazily by OnFlagOn and unloaded with Resources.UnloadAsset in OnDestoryInternal.
        /// </summary>
        private Texture icedOverTex;
        private Texture extraTex;
        private Texture stoneTex;

        /// <summary>
        /// Fetched in OnResLoaded; until then animationComp is null and Update returns early.
        /// </summary>
        private AnimationComp animationComp;
        private EffectComp effectComponent;
        private HPComp hpComponent;

        /// <summary>
        /// Alpha of the death fade, counted down from 1 at twice real time, so the fade lasts about
        /// half a second.
        /// </summary>
        private float vanishlingTimer;
        /// <summary>
        /// Slerp progress for RotateToFace; it starts at 1 so Update does no rotation until a
        /// facing is requested.
        /// </summary>
        private float faceTargetTime = 1f;
        private float faceTargetSpeed = 4f;
        private Quaternion rotationFrom;
        private Quaternion rotationTo;

        /// <summary>
        /// Tween progress for ScaleWarriorTo, advanced by Time.deltaTime, so a scale change takes
        /// about one second; starting at 1 means no tween is running.
        /// </summary>
        private float scaleWarriorTo = 1f;
        private Vector3 scaleFrom;
        private Vector3 scaleTo;
        /// <summary>
        /// Scale after spawn setup (mirroring and the 1.3 enlargement); ScaleWarriorTo multiplies
        /// this value, so scaling to 1.2 and back to 1 returns exactly to it.
        /// </summary>
        private Vector3 originalScale = Vector3.one;

        /// <summary>
        /// Set once the spawn fade-in has finished, or when the waiting state is entered; while
        /// false, Update keeps drawing the warrior semi-transparent.
        /// </summary>
        private bool isDead = false;
        /// <summary>
        /// True while the transparent shader is on, either during the spawn fade or during the
        /// death fade; it stops the shader from being reassigned every frame.
        /// </summary>
        private bool isVanishing = false;
        /// <summary>
        /// Set by the dead state; switches Update into the death fade branch.
        /// </summary>
        private bool isFading = false;
        private float fadingTimer = 0f;
        /// <summary>
        /// Seconds since death; after one second the attached effects are removed once, as recorded
        /// by haveCastDeadEffect.
        /// </summary>
        private float waitTimer = 0f;
        private bool haveCastDeadEffect = false;

        /// <summary>
        /// Blend value from 0 to 1 for the stone and iced effects; it goes up during a fade-in and
        /// down during a fade-out.
        /// </summary>
        private float spEffectStateParam;

        /// <summary>
        /// Per-renderer material instance, so shader and color changes affect only this warrior; it
        /// is destroyed in OnDestoryInternal.
        /// </summary>
        private Material warriorMaterial;
        private Shader originalShader;
        private Shader transparentShader;
        private Shader effectShaderStone;
        private Shader effectShaderIcedOver;
        private Shader effectShaderWeakness;

        private SpEffectState spEffectState = SpEffectState.eNull;

        /// <summary>
        /// Main target of this warrior's last ranged weapon action; together with
        /// launchedSpellWarriorGo it stops OnStateChanged from turning the warrior forward while
        /// that target is alive.
        /// </summary>
        private VALRORIO.Warrior lastAttacker;

        private GameObject launchedSpellWarriorGo;

        private VALRORIO.Warrior m_Warrior;

        /// <summary>
        /// While true, idle and walk states drive the sheep model's Animation instead of
        /// animationComp, and hurt animations are skipped.
        /// </summary>
        private bool m_IsSheep = false;
        private GameObject m_SheepModel;
        private Animation m_SheepAnimation;

        /// <summary>
        /// Set when the warrior enters the win state; Update then keeps re-requesting the play clip
        /// whenever no crossfade is running.
        /// </summary>
        private bool m_NeedPlayWinAnimation;

        /// <summary>
        /// Makes sure the skip button on the battle frame is shown only once, on the first damage
        /// taken by a ghost warrior.
        /// </summary>
        private bool m_HaveUpdateBattleMaskOptionForBattleStart = false;

        public WarriorComp()
        {
        }

        public override int CompID
        {
            get { return LogicObjCompID.Debug; }
        }

        /// <summary>
        /// Looks up the hero config (with upgrade level) or the plain warrior config (upgrade 0)
        /// for this metier and equipment mask and returns its moveActRate. It returns 1 when no
        /// proto config is found.
        /// </summary>
        public static float GetWalkSpeedScale(int metierId, int equipmentMask)
        {
            WarriorConfig config = ConfigsManager.Instance.GetWarriorConfig(metierId, equipmentMask);
            PBWarriorConf proto = config.isHero ? App.CurGame.ConfigManager.GetHeroConf(config.ID, config.upgrade) : App.CurGame.ConfigManager.GetWarriorConf(config.ID, 0);
            if (proto != null)
            {
                return proto.moveActRate;
            }
            return 1f;
        }

        /// <summary>
        /// Must be called before resources load; OnResLoaded, AddListener and every handler
        /// dereference m_Warrior.
        /// </summary>
        public void Initiate(VALRORIO.Warrior warrior)
        {
            m_Warrior = warrior;
        }

        /// <summary>
        /// Ghost warriors get only the HP-change handler and the effect component's flag handlers;
        /// every visual handler is skipped for them. OnDestoryInternal removes exactly this set,
        /// with the same IsGhost test.
        /// </summary>
        private void AddListener()
        {
            m_Warrior.OnDeltaHp += OnDeltaHp;
            if (!m_Warrior.IsGhost)
            {
                m_Warrior.OnStartAction += OnStartAction;
                m_Warrior.OnAddEffect += OnAddEffect;
                m_Warrior.OnRemoveEffect += OnRemoveEffect;
                m_Warrior.OnFlagOn += OnFlagOn;
                m_Warrior.OnFlagOff += OnFlagOff;
                m_Warrior.OnStateChanged += OnStateChanged;
                m_Warrior.BigSpellFailed += OnBigSpellFailed;
                m_Warrior.OnMiss += OnMiss;
                m_Warrior.SpellInterrupted += SpellInterrupted;
            }
            // These two subscriptions dereference effectComponent, so AddListener has to run after
            // OnResLoaded has fetched it.
            m_Warrior.OnFlagOn += effectComponent.OnFlagOn;
            m_Warrior.OnFlagOff += effectComponent.OnFlagOff;
        }

        /// <summary>
        /// Unsubscribes the same handlers AddListener added, then releases what this component
        /// created or loaded: the material instance, the lazily loaded textures and the sheep
        /// model.
        /// </summary>
        protected override void OnDestoryInternal()
        {
            m_Warrior.OnDeltaHp -= OnDeltaHp;
            if (!m_Warrior.IsGhost)
            {
                m_Warrior.OnStartAction -= OnStartAction;
                m_Warrior.OnAddEffect -= OnAddEffect;
                m_Warrior.OnRemoveEffect -= OnRemoveEffect;
                m_Warrior.OnFlagOn -= OnFlagOn;
                m_Warrior.OnFlagOff -= OnFlagOff;
                m_Warrior.OnStateChanged -= OnStateChanged;
                m_Warrior.BigSpellFailed -= OnBigSpellFailed;
                m_Warrior.OnMiss -= OnMiss;
                m_Warrior.SpellInterrupted -= SpellInterrupted;
            }
            m_Warrior.OnFlagOn -= effectComponent.OnFlagOn;
            m_Warrior.OnFlagOff -= effectComponent.OnFlagOff;

            // Renderer.material returned a copy made for this renderer, so it is destroyed here
            // instead of being left behind.
            if (warriorMaterial != null)
            {
                UnityEngine.Object.Destroy(warriorMaterial);
                warriorMaterial = null;
            }

            if (stoneTex != null)
            {
                Resources.UnloadAsset(stoneTex);
            }

            if (icedOverTex != null)
            {
                Resources.UnloadAsset(icedOverTex);
            }

            if (extraTex != null)
            {
                Resources.UnloadAsset(extraTex);
            }

            if (m_SheepModel != null)
            {
                UnityEngine.Object.Destroy(m_SheepModel);
                m_SheepModel = null;
                m_SheepAnimation = null;
            }
            

            launchedSpellWarriorGo = null;
        }

        /// <summary>
        /// Removes the whole logic object through the scene manager; used at the end of the death
        /// fade and on death in a UI battle.
        /// </summary>
        private void DestoryWarrior()
        {
            App.CurGame.LogicSceneMgr.DestroyLogicObj(Owner.ID);
        }

        /// <summary>
        /// Base setup runs first; after that the sibling components are fetched and listeners are
        /// attached before the ghost early-out, so ghosts still get HP and flag events while their
        /// GameObject stays hidden.
        /// </summary>
        protected override void OnResLoaded(GameObject gameObject)
        {
            base.OnResLoaded(gameObject);

            // The comps are fetched by ID and cast with as, so a component of a different type
            // gives null instead of throwing.
            this.animationComp = Owner.GetComp(LogicObjCompID.Attribute) as AnimationComp;
            this.effectComponent = Owner.GetComp(LogicObjCompID.Buff) as EffectComp;
            this.hpComponent = Owner.GetComp(LogicObjCompID.Turret) as HPComp;

            AddListener();

            // Ghosts return before the material is taken, so warriorMaterial stays null for them;
            // this is why AddListener keeps the material-changing handlers off ghosts.
            if (m_Warrior.IsGhost)
            {
                gameObject.SetActive(false);
                return;
            }

            SkinnedMeshRenderer renderer = gameObject.GetComponentInChildren<SkinnedMeshRenderer>();
            this.warriorMaterial = renderer.material;
            this.originalShader = warriorMaterial.shader;
            this.transparentShader = Shader.Find("Transparent/Diffuse");
            this.effectShaderStone = Shader.Find("Custom/CharStone");
            this.effectShaderIcedOver = Shader.Find("Custom/IcedOver");
            // Weakness uses the same iced shader as the iced effect; only the _icyColor set in
            // OnFlagOn tells them apart.
            this.effectShaderWeakness = Shader.Find("Custom/IcedOver");

            PBWarriorConf config = m_Warrior.Config.isHero ? App.CurGame.ConfigManager.GetHeroConf(m_Warrior.Config.ID, m_Warrior.Config.upgrade) : App.CurGame.ConfigManager.GetWarriorConf(m_Warrior.Config.ID, 0);

            gameObject.transform.localRotation = Quaternion.identity;

            // Own-side warriors look along +x and enemies along -x, which matches the directions
            // FaceForward later turns them to.
            if (m_Warrior.isOwnSide)
            {
                gameObject.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
            }
            else
            {
                gameObject.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
                // A mirror value of 1 flips the enemy model on x by using its y scale: a y scale
                // of 1 becomes (-1, 1, 1).
                if (config.mirror == 1)
                {
                    float s = gameObject.transform.localScale.y;
                    gameObject.transform.localScale = new Vector3(-s, s, s);
                }
            }

            // If any spell has config ID 40000223, the scale becomes a uniform 1.3 and the search
            // stops; this replaces any mirror flip set just above.
            for (int i = 0; i < m_Warrior.Spells.Length; i++)
            {
                Spell spell = m_Warrior.Spells[i];
                if (spell.spellConfig.ID == 40000223)
                {
                    gameObject.transform.localScale = Vector3.one * 1.3f;
                    break;
                }
            }

            // Recorded after mirroring and enlargement so that later scale tweens keep both.
            originalScale = gameObject.transform.localScale;

            PlayPrepareBattleRunAnimation(gameObject, config);
        }

        /// <summary>
        /// Makes the walk, idle and play clips loop when they exist, then starts the walk clip.
        /// Walk speed is moveActRate times 1.5, so a rate of 0.8 plays at 1.2.
        /// </summary>
        private void PlayPrepareBattleRunAnimation(GameObject go, PBWarriorConf config)
        {
            Animation animation = go.animation;

            if (null != animation[AnimationWalk])
            {
                animation[AnimationWalk].wrapMode = WrapMode.Loop;
            }

            if (null != animation[AnimationIdle])
            {
                animation[AnimationIdle].wrapMode = WrapMode.Loop;
            }

            if (null != animation[AnimationPlay])
            {
                animation[AnimationPlay].wrapMode = WrapMode.Loop;
            }
            
            animation[AnimationWalk].speed = config.moveActRate * 1.5f;
            // Starting each unit at a random point in the walk cycle keeps a group from stepping
            // in sync.
            animation[AnimationWalk].normalizedTime = UnityEngine.Random.Range(0f, 1f); // don't want them look like the same
            animation.Play(AnimationWalk);
        }

        /// <summary>
        /// Runs every frame once the warrior is active and the animation component exists. After
        /// the win clip and speed handling, only one of three branches runs: spawn fade-in
        /// (!isDead), death fade (isFading), or the stone and ice effects.
        /// </summary>
        private void Update()
        {
            if (!m_Warrior.IsActive)
            {
                return;
            }

            if (null == animationComp)
            {
                return;
            }

            // The win clip is requested again on every frame with no crossfade running, so another
            // animation started after the win does not stay for long.
            if (m_NeedPlayWinAnimation)
            {
                if (!animationComp.IsCrossfading)
                {
                    animationComp.CrossFadeAnimation(AnimationPlay);
                }
            }

            // Win and lose reset animation speed to normal and ignore SpeedRatio; every other
            // state follows the model's speed ratio.
            if (m_Warrior.CurrentState == VALRORIO.Warrior.State.win || m_Warrior.CurrentState == VALRORIO.Warrior.State.lose)
            {
                animationComp.m_fAnimationSpeed = Ani_Speed;
                animationComp.UpdateSpeed(1f);
            }
            else
            {
                animationComp.UpdateSpeed(m_Warrior.SpeedRatio);
            }

            if (faceTargetTime < 1f)
            {
                // With the default speed of 4 the turn takes a quarter second; the last step can
                // push t past 1, which Slerp clamps.
                Owner.GameObj.transform.rotation = Quaternion.Slerp(rotationFrom, rotationTo, faceTargetTime += faceTargetSpeed * Time.deltaTime);
            }

            if (scaleWarriorTo < 1f)
            {
                // Vector3.Slerp also interpolates length, so the scale changes smoothly between
                // scaleFrom and scaleTo.
                Owner.GameObj.transform.localScale = Vector3.Slerp(scaleFrom, scaleTo, scaleWarriorTo += Time.deltaTime);
            }

            if (!isDead)
            {
                // StateDuration at 1 or above means the spawn fade-in is done: isDead is then set and
                // the original shader is restored. Below 1, the transparent shader stays on and
                // the value is used as alpha, so a value of 0.25 draws the unit at quarter
                // opacity.
                float ellipse = m_Warrior.StateDuration;
                if (ellipse >= 1)
                {
                    ellipse = 1f;
                    isDead = true;
                    warriorMaterial.shader = originalShader;
                    isVanishing = false;
                }
                else if (!isVanishing)
                {
                    warriorMaterial.shader = transparentShader;
                    isVanishing = true;
                }
                warriorMaterial.color = new Color(1f, 1f, 1f, ellipse);
            }
            else if (isFading)
            {
                // The death fade waits for the current crossfade (the dead clip) to end, then
                // hides the HP bar, switches to the transparent shader and clears effects before
                // the alpha countdown.
                if (!isVanishing)
                {
                    if (!animationComp.IsCrossfading)
                    {
                        if(hpComponent != null)
                            hpComponent.HideHPProgressBarImmediately();

                        warriorMaterial.shader = transparentShader;
                        isVanishing = true;
                        vanishlingTimer = 1f;

                        effectComponent.DestoryAllEffectEffects();
                    }
                }
                else
                {
                    // Alpha falls from 1 by twice the frame time; once it goes below 0 the logic
                    // object is destroyed, about half a second later.
                    vanishlingTimer -= Time.deltaTime * 2f;
                    if (vanishlingTimer >= 0f)
                    {
                        warriorMaterial.color = new Color(1f, 1f, 1f, vanishlingTimer);
                    }
                    else
                    {
                        DestoryWarrior();
                    }
                }

                // Apart from the fade, effects are also cleared once after a full second since
                // death.
                if (!haveCastDeadEffect)
                {
                    waitTimer += Time.deltaTime;
                    if (waitTimer > 1f)
                    {
                        effectComponent.DestoryAllEffectEffects();
                        haveCastDeadEffect = true;
                    }
                }
            }
            else
            {
                switch (spEffectState)
                {
                    // Blend rises over about one second and is clamped at 1; the animation is held
                    // at speed 0 the whole time the stone state lasts.
                    case SpEffectState.eStoneFadeIn:
                        spEffectStateParam += Time.deltaTime;
                        if (spEffectStateParam > 1f)
                        {
                            spEffectStateParam = 1f;
                        }

                        if (spEffectStateParam <= 1f)
                        {
                            if (null != stoneTex)
                            {
                                warriorMaterial.SetTexture("_StoneTex", stoneTex);
                            }
                            warriorMaterial.SetFloat("_BlendWeight", spEffectStateParam);
                        }

                        animationComp.m_fAnimationSpeed = 0f;
                        break;
                    // Blend falls at twice real time, so the stone fades out in about half a
                    // second; animation speed is 1 minus the blend and reaches full speed as the
                    // stone fades. At 0 the original shader comes back.
                    case SpEffectState.eStoneFadeOut:
                        spEffectStateParam -= Time.deltaTime * 2f;
                        warriorMaterial.SetFloat("_BlendWeight", spEffectStateParam);
                        if (spEffectStateParam <= 0f)
                        {
                            spEffectStateParam = 0f;
                            warriorMaterial.shader = originalShader;
                            spEffectState = SpEffectState.eNull;
                        }
                        animationComp.m_fAnimationSpeed = 1f - spEffectStateParam;
                        break;
                    // _icyness goes from 5 at blend 0 to 0.5 at blend 1 over about one second;
                    // fade-out runs the same mapping in reverse, then restores the original
                    // shader.
                    case SpEffectState.eIcedOverFadeIn:
                        spEffectStateParam += Time.deltaTime;
                        if (spEffectStateParam > 1f)
                        {
                            spEffectStateParam = 1f;
                        }

                        if (spEffectStateParam <= 1f)
                        {
                            warriorMaterial.SetFloat("_icyness", 5f-spEffectStateParam*4.5f);
                        }

                        break;
                    case SpEffectState.eIcedOverFadeOut:
                        spEffectStateParam -= Time.deltaTime;
                        warriorMaterial.SetFloat("_icyness", 5f-spEffectStateParam*4.5f);
                        if (spEffectStateParam <= 0f)
                        {
                            spEffectStateParam = 0f;
                            warriorMaterial.shader = originalShader;
                            spEffectState = SpEffectState.eNull;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Only weapon actions are handled, and nothing happens in UI battles. A weapon is fetched
        /// from the pool only when the action's rate is nonzero; skill linking is checked for every
        /// weapon action.
        /// </summary>
        private void OnStartAction(WarAction war_action)
        {
            if (war_action is WeaponAction)
            {
                if (Battle3DState.s_IsUIBattle)
                {
                    return;
                }

                if (war_action.rate != 0f)
                {
                    WeaponsPool.Instance.Fetch((VALRORIO.Actions.WeaponAction)war_action);
                }

                LogicObjFactory.CheckSkillLinking((VALRORIO.Actions.WeaponAction)war_action);

                // For ranged attackers with a live, non-ghost main target that has a GameObject,
                // the target is remembered so that later state changes keep the current facing.
                if (war_action.getMainTarget != null && !war_action.getMainTarget.IsGhost && war_action.attacker.Config.isRanged)
                {
                    LogicObj look = App.CurGame.LogicSceneMgr.GetLogicObjectByWarrior(war_action.getMainTarget);
                    if (null != look && null != look.GameObj)
                    {
                        lastAttacker = war_action.getMainTarget;
                        launchedSpellWarriorGo = look.GameObj;
                    }
                }
            }
        }

        /// <summary>
        /// Shows a miss on the HP component when one exists.
        /// </summary>
        public void OnMiss(VALRORIO.Warrior target, VALRORIO.Actions.Bullet shoot)
        {
            if (null != hpComponent)
            {
                hpComponent.ShowMiss();
            }
        }

        /// <summary>
        /// An interrupted spell cancels the delayed and launched start effects, as faint and
        /// hurting also do.
        /// </summary>
        private void SpellInterrupted(int id)
        {
            CancelStartEffects();
        }

        /// <summary>
        /// Ignored in UI battles and for flags without a config. Heroes show the flag's localized
        /// text when one is set; effectSpecialShow then picks the visual: 2 stone, 3 ice, 4
        /// weakness tint, 5 grow to 1.2x, 6 sheep, 7 skill linking, and any other value does
        /// nothing.
        /// </summary>
        private void OnFlagOn(int flag)
        {
            if (Battle3DState.s_IsUIBattle)
            {
                return;
            }

            PBFlagEffectConf flagEffectConfig = App.CurGame.ConfigManager.GetFlagEffectConf(flag);
            if (flagEffectConfig == null )
            {
                return;
            }
            if (!string.IsNullOrEmpty(flagEffectConfig.showStringID) && m_Warrior.Config.isHero)
            {
                hpComponent.ShowBuff(App.Multilanguage.GetMutiText(flagEffectConfig.showStringID));
            }

            switch (flagEffectConfig.effectSpecialShow)
            {
                case 2:
                    spEffectState = SpEffectState.eStoneFadeIn;
                    // Each fade-in restarts the blend at 0, even when the same flag was already
                    // on.
                    spEffectStateParam = 0f;
                    warriorMaterial.shader = effectShaderStone;
                    if (null == stoneTex)
                    {
                        // Loaded on first use and kept until the component is destroyed.
                        stoneTex = App.Resource.LoadRes("StoneEffectTex") as Texture;
                    }
                    warriorMaterial.SetTexture("_StoneTex", stoneTex);
                    break;

                case 3:
                    spEffectState = SpEffectState.eIcedOverFadeIn;
                    spEffectStateParam = 0f;
                    warriorMaterial.shader = effectShaderIcedOver;
                    if (null == icedOverTex)
                    {
                        icedOverTex = App.Resource.LoadRes("WaterbumpTex") as Texture;
                    }
                    warriorMaterial.SetTexture("_icyNormals", icedOverTex);
                    warriorMaterial.SetColor("_icyColor", new Color(133f / 255f, 225f / 255f, 244f / 255f));
                    break;

                case 4:
                    spEffectState = SpEffectState.eWeakness;
                    spEffectStateParam = 0;
                    warriorMaterial.shader = effectShaderWeakness;
                    warriorMaterial.SetColor("_icyColor", new Color(121f / 255f, 141f / 255f, 101f / 255f));
                    break;

                case 5:
                    ScaleWarriorTo(1.2f);
                    break;

                case 6:
                    ChangeToSheep();
                    break;

                case 7:
                    effectComponent.PrepareSkillLinking(flagEffectConfig.specialSkillGid);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Reverses OnFlagOn for the same effectSpecialShow codes. Stone and ice only switch to
        /// their fade-out state, which Update runs from the current blend; weakness restores the
        /// shader at once.
        /// </summary>
        private void OnFlagOff(int flag)
        {
            if (Battle3DState.s_IsUIBattle)
            {
                return;
            }

            PBFlagEffectConf flagEffectConfig = App.CurGame.ConfigManager.GetFlagEffectConf(flag);
            if (flagEffectConfig == null)
            {
                return;
            }

            switch (flagEffectConfig.effectSpecialShow)
            {
                case 2:
                    spEffectState = SpEffectState.eStoneFadeOut;
                    break;

                case 3:
                    spEffectState = SpEffectState.eIcedOverFadeOut;
                    break;

                case 4:
                    warriorMaterial.shader = originalShader;
                    spEffectState = SpEffectState.eNull;
                    break;

                case 5:
                    ScaleWarriorTo(1f);
                    break;

                case 6:
                    BackFromSheep();
                    break;

                case 7:
                    effectComponent.CloseSkillLinking(flagEffectConfig.specialSkillGid);
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Ignored in UI battles. Faint ends any spawn fade by restoring the original shader,
        /// cancels start effects, and plays hurt followed by a looping idle. Heroes then show a
        /// floating value for a listed ability type when the change is nonzero.
        /// </summary>
        private void OnAddEffect(int abilityId, AbilityType abilityType, float valueChanged)
        {
            if (Battle3DState.s_IsUIBattle)
            {
                return;
            }

            if (abilityType == AbilityType.faint)
            {
                if (isVanishing)
                {
                    warriorMaterial.shader = originalShader;
                    isVanishing = false;
                }
                CancelStartEffects();
                animationComp.CrossFadeAnimation(AnimationIdle);
                animationComp.PlayDoubleAnimationWithSecoundLooped(AnimationBeAttacked, AnimationIdle);
            }

            if (m_Warrior.Config.isHero && valueChanged != 0f)
            {
                switch (abilityType)
                {
                    case AbilityType.physicalArmor:
                    case AbilityType.magicArmor:
                    case AbilityType.damageFree:
                    case AbilityType.attack:
                    case AbilityType.ap:
                    case AbilityType.realPhysical:
                    case AbilityType.realMagic:
                    case AbilityType.killToHeal:
                    case AbilityType.autoHp:
                    case AbilityType.critical:
                    case AbilityType.miss:
                    case AbilityType.shoot:
                        hpComponent.ShowAddEffect(abilityType, valueChanged);
                        break;
                    default:
                        break;
                }
            }
        }

        private void OnRemoveEffect(AbilityType abilityType)
        {

        }

        /// <summary>
        /// Null-checked so it can be called before OnResLoaded has found the effect component.
        /// </summary>
        private void CancelStartEffects()
        {
            if (null != effectComponent)
            {
                effectComponent.TryCancelDelayEffects();
                effectComponent.TryCancelLaunchedStartEffects();
            }
        }

        /// <summary>
        /// Ignored in UI battles and when skillId is 0. A loss of HP with a known target shakes the
        /// model; it is critical when the damage type is Critical or the warrior's HP has reached 0
        /// or lower.
        /// </summary>
        private void OnDeltaHp(VALRORIO.Warrior target, int skillId, float deltaHp, VALRORIO.DamageType dmgType)
        {

            if (Battle3DState.s_IsUIBattle || m_Warrior == null)
            {
                return;
            }

            if (skillId == 0)
            {
                return;
            }

            bool isCritical = false;
            if (deltaHp < 0f && target != null)
            {
                isCritical = dmgType == VALRORIO.DamageType.Critical || m_Warrior.Hp <= 0f;
                
                if (animationComp != null)
                {
                    	animationComp.Shake(1);
                }
            }

            // A change of exactly zero counts as a hurt, so it uses the hit effect and not the
            // heal effect.
            bool isHurt = (deltaHp <= 0.0f);

            PBSkillConf skillConfig = App.CurGame.ConfigManager.GetSkillConf(skillId);

            if (skillConfig != null)
            {
                string beEffect = isHurt ? skillConfig.hitEffect : skillConfig.healEffect;
                if (!string.IsNullOrEmpty(beEffect))
                {
                    // The side argument for hit effects is 0 for own side and 1 for enemies; skill
                    // gid 40000010 always uses 2, the same value used for critical melee hits.
                    if (40000010==skillConfig.gid)
                    {
                        effectComponent.AddBeAttackedEffect(beEffect, skillConfig.hitBone,  2, skillConfig.hitEffectOffset);
                    }
                    else
                    {
                        effectComponent.AddBeAttackedEffect(beEffect, skillConfig.hitBone, m_Warrior.isOwnSide?0:1, skillConfig.hitEffectOffset);
                    }
                }
                else if (isHurt)
                {
                    if (m_Warrior.IsGhost)
                    {
                        App.CurGame.LogicSceneMgr.SpawnBattlePrefab("shoujiceshi_melee", new Vector3(Owner.GameObj.transform.position.x, 0.5f, target.WorldZ), 1f);
                    }
                    else
                    {
                        if (isCritical)
                            effectComponent.AddBeAttackedEffect("shoujiceshi_melee", skillConfig.hitBone, 2, skillConfig.hitEffectOffset);
                    }
                }

                // Hits on hero targets play at full volume and all others at 0.4.
                float voiceVolumn = (target != null) && target.Config.isHero ? 1f : 0.4f;

                // Ghost warriors always play the same sound in place of the skill's hit sound, and
                // the first hit also shows the battle frame's skip button.
                if (m_Warrior.IsGhost)
                {
                    App.Sound.Play("atkdoor", false, voiceVolumn, false);

                    if (!m_HaveUpdateBattleMaskOptionForBattleStart)
                    {
                        BattleMainFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
                        if (frame != null)
                        {
                            BattleMainFrameWapper wapper = frame.rootObject.GetComponent<BattleMainFrameWapper>();
                            wapper.ShowSkipButton();
                        }

                        m_HaveUpdateBattleMaskOptionForBattleStart = true;
                    }
                }
                else if (!string.IsNullOrEmpty(skillConfig.hitSound))
                {
                    App.Sound.Play(skillConfig.hitSound, false, voiceVolumn, false);
                }
            }
        }

        private void OnBigSpellFailed(int remain, int max)
        {
        }

        /// <summary>
        /// Drives animations, facing and visibility from the model's state machine. The dead, win
        /// and lose cases run even in UI battles, while most other cases return early in them.
        /// </summary>
        private void OnStateChanged(VALRORIO.Warrior.State currentState, VALRORIO.Warrior.State prevState)
        {
            // State changes are ignored until the component is initiated, and animations are changed only
            // while fighting or in the result phase. The win flag is still recorded before that
            // phase check.
            if (!m_initiated)
            {
                return;
            }

            if (currentState == VALRORIO.Warrior.State.win)
            {
                m_NeedPlayWinAnimation = true;
            }

            switch (Battle3DState.curBattleState_)
            {
                case Battle3DState.EBattleState.eFighting:
                case Battle3DState.EBattleState.eResult:
                    break;
                default:
                    return;
            }

            // Records whether the GameObject was hidden until now, so the win case can choose a
            // plain crossfade for a warrior that was just shown.
            bool activeChanged = false;
            if (currentState != VALRORIO.Warrior.State.spelling) // 如果是战斗等待移动 则要进行朝向的设置
            {
                // 等待动作需要将 GameObject SetActive(true)，朝向统一在这里设置
                if ((lastAttacker != null && !lastAttacker.IsDead && null != launchedSpellWarriorGo))
                {
                }
                else
                {
                    FaceForward();
                }

                if (!Owner.GameObj.activeSelf)
                {
                    activeChanged = true;
                    Owner.GameObj.SetActive(true);
                }
            }

            switch (currentState)
            {
                case VALRORIO.Warrior.State.idling:
                    if (m_IsSheep)
                    {
                        PlaySheepIdle();
                    }
                    else
                    {
                        animationComp.CrossFadeAnimation(AnimationBattleIdle);                      
                    }
                    break;

                // The crossfade is skipped only when the state repeats and battle idle is already
                // playing. Entering waiting also ends the spawn fade branch in Update by setting
                // isDead.
                case VALRORIO.Warrior.State.waiting:
                    if (Battle3DState.s_IsUIBattle)
                    {
                        break;
                    }

                    if (m_IsSheep)
                    {
                        PlaySheepIdle();
                    }
                    else if (currentState != prevState || animationComp.m_curAnimation != AnimationBattleIdle)
                    {
                        animationComp.CrossFadeAnimation(AnimationBattleIdle);
                    }

                    isDead = true;
                    break;

                // Moving always turns forward first, then plays walk on the sheep or on the
                // warrior under the same repeat check as waiting.
                case VALRORIO.Warrior.State.moving:
                    if (Battle3DState.s_IsUIBattle)
                    {
                        break;
                    }

                    FaceForward();

                    if (m_IsSheep)
                    {
                        PlaySheepWalk();
                    }
                    else if (currentState != prevState || animationComp.m_curAnimation != AnimationWalk)
                    {
                        animationComp.CrossFadeAnimation(AnimationWalk);
                    }

                    break;

                case VALRORIO.Warrior.State.attacking:
                    if (Battle3DState.s_IsUIBattle)
                    {
                        break;
                    }

                    // Spells with a nonzero config ID go through LaunchSkill. For ID 0 the skill
                    // config's animation list is indexed by spell level and falls back to the
                    // first entry when the level is out of range: level 2 with two animations
                    // plays animations[0].
                    if (m_Warrior.CurrentSpell.spellConfig.ID != 0)
                    {
                        LaunchSkill();
                    }
                    else
                    {
                        PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(m_Warrior.CurrentSpell.spellConfig.ID);
                        if (skillConf.animations.Count > 0)
                        {
                            animationComp.CrossFadeAnimation(m_Warrior.CurrentSpell.Level >= skillConf.animations.Count ? skillConf.animations[0] : skillConf.animations[m_Warrior.CurrentSpell.Level],true);
                        }
                        
                        effectComponent.LaunchNormalAttackStartEffects(m_Warrior.CurrentSpell.spellConfig.ID, m_Warrior.CurrentSpell.Level);
                        // Ghost targets are faced straight ahead; others are faced directly.
                        if (m_Warrior.Target != null)
                        {
                            if (m_Warrior.Target.IsGhost)
                            {
                                FaceForward();
                            }
                            else
                            {
                                FaceTarget();
                            }
                        }
                    }
                    break;

                case VALRORIO.Warrior.State.spelling:
                    if (Battle3DState.s_IsUIBattle)
                    {
                        break;
                    }

                    // Own-side spells add the owner to the camera freezing layer for the spell's
                    // front time when dynamic focus is on.
                    if (m_Warrior.isOwnSide && Battle3DState.DynamicFocus)
                    {
                        BattleObserveCamAI.AddToFreezingLayer(Owner,m_Warrior.CurrentSpell.FrontTime);
                    }

                    // Start effects left from an attack that turns into a spell are cancelled
                    // before the skill is launched.
                    if (prevState == VALRORIO.Warrior.State.attacking)
                    {
                        effectComponent.TryCancelLaunchedStartEffects();
                    }


                    LaunchSkill();

                    break;

                case VALRORIO.Warrior.State.hurting:
                    if (Battle3DState.s_IsUIBattle)
                    {
                        break;
                    }

                    // Hurt level is the fraction of HP lost: HpPercent 0.5 gives 0.5, above the
                    // 0.4 threshold, so the heavy clip plays if it exists.
                    if (!m_IsSheep)
                        SetHurtAnimation(1f - m_Warrior.HpPercent);

                    effectComponent.TryCancelDelayEffects();
                    effectComponent.TryCancelLaunchedStartEffects();

                    break;

                // The sheep form is undone and the shadow hidden first. A UI battle destroys the
                // object at once; otherwise the dead effect plays, any HideInTime component is
                // removed, and the fade state is reset so Update runs the death fade after the
                // dead clip.
                case VALRORIO.Warrior.State.dead:
                    effectComponent.TryCancelLaunchedStartEffects();

                    if (m_IsSheep)
                    {
                        BackFromSheep();
                    }

                    CharacterDataComp charDataComp = Owner.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
                    if (null != charDataComp)
                    {
                        charDataComp.HideShadow();
                    }

                    if (Battle3DState.s_IsUIBattle)
                    {
                        DestoryWarrior();

                        if (m_Warrior.Config.isHero)
                        {
                            hpComponent.HideHPProgressBarImmediately();
                        }
                    }
                    else
                    {
                        effectComponent.CreateDeadEffect(m_Warrior.Config.ID);
                        if (m_Warrior.Config.isHero)
                        {
                            hpComponent.HideHPProgressBarImmediately();
                        }

                        HideInTime hitSec = Owner.GameObj.GetComponent<HideInTime>();
                        if (null != hitSec)
                        {
                            hitSec.enabled = false;
                            UnityEngine.Object.Destroy(hitSec);
                        }

                        isFading = true;
                        haveCastDeadEffect = false;
                        waitTimer = 0;

                        // This null check sits just before a call that uses animationComp without
                        // one, so it only guards the speed reset.
                        if (null != animationComp)
                        {
                            animationComp.m_fAnimationSpeed = Ani_Speed;
                        }

                        animationComp.CrossFadeAnimation(AnimationDead);
                        warriorMaterial.shader = originalShader;
                    }

                    break;

                // After the sheep is undone and effects are cleared, the play clip is queued
                // behind an attack or spell still playing, together with the win effect; otherwise
                // it replaces the current clip by crossfade.
                case VALRORIO.Warrior.State.win:
                    if (m_IsSheep)
                    {
                        BackFromSheep();
                    }

                    OnBattleEnd();
                    if (Battle3DState.s_IsUIBattle)
                    {
                        animationComp.CrossFadeAnimation(AnimationPlay);
                    }
                    else if (activeChanged)
                    {
                        animationComp.CrossFadeAnimation(AnimationPlay);
                    }
                    else if (prevState == VALRORIO.Warrior.State.attacking || prevState == VALRORIO.Warrior.State.spelling)
                    {
                        animationComp.PlayQueuedAnimation(AnimationPlay);
                        effectComponent.PlayWinEffect();
                    }
                    else
                    {
                        animationComp.CrossFadeAnimation(AnimationPlay);
                    }

                  
                    break;

                case VALRORIO.Warrior.State.lose:
                    if (m_IsSheep)
                    {
                        BackFromSheep();
                    }

                    OnBattleEnd();
                    animationComp.CrossFadeAnimation(AnimationIdle);
                    break;

                case VALRORIO.Warrior.State.rushing:
                    if (Battle3DState.s_IsUIBattle)
                    {
                        break;
                    }

                    animationComp.CrossFadeAnimation(AnimationPlay);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Shared cleanup for win and lose: cancels and clears effects, resets speed and shader,
        /// and makes sure the GameObject is visible.
        /// </summary>
        private void OnBattleEnd()
        {
            effectComponent.TryCancelLaunchedStartEffects();
            effectComponent.TryCancelDelayEffects();
            effectComponent.DestoryAllEffectEffects();
            animationComp.m_fAnimationSpeed = 1f;
            warriorMaterial.shader = originalShader;
            Owner.GameObj.SetActive(true);
        }

        /// <summary>
        /// Turns toward the target only when the skill's actTurning is nonzero and the target is
        /// more than 0.01 away on the ground plane; otherwise the warrior faces forward. Then the
        /// skill animation starts, heroes show the skill name, and the start sound plays when
        /// configured.
        /// </summary>
        private void LaunchSkill()
        {
            int level = m_Warrior.CurrentSpell.Level;
            int skillId = m_Warrior.CurrentSpell.spellConfig.ID;
            // The index passed is the Id of the spell's owner warrior.
            int skillTargetIndex = m_Warrior.CurrentSpell.owner.Id;

            PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(skillId);
            if (skillConf.actTurning != 0)
            {
                Vector3 localPos = new Vector3(Owner.GameObj.transform.position.x, 0f, Owner.GameObj.transform.position.z);
                if (Vector3.Distance(localPos, new Vector3(m_Warrior.TargetWorldX, 0f, m_Warrior.TargetWorldZ)) > 0.01f)
                {
                    FaceTarget();
                }
            }
            else
            {
                FaceForward();
            }

            animationComp.LaunchSkill(level, skillId, skillTargetIndex,new Vector3(m_Warrior.TargetWorldX,0,m_Warrior.TargetWorldZ) );

            if (m_Warrior.Config.isHero)
            {
                hpComponent.ShowSkill(App.Multilanguage.GetMutiText(skillConf.nameId));
            }

            // play sound
            if (!string.IsNullOrEmpty(skillConf.starSound))
            {
                App.Sound.Play(skillConf.starSound);
            }
        }

        /// <summary>
        /// Keeps the warrior's own height so the turn stays on the horizontal plane.
        /// </summary>
        private void FaceTarget()
        {
            RotateToFace(new Vector3(m_Warrior.TargetWorldX, Owner.GameObj.transform.position.y, m_Warrior.TargetWorldZ));
        }

        /// <summary>
        /// Own side turns toward +x and enemies toward -x, the same directions set at spawn.
        /// </summary>
        private void FaceForward()
        {
            if (m_Warrior.isOwnSide)
            {
                RotateToFace(Owner.GameObj.transform.position + Vector3.right);
            }
            else
            {
                RotateToFace(Owner.GameObj.transform.position + Vector3.left);
            }
        }

        private void SetAnimation(string animationname, bool randomProgress = false)
        {
            if (randomProgress)
            {
                animationComp.ForcePlayAnimationRandomProgress(animationname);
            }
            else
            {
                animationComp.ForcePlayAnimation(animationname);
            }
        }

        /// <summary>
        /// Expects the fraction of HP lost; the heavy clip is used only above 0.4 and only when the
        /// animation component has it.
        /// </summary>
        private void SetHurtAnimation(float hurtLevel)
        {
            if (hurtLevel > 0.4f && animationComp.HaveAnimation(AnimationBeAttackedHeavily))
            {
                animationComp.ForcePlayAnimation(AnimationBeAttackedHeavily);
            }
            else
            {
                animationComp.ForcePlayAnimation(AnimationBeAttacked);
            }
        }

        /// <summary>
        /// Sets up a turn that Update runs: the start is the current local rotation, the goal looks
        /// along the flattened direction to the target, and speed 4 makes it last a quarter second.
        /// </summary>
        private void RotateToFace(Vector3 target)
        {
            rotationFrom = Owner.GameObj.transform.localRotation;
            Vector3 direction = target - Owner.GameObj.transform.position;
            rotationTo = Quaternion.LookRotation(new Vector3(direction.x, 0f, direction.z));
            faceTargetSpeed = 4f;
            faceTargetTime = 0f;
        }

        /// <summary>
        /// Same as RotateToFace but with a caller-chosen speed; a speed of 2 makes the turn take
        /// half a second.
        /// </summary>
        public void RotateToFaceBySpeed(Vector3 target,float speed)
        {
            rotationFrom = Owner.GameObj.transform.localRotation;
            Vector3 direction = target - Owner.GameObj.transform.position;
            rotationTo = Quaternion.LookRotation(new Vector3(direction.x, 0f, direction.z));
            faceTargetSpeed = speed;
            faceTargetTime = 0f;
        }

        /// <summary>
        /// Starts a roughly one-second tween from the current scale to originalScale times the
        /// factor, so a mirrored enemy keeps its negative x.
        /// </summary>
        private void ScaleWarriorTo(float scale)
        {
            scaleFrom = Owner.GameObj.transform.localScale;
            scaleTo = originalScale * scale;
            scaleWarriorTo = 0f;
        }

        /// <summary>
        /// The sheep is created once, parented under the owner at half scale and zero offset, and
        /// kept for later transformations; its idle and walk clips loop.
        /// </summary>
        private void ChangeToSheep()
        {
            if (null == m_SheepModel)
            {
                UnityEngine.Object sheep = App.Resource.LoadRes("sheep");
                m_SheepModel = UnityEngine.Object.Instantiate(sheep) as GameObject;
                m_SheepModel.transform.parent = Owner.GameObj.transform;
                m_SheepModel.transform.localScale = Vector3.one / 2;
                m_SheepModel.transform.localPosition = Vector3.zero;
                m_SheepModel.transform.localRotation = Quaternion.identity;
                m_SheepAnimation = m_SheepModel.animation;
                m_SheepAnimation[AnimationIdle].wrapMode = WrapMode.Loop;
                m_SheepAnimation[AnimationWalk].wrapMode = WrapMode.Loop;
            }

            effectComponent.PlaySheepEffect();
            // The sheep is activated after DeactivateChildren runs on the owner transform, of
            // which it is a child.
            Radical.DeactivateChildren(Owner.GameObj.transform);
            m_SheepModel.SetActive(true);
            Radical.ActivateChildren(m_SheepModel.transform);
            m_IsSheep = true;
            // The sheep plays hurt once and then the queued looping idle.
            m_SheepAnimation.Play(AnimationBeAttacked);
            m_SheepAnimation.PlayQueued(AnimationIdle);
        }

        /// <summary>
        /// Does nothing if the sheep model was never created.
        /// </summary>
        private void PlaySheepWalk()
        {
            if (null != m_SheepAnimation)
            {
                m_SheepAnimation.CrossFade(AnimationWalk, 0.2f);
            }
        }

        private void PlaySheepIdle()
        {
            if (null != m_SheepAnimation)
            {
                m_SheepAnimation.CrossFade(AnimationIdle, 0.2f);
            }
        }

        /// <summary>
        /// Shows the owner's children again and hides the sheep. Idle is started only when no
        /// crossfade is running, so a dead or win clip already fading in is kept.
        /// </summary>
        private void BackFromSheep()
        {
            Radical.ActivateChildren(Owner.GameObj.transform);
            m_SheepModel.SetActive(false);
            m_IsSheep = false;
            if (!animationComp.IsCrossfading)
            {
                animationComp.CrossFadeAnimation(AnimationIdle);
            }
        }
    }
}
