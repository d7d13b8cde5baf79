/*
 * Fills a panel comparing a hero's stats and title at its previous star with its current star, and
 * shows a rotatable 3D preview of the hero. InitHeroInfoUI looks up the hero, clears any earlier
 * model, starts three asynchronous loads (mesh prefab, texture, animation prefab) and fills the
 * labels right away. Each load callback stores its asset, sets a flag and calls ResReadyNotify,
 * which builds the model only once all three flags are set. The current values come from a warrior
 * built with the hero's equipment, gems and artifact, and the earlier values are derived by
 * subtracting the config's base-stat gain. Material copies made for the preview are kept so
 * OnDestroy can destroy them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using VALRORIO;
using VALRORIO.Data;
using VALRORIO.Utils;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.UnityEx;
using Object = UnityEngine.Object;

public class HeroEvolveConformWapper : MonoBehaviour
{
    public UILabel Atk;
    public UILabel Atk2;

    /// <summary>
    /// Hero shown by this panel, set in InitHeroInfoUI and read again by ResReadyNotify when the
    /// model is finally built.
    /// </summary>
    private PBViewHero m_curHero;

    public UILabel Def;
    public UILabel Def2;

    public UILabel Fq;
    public UILabel Fq2;

    long m_curHeroId;

    public GameObject HeroRoot;

    public UILabel Hp;
    public UILabel Hp2;

    /// <summary>
    /// Readiness flags, one per asset load; the preview is built only when all three are true, and
    /// DestroyModel and an inactive ResReadyNotify reset them.
    /// </summary>
    bool m_bMeshLoaded = false;
    bool m_bHasAni = false;
    bool m_bTextureLoaded = false;
    public UILabel Mk;
    public UILabel Mk2;
    public UILabel Name;
    public UILabel NameAfter;

    public UILabel Upgrade;
    public UILabel UpgradeAfter;

    public UILabel[] Names;
    public UILabel[] OpenSkillNames;
    public UILabel[] OpenUpgrades;
    public UILabel newSkillHeroName;
    public UILabel newSkillUpgrade;
    public UILabel newSkillDesc;
    public UISprite newSkillIcon;
    public UILabel AddSkillPoint;

    /// <summary>
    /// Loaded source assets; m_HeroModel is the instance cloned from m_Hero3D and parented under
    /// HeroRoot.
    /// </summary>
    Object m_HeroAni;
    GameObject m_HeroModel;
    Object m_Hero3D;
    Object m_HeroTexture;


    /// <summary>
    /// Per-renderer material copies made in ResReadyNotify, kept here so they are released with
    /// this component.
    /// </summary>
    List<Material> m_Materials = new List<Material>();
    void OnDestroy()
    {
        // Accessing a renderer's material gives a new instance that is not freed with the model,
        // so each recorded copy is destroyed here.
        foreach (Material mat in m_Materials)
        {
            Object.Destroy(mat);
        }
        m_Materials.Clear();
    }

    private void InitHeroInfoUI()
    {
        DataSysWarrior dataSys = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior); 
        // The hero id comes from a static on HeroEvolveConformFrame, so it must be set before this
        // runs.
        m_curHero = dataSys.GetHero(HeroEvolveConformFrame.HeroId);

        // Runs before the new loads start so flags and assets from a previous hero cannot combine
        // with the new hero's assets.
        DestroyModel();

        PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(m_curHero.gid, m_curHero.star);
        App.Resource.GetAsset(heroConf.model + ".prefab",
            heroConf.model + ".prefab", new ResListener(this.OnLoadMeshPrefab, string.Empty),false);

        // The texture's cache key uses only the first 13 characters of the name, so a name shorter
        // than 13 characters throws; e.g. "abcdefghijklmnop" gives key "abcdefghijklm_tex".
        string textureName = heroConf.texture.Substring(0, 13);
        App.Resource.GetAsset(heroConf.texture + ".png", textureName + "_tex",
            new ResListener(this.OnLoadTexture, string.Empty),false);

        // The animation prefab name replaces everything from the last underscore of the model
        // name: model "hero_01_a" gives "hero_01_ani.prefab"; a model name with no underscore
        // makes Substring throw.
        string aniName = heroConf.model.Substring(0, heroConf.model.LastIndexOf("_")) + "_ani.prefab";
     
            App.Resource.GetAsset(aniName, aniName, new ResListener(this.OnLoadAniPrefab, string.Empty),false);

        // Labels are filled at once and do not wait for the asset callbacks.
        SetHeroAttr(m_curHero);
    }


    /// <summary>
    /// Linear scan where a later entry of the same type overwrites an earlier one; a missing type
    /// yields 0, and the float is truncated, so 12.9 shows as 12.
    /// </summary>
    private int GetValue(AbilityType type, Ability[] abilitArr)
    {
        float value = 0;
        for (int i = 0; i < abilitArr.Length; ++i)
        {
            if (type == abilitArr[i].abilityType)
            {
                value = abilitArr[i].value;
            }
        }

        return (int)value;
    }

    /// <summary>
    /// Fills both columns: the "before" side uses the previous star's config (star - 1) and the
    /// "after" side the current star.
    /// </summary>
    private void SetHeroAttr(PBViewHero hero)
    {
        HeroInfo info = CreateHeroInfo(hero);
        Warrior w = ArmyHelper.CreateSingle(info);

        // Values for both columns come from the Abilities of a warrior built at the current
        // star, so both columns include the same equipment, gem and artifact bonuses.
        Ability[] abilityArr = w.Abilities;
        // Config for the star below the current one; it supplies the skill-point text, the name
        // and the base stats used as the earlier baseline.
        PBWarriorConf preCfg = App.CurGame.ConfigManager.GetHeroConf((int)hero.gid, hero.star - 1);

        AddSkillPoint.text = string.Format(App.Multilanguage.GetMutiText("text_1068"), preCfg.hero.skillPointCount.ToString());
        int orignalHp = preCfg.hero.baseHp;
        int orignalAttack = preCfg.hero.baseAttack;
        int orignalPhysicalArmor = preCfg.hero.basePhysicalArmor;
        int orignalAp = preCfg.hero.baseAp;
        int orignalMagicArmor = preCfg.hero.baseMagicArmor;

        // Both name labels use the previous star's name id; only the grade postfix and its color
        // differ between the two columns.
        Name.text = App.Multilanguage.GetMutiText(preCfg.nameId);
        Upgrade.text = UIUtils.GetHeroGradePostfix(hero.star - 1);
        Name.effectColor = UIUtils.GetTextColorByHeroGrade(hero.star - 1);
        Upgrade.effectColor = UIUtils.GetTextColorByHeroGrade(hero.star - 1);

        NameAfter.text = App.Multilanguage.GetMutiText(preCfg.nameId);
        UpgradeAfter.text = UIUtils.GetHeroGradePostfix(hero.star);
        NameAfter.effectColor = UIUtils.GetTextColorByHeroGrade(hero.star);
        UpgradeAfter.effectColor = UIUtils.GetTextColorByHeroGrade(hero.star);

        PBWarriorConf curCfg = App.CurGame.ConfigManager.GetHeroConf((int)hero.gid, hero.star);

        int curHp = curCfg.hero.baseHp;
        int curAttack = curCfg.hero.baseAttack;
        int curPhysicalArmor = curCfg.hero.basePhysicalArmor;
        int curAp = curCfg.hero.baseAp;
        int curMagicArmor = curCfg.hero.baseMagicArmor;

        // Current values come from the built warrior's abilities, so they include equipment, gem
        // and artifact bonuses.
        Hp2.text = GetValue(AbilityType.hp, abilityArr).ToString();
        Atk2.text = GetValue(AbilityType.attack, abilityArr).ToString();
        Def2.text = GetValue(AbilityType.physicalArmor, abilityArr).ToString();
        Fq2.text = GetValue(AbilityType.ap, abilityArr).ToString();
        Mk2.text = GetValue(AbilityType.magicArmor, abilityArr).ToString();

        // Earlier value = current value minus the config's base-stat gain between the two stars:
        // Hp2 120, curHp 100, orignalHp 80 gives 120 - (100 - 80) = 100. Parsing back the label
        // text is exact because it was just written from an int.
        Hp.text = (int.Parse(Hp2.text) - (curHp - orignalHp)).ToString();
        Atk.text = (int.Parse(Atk2.text) - (curAttack - orignalAttack)).ToString();
        Def.text = (int.Parse(Def2.text) - (curPhysicalArmor - orignalPhysicalArmor)).ToString();
        Fq.text = (int.Parse(Fq2.text) - (curAp - orignalAp)).ToString();
        Mk.text = (int.Parse(Mk2.text) - (curMagicArmor - orignalMagicArmor)).ToString();

        bool set = false;
        PBHeroSkillConf conf = App.CurGame.ConfigManager.GetHeroSkillConf((int)hero.gid);
        // skillinfo is a flat list read in groups of three: entry i is a skill id and entry i+2
        // the star at which it opens; entry i+1 is not read here. The first group whose star
        // equals the hero's current star is shown.
        for (int i = 0; i < conf.skillinfo.Count; i = i + 3)
        {
            if (hero.star == conf.skillinfo[i+2])
            {
                newSkillHeroName.text = App.Multilanguage.GetMutiText(curCfg.nameId);
                newSkillUpgrade.text = UIUtils.GetHeroGradePostfix(conf.skillinfo[i+2]);
                PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(conf.skillinfo[i]);
                newSkillDesc.text = string.Format(App.Multilanguage.GetMutiText("hero_evolve_openskill"), App.Multilanguage.GetMutiText(skillConf.nameId));
                newSkillIcon.spriteName = skillConf.icon;
                set = true;
                break;
            }
        }

        // No skill opens at this star, so the panel shows the intensify text for the current
        // config and hides the skill icon instead.
        if (!set)
        {
            newSkillHeroName.text = App.Multilanguage.GetMutiText(curCfg.nameId);
            newSkillUpgrade.text = UIUtils.GetHeroGradePostfix(hero.star);
            newSkillDesc.text = string.Format(App.Multilanguage.GetMutiText("text_991"), App.Multilanguage.GetMutiText(curCfg.hero.intensifyId));
            newSkillIcon.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The loaded assets and readiness flags are reset whether or not a model was built, so assets
    /// that arrived for an earlier hero are not used for the next one.
    /// </summary>
    void DestroyModel()
    {
        if (m_HeroModel != null)
        {
            GameObject.Destroy(m_HeroModel);
            m_HeroModel = null;
        }

        m_Hero3D = null;
        m_HeroTexture = null;
        m_HeroAni = null;

        m_bMeshLoaded = false;
        m_bTextureLoaded = false;
        m_bHasAni = false;
    }

    /// <summary>
    /// A null asset leaves the mesh flag false, so the preview is never built for this hero.
    /// </summary>
    void OnLoadMeshPrefab(Object source, string ResName)
    {
        if (null == source)
        {
            return;
        }

        // Only the source prefab is kept here; cloning waits until texture and animation are also
        // ready.
        m_Hero3D = source;
        
        m_bMeshLoaded = true;
        ResReadyNotify();
    }

    void OnLoadAniPrefab(Object source, string ResName)
    {
        if (null == source)
        {
            return;
        }
        // A null animation asset likewise leaves its flag false and blocks the preview.
        m_HeroAni = source;
        m_bHasAni = true;
        ResReadyNotify();
    }
       
   
    void OnLoadTexture(Object source, string ResName)
    {
        if (null == source)
        {
            return;
        }
        // The texture is stored untyped and cast to Texture when the model is built.
        m_HeroTexture = source;
        m_bTextureLoaded = true;
        ResReadyNotify();
    }

    /// <summary>
    /// Called after each successful load, so the model is built by whichever of the three callbacks
    /// arrives last.
    /// </summary>
    void ResReadyNotify()
    {
        // If the panel is hidden when a load completes, all flags are cleared, so the preview is
        // not built even when other loads finish later; the asset references are kept.
        if (!gameObject.activeSelf)
        {
            m_bMeshLoaded = false;
            m_bTextureLoaded = false;
            m_bHasAni = false;
            return;
        }
       
     
        // A default facing applied on every callback, replaced by the configured direction once
        // the model exists.
        HeroRoot.transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
        if (m_bMeshLoaded && m_bTextureLoaded && m_bHasAni)
        {
            m_HeroModel = Object.Instantiate(m_Hero3D) as GameObject;
            m_HeroModel.transform.parent = HeroRoot.transform;
            m_HeroModel.transform.localPosition = Vector3.zero;
            m_HeroModel.transform.localRotation = Quaternion.identity;

            // Copies the "idle" clip from the loaded animation prefab onto the cloned model so it
            // can be played below.
            CharacterLoader.CopyAnimation(m_HeroModel, m_HeroAni, "idle");

            Texture texture = m_HeroTexture as Texture;
            // Each skinned mesh is moved to the GUI layer and given a self-illuminated shader, a
            // fixed gray tint, render queue 4000 and the loaded texture.
            SkinnedMeshRenderer[] meshArr = m_HeroModel.GetComponentsInChildren<SkinnedMeshRenderer>();
            foreach (SkinnedMeshRenderer mesh in meshArr)
            {
                mesh.gameObject.layer = LayerMask.NameToLayer("GUI");
                // Reading material creates a per-renderer copy, which is recorded for destruction
                // in OnDestroy.
                Material material = mesh.material;
                material.shader = Shader.Find("Self-Illumin/Diffuse");
                material.color = new Color(0.6f, 0.6f, 0.6f, 1.0f);
                material.renderQueue = 4000;
                material.mainTexture = texture;
                m_Materials.Add(material);
            }
            // The config is looked up again to read uiDirection and the effect list for the
            // current star.
            PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf((int)m_curHero.gid, m_curHero.star);
            HeroRoot.transform.rotation = Quaternion.Euler(0.0f, (float)heroConf.uiDirection, 0.0f);

            DataSysWarrior dataSys = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior); 
            if (m_curHero != null)
            {

                // The model is scaled up by 1.3 when any of the four skill slots holds skill id
                // 40000223 with a level other than -1.
                if ((m_curHero.skill1Gid == 40000223 && m_curHero.skill1Level != -1) ||
                    (m_curHero.skill2Gid == 40000223 && m_curHero.skill2Level != -1) ||
                    (m_curHero.skill3Gid == 40000223 && m_curHero.skill3Level != -1) ||
                    (m_curHero.skill4Gid == 40000223 && m_curHero.skill4Level != -1))
                {
                    m_HeroModel.transform.localScale *= 1.3f;
                }

          

            }
            // Attaches the configured effects to the model before the layer change and the
            // RenderQueueController are applied.
            LogicObjFactory.SuitWarriorEffect(m_HeroModel, heroConf.effectDetailList);

            m_HeroModel.AddComponent<RenderQueueController>();
            // Applied recursively so every object under the model at this point, including
            // attached effects, renders on the GUI layer.
            m_HeroModel.SetLayerRecursively(LayerMask.NameToLayer("GUI"));
            // Plays "play" once, then falls back to the looping idle state through the queue.
            m_HeroModel.animation.Play("play");
            m_HeroModel.animation.PlayQueued("idle");
        }
    }

    /// <summary>
    /// Horizontal drag spins the model around the world up axis in the opposite direction of
    /// delta.x; it is ignored until the model has been built.
    /// </summary>
    void Drag(Vector2 delta)
    {
        if (null != m_HeroModel)
        {
            m_HeroModel.transform.Rotate(Vector3.up, -delta.x);
        }
    }

    /// <summary>
    /// An action is accepted only while "idle" is playing, so one action is never cut off by
    /// another; idle is queued again after it.
    /// </summary>
    void PlayAnimation(string actionName)
    {
        if (null != m_HeroModel)
        {
            Animation animation = m_HeroModel.animation;
            if (!animation.IsPlaying("idle"))
            {
                return;
            }
            animation.Play(actionName);

            animation.PlayQueued("idle");
        }
    }
    
    /// <summary>
    /// Builds the data used to create a warrior: Equips holds (gid, level) pairs in the order
    /// weapon, armet, left decoration, right decoration, cloth; Gems holds (equip gid, gem gid, 0)
    /// triples; Artifacts holds one (gid, level) pair.
    /// </summary>
    private HeroInfo CreateHeroInfo(PBViewHero viewHero)
    {
        HeroInfo info = new HeroInfo(viewHero.gid, viewHero.level, viewHero.star);

        DataSysItem dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        List<int> equipData = new List<int>();
        List<int> artifactData = new List<int>();
        List<int> gemData = new List<int>();

        // An id of 0 means the slot is empty; e.g. a weapon with gid 5, level 3 and a gem 9 in
        // slot 2 adds [5, 3] to Equips and [5, 9, 0] to Gems.
        if (viewHero.weaponId != 0)
        {
            PBViewEquip viewEquip = dataSys.GetEquip(viewHero.weaponId);
            equipData.Add(viewEquip.gid);
            equipData.Add((int)viewEquip.level);

            // Each of the six gem slots is added only when its gid is positive, in slot order 0 to
            // 5.
            if (viewEquip.slot0Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot0Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot1Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot1Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot2Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot2Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot3Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot3Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot4Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot4Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot5Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot5Gid);
                gemData.Add(0);
            }
        }
        if (viewHero.armetId != 0)
        {
            PBViewEquip viewEquip = dataSys.GetEquip(viewHero.armetId);
            equipData.Add(viewEquip.gid);
            equipData.Add((int)viewEquip.level);
            
            if (viewEquip.slot0Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot0Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot1Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot1Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot2Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot2Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot3Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot3Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot4Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot4Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot5Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot5Gid);
                gemData.Add(0);
            }
        }
        if (viewHero.decorationLeftId != 0)
        {
            PBViewEquip viewEquip = dataSys.GetEquip(viewHero.decorationLeftId);
            equipData.Add(viewEquip.gid);
            equipData.Add((int)viewEquip.level);

            if (viewEquip.slot0Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot0Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot1Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot1Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot2Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot2Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot3Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot3Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot4Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot4Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot5Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot5Gid);
                gemData.Add(0);
            }
        }
            if (viewHero.decorationRightId != 0)
        {
            PBViewEquip viewEquip = dataSys.GetEquip(viewHero.decorationRightId);
            equipData.Add(viewEquip.gid);
            equipData.Add((int)viewEquip.level);

            if (viewEquip.slot0Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot0Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot1Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot1Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot2Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot2Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot3Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot3Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot4Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot4Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot5Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot5Gid);
                gemData.Add(0);
            }
        }
            if (viewHero.clothId != 0)
        {
            PBViewEquip viewEquip = dataSys.GetEquip(viewHero.clothId);
            equipData.Add(viewEquip.gid);
            equipData.Add((int)viewEquip.level);

            if (viewEquip.slot0Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot0Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot1Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot1Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot2Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot2Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot3Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot3Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot4Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot4Gid);
                gemData.Add(0);
            }
            if (viewEquip.slot5Gid > 0)
            {
                gemData.Add(viewEquip.gid);
                gemData.Add(viewEquip.slot5Gid);
                gemData.Add(0);
            }
        }
        // The artifact is looked up in the user data system, not in the item system used for
        // equipment.
        if (viewHero.artifactId != 0)
        {
            PBViewHeroArtifact artifact = null;

            DataSysUser userDataSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            artifact = userDataSys.GetArtifactByID(viewHero.artifactId);
            artifactData.Add(artifact.gid);
            artifactData.Add((int)artifact.level);
        }

        // Arrays are set even when empty, so a hero with no equipment gets zero-length arrays
        // rather than null.
        info.Equips = equipData.ToArray();
        info.Artifacts = artifactData.ToArray();
        info.Gems = gemData.ToArray();

        return info;
    }
}
