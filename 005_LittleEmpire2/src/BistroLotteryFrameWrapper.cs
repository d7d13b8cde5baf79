/*
 * Runs the result screen of a tavern recruit draw. InitUI reads BistroLotteryFrame.RewardList,
 * moves the profile building onto the HeroInfo layer and either shows one reward or lays out a
 * grid for a multi-reward draw. ShowReward picks a config by the reward's GlobalType and starts
 * either an icon fly-in or a hero show; the hero show loads mesh, texture and animation
 * asynchronously and spawns the model once all three have arrived. A multi draw steps preGridIndex
 * through iconList and RewardList together until TenRecruitOver. tenRecruitState and
 * bNeedCameraMove are shared with CloseUI and OnClickGridItem, and many steps are chained by
 * method name through Invoke and iTween callbacks, so renaming those methods breaks the chain.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;

/// <summary>
/// Public fields are scene references and tuning values set on the component. The private fields
/// hold per-show state, which InitUI, DestroyModel and the asset load callbacks reset or fill.
/// </summary>
public class BistroLotteryFrameWrapper : MonoBehaviour {

    public UIAtlas HighlordAtlas;
    public UIAtlas ArtifactAtlas;
    public UILabel ChangeToSoul;
    public UILabel ContinueLabel;
    public GameObject recruitButton;
    public UILabel GetHeroLeftTime;
    public UIAtlas HeroAtlas;
    public GameObject HeroRoot;
    public GameObject HeroStar;
    public GameObject HeroStarParent;
    /// <summary>
    /// Seconds after StartHeroShow before the model is spawned (this one) and before the panels
    /// fade back in (next one). With the defaults, 4 and 5, the UI returns one second after the
    /// model appears.
    /// </summary>
    public float HeroShowHeroModelTimeDelay = 4f;
    public float HeroShowUITimeDelay = 5f;
    public UISprite Icon;
    public GameObject SoulIcon;
    public GameObject EquipFragmentIcon;
    public UISprite IconBackGound;
    public UISprite IconBackGoundTex;
    public UISprite IconDecoration;
    public UILabel ItemNum;
    public GameObject IconGameObject;
    public UIAtlas ItemAtlas;
    public GameObject Mojo;
    public UILabel MojoNum;
    public GameObject RewardGrid;
    public GameObject RewardItem;
    public UILabel RewardName;
    public UILabel RewardDesc;
    public GameObject Star;
    public GameObject StarFlag;
    public GameObject StarParent;
    public GameObject oneShootEffect;
    public GameObject TenRecruitEffect1;
    public GameObject TenRecruitEffect2;
    /// <summary>
    /// Delay before each grid entry's reveal, the length of the icon flight tween, and the length
    /// and strength of the camera shake that goes with each flight.
    /// </summary>
    public float TenRecruitIconShowDelay = 0.3f;
    public float TenRecruitIconTransDuration = 0.3f;
    public float TenRecruitIconShakeDuration = 0.3f;
    public Vector3 TenRecruitIconShakeAmount = new Vector3(0.1f, 0.1f, 0.1f);
    public GameObject soulDes;
    public UILabel soulNum;
    public GameObject ArtifactBoarder;
    public UILabel UserGoldLabel;
    public UILabel UserMojoLabel;
    public GameObject leftPanel;
    public Camera mainCamera;
    public Camera uiCamera;
    public Camera buildingCamera;
    public UIPanel maskPanel;
    public GameObject lightObj;
    public GameObject skipButton;
    public GameObject rightPanel;
    public GameObject confirmButton;
    public GameObject buttonsRoot;
    public GameObject heroTavernAdvanceEffect;
    /// <summary>
    /// Material instances made by reading SkinnedMeshRenderer.material on the spawned hero. Unity
    /// gives each renderer its own copy, so OnDestroy destroys them explicitly.
    /// </summary>
    private List<Material> tempMaterials = new List<Material>();
    private float TenRecruitIconAnimDuration = 0.5f;
    private float TenRecruitIconTransDelay = 0.5f;
    private float TenRecruitIconTransWaitDelay = 0.7f;
    /// <summary>
    /// The three load flags are each set by one callback. bDataLoaded is set by the mesh,
    /// bDataArrived by the animation and bTextureLoaded by the texture. The hero model is only
    /// built when all three are true.
    /// </summary>
    private bool bDataLoaded;
    private Object heroAnimation;
    private PBWarriorConf heroConf;
    /// <summary>
    /// The enum's default is eSingleRecruit, so before the first InitUI the component acts as a
    /// single draw.
    /// </summary>
    private TenRecruitState tenRecruitState;
    private List<GameObject> iconList = new List<GameObject>();
    /// <summary>
    /// Target local height of the single-draw icon. UpdateIconTrans moves it from y 80 up to this
    /// value.
    /// </summary>
    private float iconPosY = 300f;
    /// <summary>
    /// Index of the current entry in both iconList and BistroLotteryFrame.RewardList. The two lists
    /// are built in the same order, so one index serves both.
    /// </summary>
    private int preGridIndex;
    /// <summary>
    /// Gid of the hero that SetHeroModel loaded. HeroGoHome consumes it and sets it back to zero,
    /// so each shown hero is handed over to the scene at most once.
    /// </summary>
    private int currentHeroGid;
    public GameObject heroGo;
    private bool bDataArrived;
    private Object heroGeometry;
    private bool bTextureLoaded;
    private Object heroTexture;
    /// <summary>
    /// First building of the type looked up in InitUI. UI anchoring, effects, camera poses and the
    /// hero model position are all computed from its transform.
    /// </summary>
    private LogicObj profileBuilding;
    /// <summary>
    /// World positions for one grid icon flight, captured in ShowTenRecruitIcon and read on every
    /// UpdateTenRecruitIcon step.
    /// </summary>
    private Vector3 iconStartPos;
    private Vector3 iconEndPos;
    /// <summary>
    /// True while the main camera sits 2 units along +x for the grid view. CloseUI and
    /// OnClickGridItem lerp it back by -2 and clear the flag.
    /// </summary>
    private bool bNeedCameraMove;
    private bool bStartYetToContinue;
    private bool bCameraMoving;
    /// <summary>
    /// Single instance of the tavern effect. ShowTavernAdvanceEffect creates it only while this is
    /// null, and OnDestroy removes it.
    /// </summary>
    private GameObject tavernAdvanceEffect;

    /// <summary>
    /// Cleans up the objects this component created outside its own hierarchy: the tavern effect
    /// and the per-renderer material copies.
    /// </summary>
    private void OnDestroy()
    {
        if (tavernAdvanceEffect != null)
        {
            Destroy(tavernAdvanceEffect);
        }
        foreach (var mat in tempMaterials)
        {
            Destroy(mat);
        }
        tempMaterials.Clear();
    }

    /// <summary>
    /// Projects the building's world position to screen space with the main camera, then back into
    /// world space with the UI camera, so the left panel sits over the building on screen. z is
    /// zeroed to keep the panel on the UI plane. If the field is unset, the camera is looked up by
    /// the name "Main Camera".
    /// </summary>
    void UpdateLeftUIPosition()
    {
        if (mainCamera == null)
            mainCamera = GameObject.Find("Main Camera").GetComponent<Camera>();
        Vector3 pos = mainCamera.WorldToScreenPoint(profileBuilding.GameObj.transform.position);
        Vector3 screenPos = uiCamera.ScreenToWorldPoint(pos);
        screenPos.z = 0f;
        leftPanel.transform.position = screenPos;
    }

    void ShowHeroRoot()
    {
        HeroRoot.SetActive(true);
    }

    /// <summary>
    /// Any state other than single, over or details (that is, eTenRecruiting or eShowHero) means a
    /// multi draw is still playing, so closing only advances to the next entry. Only a finished
    /// draw or a single draw tears the screen down.
    /// </summary>
    public void CloseUI()
    {
        if (tenRecruitState != TenRecruitState.eSingleRecruit && tenRecruitState != TenRecruitState.eRecruitOver && tenRecruitState != TenRecruitState.eShowDetails)
        {
            ContinueTenRecruit();
        }
        else
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BISTRO_LOTTERY_FRAME, false);
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.BISTRO_FRAME);
            if (profileBuilding != null)
            {
                // Undoes InitUI moving the building to the HeroInfo layer.
                LittleEmpire2.UnityEx.GameObjectExtension.SetLayerRecursively(profileBuilding.GameObj, LayerMask.NameToLayer("Default"));
            }
            // buildingCamera was parented under the main camera by SetBuildingCamera. It is
            // detached before its object is destroyed.
            buildingCamera.gameObject.transform.parent = null;
            Destroy(buildingCamera.gameObject);
            DestroyModel();
            BistroFrame.CameraIsDirty = true;
            // The tavern comes back with the camera where its opening put it, keeping the pose it
            // saved then for its close.
            BistroFrame.IsFromBistroTab = true;
            // The camera is still offset for the grid, so it is lerped 2 units back along x over
            // 0.5 s. The flag is only cleared when the lerp's callback runs.
            if (bNeedCameraMove)
            {
                Vector3 CamPos = new Vector3(mainCamera.gameObject.transform.position.x - 2f, mainCamera.gameObject.transform.position.y, mainCamera.gameObject.transform.position.z);
                Quaternion CamQua = mainCamera.gameObject.transform.rotation;
                NormalCamAI normalAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
                normalAI.CustomLerpTo(CamPos, CamQua, .5f, delegate()
                {
                    bNeedCameraMove = false;
                });
            }
        }
    }

    /// <summary>
    /// Parenting the building camera under the main camera with an identity local pose makes it
    /// copy the main camera's position and rotation every frame.
    /// </summary>
    void SetBuildingCamera()
    {
        buildingCamera.gameObject.transform.parent = mainCamera.transform;
        buildingCamera.transform.localPosition = Vector3.zero;
        buildingCamera.transform.localRotation = Quaternion.identity;
    }

    void ClearUIData()
    {
        RewardGrid.SetActive(false);
        IconGameObject.SetActive(false);
        lightObj.SetActive(false);
        ChangeToSoul.text = string.Empty;
        RewardName.text = string.Empty;
        RewardDesc.text = string.Empty;
        GetHeroLeftTime.gameObject.SetActive(true);
        Mojo.SetActive(true);
        recruitButton.SetActive(true);
    }

    /// <summary>
    /// Shows the price of repeating the same draw. Type 0 reads tavern conf 0 with the gold icon;
    /// any other type reads conf 1 with the mojo icon. A big recruit shows tenCost and a single one
    /// shows cost.
    /// </summary>
    void SetRecruitButtonData()
    {
        int cost = 0;
        PBTavernConf tavernConf;
        if (BistroFrame.LastSelectedType == 0)
        {//gold
            tavernConf = App.CurGame.ConfigManager.GetTavernConf(0);
            Mojo.GetComponent<UISprite>().spriteName = "icon_gold";
        }
        else
        {//mojo
            Mojo.GetComponent<UISprite>().spriteName = "icon_mojo";
            tavernConf = App.CurGame.ConfigManager.GetTavernConf(1);
        }

        cost = BistroFrame.IsBigRecruit ? tavernConf.tenCost.count : tavernConf.cost.count;

        MojoNum.text = cost.ToString();
    }

    void SetHeroLeftTimeLabelData()
    {
        // The countdown appears only for non-gold single draws. Other cases clear the label.
        if (BistroFrame.LastSelectedType != 0 && !BistroFrame.IsBigRecruit)
        {
            // This counts down in cycles of 10. For example, LotteryCustomCount 1 gives 10, 7
            // gives 4, 10 gives 1 and 11 gives 10 again. In C# the remainder keeps its sign, so a
            // count of 0 gives -1 % 10 = -1 and the label shows 11.
            int recruitTime = (DataSysHeroRecruit.LotteryCustomCount - 1) % 10;
			recruitTime = 10 - recruitTime;
			GetHeroLeftTime.text = string.Format(App.Multilanguage.GetMutiText("text_296"), recruitTime);
        }
        else
        {
            GetHeroLeftTime.text = string.Empty;
        }
    }

    /// <summary>
    /// True for every multi-draw state, including eShowHero and eShowDetails, not only while the
    /// grid is revealing.
    /// </summary>
    bool IsTenRecruit()
    {
        return (tenRecruitState != TenRecruitState.eSingleRecruit);
    }

    /// <summary>
    /// Fills the name, description and star row for one reward, going through the GlobalType checks
    /// in order; the first branch that matches wins. In a single draw each branch also starts the
    /// icon or hero animation. In a multi draw it only sets the name colour.
    /// </summary>
    void ShowReward(PBViewUserReward userReward)
    {
        rightPanel.GetComponent<UIPanel>().SetDirty();
        // Flag stars are cleared up front. The artifact, scroll, fragment, gem and item branches
        // never call RefreshFlagStar, so for them the row stays empty.
        Radical.DestroyChildren(HeroStarParent.transform);
        int type = userReward.type;
        ContinueLabel.text = App.Multilanguage.GetMutiText("hero_lottery_continue");
        // The soul line is visible only for hero soul rewards. ShowUIAfterHeroShow hides it again
        // after a hero show.
        soulDes.gameObject.SetActive(((GlobalType)type).IsHeroSoul());
        ArtifactBoarder.SetActive(false);
        ChangeToSoul.gameObject.SetActive(false);
        if (((GlobalType)type).IsEquip())
        {
            PBEquipConf pbEquipConf = App.CurGame.ConfigManager.GetEquipConf(type);
            RewardName.text = App.Multilanguage.GetMutiText(pbEquipConf.nameId);
            RewardDesc.text = App.Multilanguage.GetMutiText(pbEquipConf.information);
            RefreshFlagStar(pbEquipConf.quality);
            if (!IsTenRecruit())
            {
                int lv = pbEquipConf.distinctionLevel;
                // Equipment passes its distinctionLevel as lv, which picks an equipment-specific
                // frame decoration. flag is false, so the icon shows stars by quality.
                StartIconShow(ItemAtlas, pbEquipConf.icon, pbEquipConf.quality, 0, userReward.count, false, -1, lv);
            }
            else
            {
                RewardName.color = GetQualityColor(pbEquipConf.quality);
            }
        }
        else if (((GlobalType)type).IsEquipFragment()) 
        {
            // A fragment borrows quality and icon from the equipment it builds. ItemType 2 turns
            // on the fragment marker in StartIconShow.
            PBEquipFragmentConf equipFragmentConf = App.CurGame.ConfigManager.GetEquipFragmentConf(type);
            PBEquipConf pbEquipConf = App.CurGame.ConfigManager.GetEquipConf(equipFragmentConf.equipGid);
            RewardName.text = App.Multilanguage.GetMutiText(equipFragmentConf.nameId);
            RewardDesc.text = App.Multilanguage.GetMutiText(equipFragmentConf.info);
            RefreshFlagStar(pbEquipConf.quality);
            if (!IsTenRecruit())
            {
                StartIconShow(ItemAtlas, pbEquipConf.icon, pbEquipConf.quality, 2, userReward.count);
                ArtifactBoarder.SetActive(false);
            }
            else
            {
                RewardName.color = GetQualityColor(pbEquipConf.quality);
            }
        } 
		else if (((GlobalType)type).IsArtifact())
		{
			PBArtifactConf pbArtifectConf = App.CurGame.ConfigManager.GetArtifactConf(type);
			RewardName.text = App.Multilanguage.GetMutiText(pbArtifectConf.nameId);
			RewardDesc.text = App.Multilanguage.GetMutiText(pbArtifectConf.info);
			if (!IsTenRecruit())
			{
				// flag true makes StartIconShow call RefreshIconStar(0), so artifacts show no
				// stars under the icon. Artifacts and scrolls also get the artifact border.
				StartIconShow(ArtifactAtlas, pbArtifectConf.icon, pbArtifectConf.quality, 0, userReward.count, true);
				ArtifactBoarder.SetActive(true);
			}
			else
			{
				RewardName.color = GetQualityColor(pbArtifectConf.quality);
			}
		}
		else if (((GlobalType)type).IsScroll())
		{
			PBScrollConf ScrollConf = App.CurGame.ConfigManager.GetScrollConf(type);
			RewardName.text = App.Multilanguage.GetMutiText(ScrollConf.nameId);
			RewardDesc.text = App.Multilanguage.GetMutiText(ScrollConf.info);
			if (!IsTenRecruit())
			{
				StartIconShow(ArtifactAtlas, ScrollConf.icon, ScrollConf.quality, 0, userReward.count);
				ArtifactBoarder.SetActive(true);
			}
			else
			{
				RewardName.color = GetQualityColor(ScrollConf.quality);
			}
		}
		else if (((GlobalType)type).IsArtifactFragment())
		{
			PBArtifactFragmentConf ArtifactFragmentConf = App.CurGame.ConfigManager.GetArtifactFragmentConf(type);
			// Quality comes from whatever the fragment builds, either an artifact or a scroll. If
			// it builds neither, quality stays 0, which gives a white name and the quality-0
			// frame.
			int quality = 0;
			if (((GlobalType)ArtifactFragmentConf.synthesisArtifactGid).IsArtifact())
			{
				PBArtifactConf pbArtifectConf = App.CurGame.ConfigManager.GetArtifactConf(ArtifactFragmentConf.synthesisArtifactGid);
				quality = pbArtifectConf.quality;
			}
			else if (((GlobalType)ArtifactFragmentConf.synthesisArtifactGid).IsScroll())
			{
				PBScrollConf ScrollConf = App.CurGame.ConfigManager.GetScrollConf(ArtifactFragmentConf.synthesisArtifactGid);
				quality = ScrollConf.quality;
			}
			RewardName.text = App.Multilanguage.GetMutiText(ArtifactFragmentConf.nameId);
			RewardDesc.text = App.Multilanguage.GetMutiText(ArtifactFragmentConf.desc);
			if (!IsTenRecruit())
			{
				// Runs before StartIconShow, which then sets the atlas and sprite name on the same
				// Icon.
				UIUtils.ChangeArtifactIconByIndex(ref Icon, ArtifactFragmentConf.cutId);
				StartIconShow(ArtifactAtlas, ArtifactFragmentConf.icon, quality, 2, userReward.count, true);
				ArtifactBoarder.SetActive(true);
			}
			else
			{
				RewardName.color = GetQualityColor(quality);
			}

		}
		else if (((GlobalType)type).IsGem())
		{
			PBGemConf pbGemConf = App.CurGame.ConfigManager.GetGemConf(type);
			RewardName.text = App.Multilanguage.GetMutiText(pbGemConf.nameId);
			RewardDesc.text = App.Multilanguage.GetMutiText(pbGemConf.description);
			if (!IsTenRecruit())
			{
				StartIconShow(ItemAtlas, pbGemConf.icon, pbGemConf.quality, 0, userReward.count, true);
			}
			else
			{
				RewardName.color = GetQualityColor(pbGemConf.quality);
			}
		}
		else if (((GlobalType)type).IsGemFragment())
		{
			PBGemFragmentConf pbGemFragmentConf = App.CurGame.ConfigManager.GetGemFragmentConf(type);
			PBGemConf pbGemConf = App.CurGame.ConfigManager.GetGemConf(pbGemFragmentConf.gemGid);
			RewardName.text = App.Multilanguage.GetMutiText(pbGemFragmentConf.nameId);
			// The description is a localised template filled with the number of fragments needed
			// and the name of the gem they build.
			RewardDesc.text = string.Format(App.Multilanguage.GetMutiText("text_1125"), pbGemFragmentConf.needCount, App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetGemConf(pbGemFragmentConf.gemGid).nameId));
			if (!IsTenRecruit())
			{
				StartIconShow(ItemAtlas, pbGemConf.icon, pbGemConf.quality, 0, userReward.count, true);
			}
			else
			{
				RewardName.color = GetQualityColor(pbGemConf.quality);
			}
		}
		else if (((GlobalType)type).IsItem())
		{
			PBItemConf pbItemConf = App.CurGame.ConfigManager.GetItemConf(type);
			RewardName.text = App.Multilanguage.GetMutiText(pbItemConf.nameId);
			RewardDesc.text = App.Multilanguage.GetMutiText(pbItemConf.descId);
			if (!IsTenRecruit())
			{
				StartIconShow(HighlordAtlas, pbItemConf.icon, pbItemConf.quality, 0, userReward.count, true);
			}
			else
			{
				RewardName.color = GetQualityColor(pbItemConf.quality);
			}
		}
        else if (((GlobalType)type).IsHero())
        {
            // Hero rewards keep this config in the field so that ShowUIAfterHeroShow can read its
            // quality after the delayed show.
            PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(type, 0);

            this.heroConf = heroConf;
            DataSysUser dsu = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            RewardName.text = App.Multilanguage.GetMutiText(heroConf.nameId);
            RewardDesc.text = App.Multilanguage.GetMutiText(heroConf.hero.descId);
            soulNum.text = string.Empty;
            RefreshFlagStar(heroConf.hero.quality);
            if (!IsTenRecruit())
            {
                DataSysWarrior DSW = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
                Dictionary<long, PBViewHero> dictionary = DSW.GetHeroDic();
                // A full 3D hero show plays when quality is 3 or more, or while the player's hero
                // dictionary holds at most 3 entries. Otherwise the hero appears as an icon framed
                // by its star grade.
                if (heroConf.hero.quality >= 3 || dictionary.Count <= 3)
                {
                    StartHeroShow(heroConf);
                }
                else
                {
					// Passing a star level other than -1 makes StartIconShow pick frame,
					// background, decoration and name colour by hero grade instead of by quality.
					// A count of 0 hides the "x N" text.
					int starLvl = dsu.GetHeroStarByGid(type);
                    StartIconShow(HeroAtlas, heroConf.icon, heroConf.hero.quality, 0, 0, false, starLvl); 
                }
            }
			// This runs in both single and multi draws, after StartIconShow, so the grade colour
			// replaces any quality colour set earlier.
			RewardName.color = UIUtils.GetTextColorByHeroGrade(dsu.GetHeroStarByGid(type));
        }
        else if (((GlobalType)type).IsHeroSoul())
        {
            PBSoulFragmentConf pbSoulConf = App.CurGame.ConfigManager.GetSoulConf(type);
            DataSysWarrior dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as  DataSysWarrior;
            // Reads the soul stack the player now holds. Its count fills soulNum, not the reward's
            // own count.
            PBViewSoulFragment soul = dataSysWarrior.GetSoul(pbSoulConf.gid);
            PBViewHero pBViewHero = dataSysWarrior.GetHeroWithSameGid(pbSoulConf.recruitHeroId);
            PBWarriorConf heroConf = App.CurGame.ConfigManager.GetHeroConf(pbSoulConf.recruitHeroId, 0);
            this.heroConf = heroConf;
            RewardName.text = App.Multilanguage.GetMutiText(pbSoulConf.nameId);
            RewardDesc.text = string.Format(App.Multilanguage.GetMutiText("text_1124"), pbSoulConf.recruitCost, App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetHeroConf(pbSoulConf.recruitHeroId, 0).nameId));
            soulNum.text = soul.count.ToString();
            if (!IsTenRecruit())
            {
                // A soul reward gets the hero show only when its hero has quality 4 or more and
                // the reward is marked fromHero. Every other soul shows as an icon with the soul
                // marker (ItemType 1).
                if (heroConf.hero.quality >= 4 && userReward.fromHero)
                {
                    StartHeroShow(heroConf);
                }
                else
                {
                    DataSysUser dsu = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                    StartIconShow(HeroAtlas, heroConf.icon, heroConf.hero.quality, 1, userReward.count, true);
                }
            }
            // fromHero rewards add the ChangeToSoul line with the reward count, in single and
            // multi draws alike.
            if (userReward.fromHero)
            {
                ChangeToSoul.gameObject.SetActive(true);
                ChangeToSoul.text = string.Format(App.Multilanguage.GetMutiText("text_297"), userReward.count);
            }
            // Applied last, so the soul's hero quality decides the name colour regardless of the
            // branch above.
            RewardName.color = GetQualityColor(heroConf.hero.quality);
        }
    }

    /// <summary>
    /// Copies the current gold and mojo from the user data system into the resource bar labels.
    /// </summary>
    void SetResourceBarData()
    {
        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        UserGoldLabel.text = dataSysUser.MainUser.gold.ToString();
        UserMojoLabel.text = dataSysUser.MainUser.mojo.ToString();
    }

    /// <summary>
    /// Sets up a fresh result screen. The order matters: the building is found and moved to its
    /// layer before anything reads its position, and old delayed steps and models are cleared
    /// before the new reward starts.
    /// </summary>
    void InitUI()
    {
        // Everything later dereferences profileBuilding without checking it, so this lookup must
        // find a building.
        profileBuilding = App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000006);
        LittleEmpire2.UnityEx.GameObjectExtension.SetLayerRecursively(profileBuilding.GameObj, LayerMask.NameToLayer("HeroInfo"));
        UpdateLeftUIPosition();
        UpdateResourceUIValue();
        SetBuildingCamera();
        
        // Cancels delayed steps left over from an earlier show so they cannot fire into this one.
        CancelInvoke("ShowHeroModelInHeroShow");
        CancelInvoke("ShowUIAfterHeroShow");
        CancelInvoke("CheckNextItemType");
        DestroyModel();
        ClearUIData();
        SetRecruitButtonData();
        SetResourceBarData();
        ShowTavernAdvanceEffect();
        SetHeroLeftTimeLabelData();
        // Fades the screen mask from 0 to 1 over one second through UpdateScreenMask.
        iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", 1f, "onupdate", "UpdateScreenMask"));
        // Must run before tenRecruitState is overwritten. It reads the previous run's state: if a
        // multi draw ended in eRecruitOver, the camera is still offset, so StartTenRecruit skips a
        // second shift.
        bNeedCameraMove = tenRecruitState == TenRecruitState.eRecruitOver;
        // More than one reward means a multi draw. RewardList must hold at least one entry,
        // because the single path reads index 0.
        tenRecruitState = BistroLotteryFrame.RewardList.Count > 1 ? TenRecruitState.eTenRecruiting : TenRecruitState.eSingleRecruit;
        if (BistroLotteryFrame.RewardList.Count > 1)
            StartTenRecruit();
        else
            ShowReward(BistroLotteryFrame.RewardList[0]);
    }
    /// <summary>
    /// Creates the effect only once for the life of this component, at the building's position and
    /// as its child, on the same HeroInfo layer as the building.
    /// </summary>
    void ShowTavernAdvanceEffect()
    {
        if (heroTavernAdvanceEffect != null && tavernAdvanceEffect == null)
        {
            tavernAdvanceEffect = Instantiate(heroTavernAdvanceEffect) as GameObject;
            tavernAdvanceEffect.transform.position = new Vector3(profileBuilding.GameObj.transform.position.x, profileBuilding.GameObj.transform.position.y, profileBuilding.GameObj.transform.position.z);
			tavernAdvanceEffect.transform.parent = profileBuilding.GameObj.transform;
            LittleEmpire2.UnityEx.GameObjectExtension.SetLayerRecursively(tavernAdvanceEffect, LayerMask.NameToLayer("HeroInfo"));
        }
    }

    /// <summary>
    /// Hides the buttons and the right panel, then fades both panels from 1 to 0 over 0.5 s through
    /// FadeUIInHeroShow.
    /// </summary>
    void PrepareUIforHeroShow()
    {
        skipButton.SetActive(true);
        confirmButton.SetActive(false);
        recruitButton.SetActive(false);
        rightPanel.SetActive(false);
        iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "time", 0.5f, "onupdate", "FadeUIInHeroShow"));
    }

    /// <summary>
    /// Starts the asset loads, then fixes the camera 6 units above and 8 units behind the building
    /// at a 30° pitch. The model and the UI are scheduled for HeroShowHeroModelTimeDelay and
    /// HeroShowUITimeDelay seconds later.
    /// </summary>
    void StartHeroShow(PBWarriorConf conf)
    {
        heroConf = conf;
        PrepareUIforHeroShow();
        SetHeroModel();
        mainCamera.transform.position = new Vector3(profileBuilding.transform.position.x, profileBuilding.transform.position.y + 6f, profileBuilding.transform.position.z - 8f);
        mainCamera.transform.rotation =	 Quaternion.Euler(new Vector3(30f, 0f, 0f));
        // Removes any iTween on the camera, such as a shake from an earlier icon show, so it does
        // not keep moving the camera off this pose.
        StopShake(mainCamera.gameObject);
        App.CurGame.LogicSceneMgr.SurroundHeroTavern();
        Invoke("ShowHeroModelInHeroShow", HeroShowHeroModelTimeDelay);
        Invoke("ShowUIAfterHeroShow", HeroShowUITimeDelay);
        PlayHero1();
    }

	
	void PlayHero1(){
		App.Sound.Play(AudioResources.drawout_hero1);
	}
	void PlayHero2(){
		App.Sound.Play(AudioResources.drawout_hero2);
	}
	void PlayItem1(){
		App.Sound.Play(AudioResources.drawout_item1);
	}
	void PlayItem2(){
		App.Sound.Play(AudioResources.drawout_item2);
	}
    /// <summary>
    /// Keeps retrying every 0.2 s while any of the three loads is missing. A load that returned
    /// null leaves its flag false, so polling goes on until something cancels the invoke.
    /// </summary>
    void ShowHeroModelInHeroShow()
    {
        if (bDataArrived && bDataLoaded && bTextureLoaded)
        {
            // SkipHeroShow may call this directly before the scheduled call. The null check stops
            // a second model from being spawned.
            if (null == heroGo)
            {
                heroGo = Instantiate(heroGeometry) as GameObject;
                CharacterLoader.CopyAnimation(heroGo, heroAnimation);
                Texture heroTex = heroTexture as Texture;
                SkinnedMeshRenderer[] smrs = heroGo.GetComponentsInChildren<SkinnedMeshRenderer>();
                foreach (SkinnedMeshRenderer smr in smrs)
                {
                    if (null != smr)
                    {
                        smr.gameObject.layer = LayerMask.NameToLayer("HeroInfo");
                        Material mat = smr.material;
                        mat.shader = Shader.Find("Self-Illumin/Diffuse");
                        mat.color = new Color(0.8f, 0.8f, 0.8f, 1f);
                        mat.mainTexture = heroTex;

                        tempMaterials.Add(mat);
                    }
                }


                // The prefab's own scale times the config's uiSize is moved onto HeroRoot,
                // multiplied by 1400, while the model itself is reset to unit scale. For example,
                // a prefab scale of 0.001 with uiSize 1 gives HeroRoot a scale of 1.4.
                PBWarriorConf hero = App.CurGame.ConfigManager.GetHeroConf(heroConf.gid, 0);

                Vector3 vector = heroGo.transform.localScale;
                vector *= hero.uiSize;


                heroGo.transform.parent = HeroRoot.transform;
                heroGo.transform.localPosition = Vector3.zero;
                heroGo.transform.localRotation = Quaternion.identity;
                heroGo.transform.localScale = Vector3.one;

                // The model stands 1.1 units above the building's origin and faces the yaw given
                // by the config's recruitDirection.
                HeroRoot.transform.position = profileBuilding.transform.position + new Vector3(0, 1.1f, 0);
                HeroRoot.transform.rotation = Quaternion.Euler(0f, (float)hero.recruitDirection, 0f);
                HeroRoot.transform.localScale = vector * 1400;
                // The "play" clip runs once and is followed by a looping "idle" queued behind it.
                heroGo.animation["play"].wrapMode = WrapMode.Once;
                heroGo.animation.Play("play");
                heroGo.animation.CrossFadeQueued("play");
                heroGo.animation["idle"].wrapMode = WrapMode.Loop;
                heroGo.animation.CrossFadeQueued("idle");
            }
        }
        else
        {
            Invoke("ShowHeroModelInHeroShow", 0.2f);
        }
    }

    /// <summary>
    /// Hands the shown hero to the scene through CreateBornHero, with a new id and the ids of the
    /// other building and the profile building. Clearing the gid afterwards makes repeat calls do
    /// nothing.
    /// </summary>
    void HeroGoHome()
    {
        if (currentHeroGid != 0)
        {
			LogicObj tavern = App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000014);
            LogicObjFactory.CreateBornHero(SysUtil.GenId(), currentHeroGid, tavern.ID, profileBuilding.ID);
            currentHeroGid = 0;
        }
    }

    /// <summary>
    /// Brings back the controls after a hero show. In a multi draw the recruit button and left
    /// panel stay hidden, and the panels fade back in over 0.5 s.
    /// </summary>
    void ShowUIAfterHeroShow()
    {
        skipButton.SetActive(false);
        confirmButton.SetActive(true);
        soulDes.SetActive(false);
        recruitButton.SetActive(!IsTenRecruit());
        RefreshFlagStar(heroConf.hero.quality);
        rightPanel.SetActive(true);
        leftPanel.SetActive(!IsTenRecruit());
        iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", 0.5f, "onupdate", "FadeUIInHeroShow"));
    }

    /// <summary>
    /// Starts three asynchronous loads whose callbacks set the readiness flags. The texture key is
    /// the first 13 characters of the texture path plus "_tex", so that path must be at least 13
    /// characters long. The animation path cuts the model path at its last underscore, so
    /// "m/knight_a" gives "m/knight_ani.prefab", and the model path must contain an underscore.
    /// </summary>
    void SetHeroModel()
    {
        currentHeroGid = heroConf.gid;
        string modelPath = heroConf.model + ".prefab";
        App.Resource.GetAsset(modelPath, modelPath, new ResListener(OnLoadMeshPrefab, string.Empty), false, 0, 0);
        string texturePath = heroConf.texture + ".png";
        string heroPrefix = heroConf.texture.Substring(0, 13);
        App.Resource.GetAsset(texturePath, heroPrefix + "_tex", new ResListener(OnLoadTexture, string.Empty), false, 0, 0);
        string aniPath = heroConf.model.Substring(0, heroConf.model.LastIndexOf("_")) + "_ani.prefab";
        App.Resource.GetAsset(aniPath, aniPath, new ResListener(OnLoadAniPrefab, string.Empty), false, 0, 0);
    }

    /// <summary>
    /// Always hands any pending hero over through HeroGoHome first. The flags and cached assets are
    /// cleared only when a model object existed.
    /// </summary>
    void DestroyModel()
    {
        HeroGoHome();
        if (heroGo != null)
        {
            Destroy(heroGo);
            heroGo = null;
            heroGeometry = null;
            heroTexture = null;
            heroAnimation = null;
            bDataLoaded = false;
            bTextureLoaded = false;
            bDataArrived = false;
        }
    }

    /// <summary>
    /// A null result is ignored and leaves bDataLoaded false.
    /// </summary>
    void OnLoadMeshPrefab(Object obj, string path)
    {
        if (null == obj)
        {
            return;
        }
        heroGeometry = obj;
        bDataLoaded = true;
    }

    /// <summary>
    /// The animation load sets bDataArrived. A null result leaves it false.
    /// </summary>
    void OnLoadAniPrefab(Object obj, string path)
    {
        if (null == obj)
        {
            return;
        }
        heroAnimation = obj;
		bDataArrived = true;
    }

    /// <summary>
    /// A null texture is ignored and leaves bTextureLoaded false.
    /// </summary>
    void OnLoadTexture(Object texture, string path)
    {
        if (null == texture)
        {
            return;
        }
        heroTexture = texture;
        bTextureLoaded = true;
    }

    /// <summary>
    /// Public refresh of the gold and mojo labels from the user data system, with the same reads as
    /// SetResourceBarData.
    /// </summary>
    public void UpdateResourceUIValue()
    {
        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        UserGoldLabel.text = dataSysUser.MainUser.gold.ToString();
        UserMojoLabel.text = dataSysUser.MainUser.mojo.ToString();
    }

    //if user recruit again
    public void RecruitAgain()
    {
        // For gold (type 0), IsRechargeHero is set while the next reward is still on cooldown or
        // the daily limit from the tavern conf is reached. For the other type, a big recruit
        // always sets it, as do the same two conditions on the elite counters.
        PBTavernConf pbTavernConf = App.CurGame.ConfigManager.GetTavernConf(BistroFrame.LastSelectedType);
        if (BistroFrame.LastSelectedType == 0)
        {
            BistroFrame.IsRechargeHero = (DataSysHeroRecruit.RemainNextGetRewardCustomTime > 0 || DataSysHeroRecruit.ConsumeTimesCustom >= pbTavernConf.maxDailyCount || false);
        }
        else
        {
            BistroFrame.IsRechargeHero = (BistroFrame.IsBigRecruit || DataSysHeroRecruit.RemainNextGetRewardElitTime > 0 || DataSysHeroRecruit.ConsumeTimesElit >= pbTavernConf.maxDailyCount || false);
        }

        // A big recruit hides the button entirely. In every case its collider is disabled for 0.5
        // s so repeated taps cannot send extra requests.
        if (BistroFrame.IsBigRecruit)
        {
            recruitButton.SetActive(false);
        }
        recruitButton.GetComponent<BoxCollider>().enabled = false;
        Invoke("RestoreRecruitButton", 0.5f);
        Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
    }

    public void RestoreRecruitButton()
    {
        recruitButton.GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Driven by a 0-to-1 tween. The icon grows from zero, rises from y 80 to iconPosY and spins
    /// two full turns. At t = 0.5 with the default 300, it has scale 0.5, y 190 and has turned
    /// 360°.
    /// </summary>
    void UpdateIconTrans(float t)
    {
        IconGameObject.transform.localScale = Vector3.one * t;
        Vector3 pos = IconGameObject.transform.localPosition;
        IconGameObject.transform.localPosition = new Vector3(pos.x, 80f + (iconPosY - 80f) * t, pos.z);
        IconGameObject.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 720f * t));
    }

    /// <summary>
    /// Sets up the single-draw icon while the panels are hidden, shakes the camera for 1.5 s, plays
    /// the effect and schedules FinishIconShow after one second. The panels come back in
    /// OnUpdateIconTransFinished.
    /// </summary>
    void StartIconShow(UIAtlas atlas, string image, int quality, int ItemType, int itemCount, bool flag = false, int heroStarLvl = -1, int lv = -1)
    {
        rightPanel.SetActive(false);
        buttonsRoot.SetActive(false);

        Hashtable hashtable = new Hashtable();
        hashtable["time"] = 1.5f;
        hashtable["amount"] = new Vector3(0.1f, 0.1f, 0.1f);
        iTween.ShakePosition(mainCamera.gameObject, hashtable);
        Icon.atlas = atlas;
        Icon.spriteName = image;
        if (heroStarLvl != -1)
        {
            IconBackGound.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(heroStarLvl);
            IconBackGoundTex.spriteName = UIUtils.GetSpriteBackgroundNameByHeroGrade(heroStarLvl);
            IconDecoration.spriteName = UIUtils.GetFrameDecorationByHeroGrade(heroStarLvl);
            RewardName.color = UIUtils.GetTextColorByHeroGrade(heroStarLvl);
        }
        else
        {
            IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(quality);
            IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(quality);
            if (lv != -1)
            {
                IconDecoration.spriteName = UIUtils.GetFrameDecorationForEquip(quality, lv);
            }
            else
            {
                IconDecoration.spriteName = string.Empty;
            }
            RewardName.color = GetQualityColor(quality);
        }
        // A count of 1 or less shows no text, so 3 shows "x 3", while the 0 passed for heroes
        // shows nothing.
        ItemNum.text = itemCount > 1 ? "x " + itemCount : string.Empty;
        // ItemType 1 shows the soul marker, 2 the fragment marker, and any other value neither.
        if (ItemType == 1)
        {
            SoulIcon.SetActive(true);
            EquipFragmentIcon.SetActive(false);
        }
        else if (ItemType == 2)
        {
            SoulIcon.SetActive(false);
            EquipFragmentIcon.SetActive(true);
        }
        else
        {
            SoulIcon.SetActive(false);
            EquipFragmentIcon.SetActive(false);
        }
        if (flag)
        {
            RefreshIconStar(0);
        }
        else
        {
            RefreshIconStar(quality);
        }
        ShowOneShootEffect();
        Invoke("FinishIconShow", 1f);
    }

    /// <summary>
    /// iTween onupdate target that sets the mask panel's alpha.
    /// </summary>
    void UpdateScreenMask(float value)
    {
        maskPanel.alpha = value;
    }

    /// <summary>
    /// Runs when the icon tween ends, bringing back the light, the right panel and the buttons
    /// hidden by StartIconShow.
    /// </summary>
    void OnUpdateIconTransFinished()
    {
        lightObj.SetActive(true);
        rightPanel.SetActive(true);
        buttonsRoot.SetActive(true);
    }

    /// <summary>
    /// Resets the icon to y 80 at zero scale before the tween, so it always grows from the same
    /// point.
    /// </summary>
    void FinishIconShow()
    {
        IconGameObject.transform.localPosition = new Vector3(0f, 80f, 0f);
        IconGameObject.transform.localScale = Vector3.zero;
        IconGameObject.SetActive(true);
        iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", 0.5f, "onupdate", "UpdateIconTrans", "oncomplete", "OnUpdateIconTransFinished"));
    }

    /// <summary>
    /// Spawns a copy of the effect 2 units above the building on the HeroInfo layer and adds a
    /// Deleter to it. A null effect is skipped.
    /// </summary>
    void ShowEffect(GameObject effect)
    {
        if (effect != null)
        {
            GameObject gameObject = Instantiate(effect) as GameObject;
            gameObject.transform.position = new Vector3(profileBuilding.GameObj.transform.position.x, profileBuilding.GameObj.transform.position.y + 2f, profileBuilding.GameObj.transform.position.z);
            gameObject.SetActive(true);
            gameObject.AddComponent<Deleter>();
            LittleEmpire2.UnityEx.GameObjectExtension.SetLayerRecursively(gameObject, LayerMask.NameToLayer("HeroInfo"));
        }
    }

    void ShowOneShootEffect()
    {
		ShowEffect(oneShootEffect);
		PlayItem1();
    }

    public void ShowTenRecruitPrepareEffect()
    {
        ShowEffect(TenRecruitEffect1);
    }

    public void ShowTenRecruitEffect()
    {
		ShowEffect(TenRecruitEffect2);
    }

    /// <summary>
    /// Quality 0 leaves the row empty, which is how callers passing flag true suppress stars under
    /// the icon.
    /// </summary>
    void RefreshIconStar(int quality)
    {
        Radical.DestroyChildren(StarParent.transform);
        if (quality == 0)
        {
            return;
        }
        // Quality q shows min(5, q + 1) stars, centred on 0 in steps of 20. For example, q = 2
        // gives 3 stars at -20, 0 and 20, before the GameItem.sXScaleOfStar scaling is applied.
        int count = Mathf.Min(5, quality + 1);
        int number = (count - 1) * -10;
        for (int i = 0; i < count; i++)
        {
            AddStar(new Vector3((float)(number + 20 * i), 0f, 0f), i, StarParent, Star, false);
        }
    }

    /// <summary>
    /// Uses the same count rule as RefreshIconStar, but AddStar spaces these twice as far apart and
    /// animates them. Grade 4 gives 5 stars at local x -80, -40, 0, 40 and 80, appearing at 0.3,
    /// 0.5, 0.7, 0.9 and 1.1 s.
    /// </summary>
    void RefreshFlagStar(int grade)
    {
        StarFlag.SetActive(true);
        Radical.DestroyChildren(HeroStarParent.transform);
        if (grade == 0)
	    {
		    return;
	    }
        int count = Mathf.Min(5, grade + 1);
        int number = (count - 1) * -10;
        for (int i = 0; i < count; i++)
        {
            AddStar(new Vector3((float)(number + 20 * i), 0f, 0f), i, HeroStarParent, HeroStar, true);
        }
    }

    /// <summary>
    /// Flag stars start at zero scale, so they stay invisible until their staggered tween begins.
    /// Each then fades in and shrinks from 7 times its size to normal over 0.2 s, with a delay of
    /// 0.3 s plus 0.2 s per index.
    /// </summary>
    void AddStar(Vector3 position, int index, GameObject parent, GameObject prefab, bool flagStarFlag)
    {
        GameObject gameObject = Instantiate(prefab) as GameObject;
        gameObject.SetActive(true);
        gameObject.transform.parent = parent.transform;
        gameObject.transform.localScale = flagStarFlag ? Vector3.zero : Vector3.one;
        gameObject.transform.localPosition = flagStarFlag ? new Vector3(position.x * 2f, 0f, 0f) : new Vector3(position.x * GameItem.sXScaleOfStar, position.y, position.z);
        if (flagStarFlag)
        {
            TweenAlpha tweenAlpha = gameObject.AddComponent<TweenAlpha>();
            tweenAlpha.from = 0.0f;
            tweenAlpha.to = 1.0f;
            tweenAlpha.duration = 0.2f;
            tweenAlpha.delay = 0.3f + index * 0.2f;
            TweenScale tweenScale = gameObject.AddComponent<TweenScale>();
            tweenScale.from = Vector3.one * 7f;
            tweenScale.to = Vector3.one;
            tweenScale.duration = 0.2f;
            tweenScale.delay = 0.3f + index * 0.2f;
        }
    }

    /// <summary>
    /// Turns the hero root about the world up axis by the horizontal drag delta, taken as degrees,
    /// in the opposite direction.
    /// </summary>
    void Drag(Vector2 delta)
    {
        HeroRoot.transform.Rotate(Vector3.up, -delta.x);
    }

    /// <summary>
    /// A request is ignored while a clip other than idle is still playing, so clips never cut each
    /// other off. After the clip, idle is queued and set to loop.
    /// </summary>
    void PlayAnimation(string ani)
    {
        if (null != heroGo)
        {
            Animation animation = heroGo.animation;
            if (!animation.IsPlaying("idle") && animation.isPlaying)
            {
                return;
            }
            animation.Play(ani);
            animation.PlayQueued("idle");
            animation["idle"].wrapMode = WrapMode.Loop;
        }
    }

    /// <summary>
    /// Does nothing until all three assets have loaded. Then it stops the camera orbit, puts the
    /// camera 2 units left and 8 in front of the building turned 180°, and runs both delayed steps
    /// at once.
    /// </summary>
    public void SkipHeroShow()
    {
        if (bDataArrived && bDataLoaded && bTextureLoaded)
        {
            App.CurGame.LogicSceneMgr.CancelSurroundHeroTavern();
            mainCamera.gameObject.transform.position = new Vector3(profileBuilding.GameObj.transform.position.x - 2f, profileBuilding.GameObj.transform.position.y + 6f, profileBuilding.GameObj.transform.position.z + 8f);
            mainCamera.gameObject.transform.rotation =	Quaternion.Euler(new Vector3(30f, 180f, 0f));
            CancelInvoke("ShowHeroModelInHeroShow");
            CancelInvoke("ShowUIAfterHeroShow");
            ShowHeroModelInHeroShow();
            ShowUIAfterHeroShow();
        }
    }

    /// <summary>
    /// Old cells are deactivated before being destroyed because Unity's Destroy only takes effect
    /// at the end of the frame. This hides them straight away.
    /// </summary>
    void PrepareUIforTenRecruit()
    {
        ContinueLabel.text = App.Multilanguage.GetMutiText("hero_lottery_ten_times");
        Radical.DeactivateChildren(RewardGrid.transform);
        Radical.DestroyChildren(RewardGrid.transform);
        RewardGrid.SetActive(true);
        rightPanel.SetActive(false);
        skipButton.SetActive(false);
        confirmButton.SetActive(false);
        recruitButton.SetActive(false);
    }

    /// <summary>
    /// Builds one cell per reward at zero scale, so each stays hidden until its flight. The grid
    /// has 5 columns 120 apart starting at x -240, and rows 130 apart starting at y 60. Entry 7,
    /// for example, lands in column 2 and row 1, at (0, -70).
    /// </summary>
    void StartTenRecruit()
    {
        preGridIndex = 0;
        iconList.Clear();
        PrepareUIforTenRecruit();
        foreach (PBViewUserReward current in BistroLotteryFrame.RewardList)
        {
            GameObject gameObject = Instantiate(RewardItem) as GameObject;
            gameObject.transform.parent = RewardGrid.transform;
            gameObject.transform.localScale = Vector3.zero;
            gameObject.transform.localPosition = new Vector3((float)(-240 + iconList.Count % 5 * 120), (float)(60 - iconList.Count / 5 * 130), 0f);
            // RequireReceiver makes Unity log an error if no component on the cell handles
            // RefreshItem.
            gameObject.BroadcastMessage("RefreshItem", current, SendMessageOptions.RequireReceiver);
            RecruitLotteryItem item = gameObject.GetComponent<RecruitLotteryItem>();
            item.index = iconList.Count;
            iconList.Add(gameObject);
        }
        // The camera is shifted 2 units along x only if an earlier multi draw has not already left
        // it there. The reveal then starts from the lerp's callback.
        if (bNeedCameraMove)
        {
            ShowNextItemInTen();
        }
        else
        {
            Vector3 CamPos = new Vector3(mainCamera.gameObject.transform.position.x + 2f, mainCamera.gameObject.transform.position.y, mainCamera.gameObject.transform.position.z);
            Quaternion CamQua = mainCamera.gameObject.transform.rotation;
            NormalCamAI normalAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            normalAI.CustomLerpTo(CamPos, CamQua, .5f, delegate()
            {
                bNeedCameraMove = true;
                ShowNextItemInTen();
            });
        }
        ShowTenRecruitPrepareEffect();
    }

    /// <summary>
    /// Step in the reveal loop. The left panel is reattached at the first entry because the camera
    /// has just moved. Once the index passes the last entry the draw ends, otherwise this entry is
    /// scheduled as a hero show or an icon flight.
    /// </summary>
    void ShowNextItemInTen()
    {
        if (preGridIndex == 0)
        {
            UpdateLeftUIPosition();
        }
        if (preGridIndex >= iconList.Count)
        {
            TenRecruitOver();
            return;
        }
        PBViewUserReward pBViewUserReward = BistroLotteryFrame.RewardList[preGridIndex];
        int nType = pBViewUserReward.type;
        PBWarriorConf heroConf = null;
        if (((GlobalType)nType).IsHero())
        {
            heroConf = App.CurGame.ConfigManager.GetHeroConf(nType, 0);
        }
        else if (((GlobalType)nType).IsHeroSoul())
        {
            PBSoulFragmentConf pBSoulFragmentConf = App.CurGame.ConfigManager.GetSoulConf(nType);
            heroConf = App.CurGame.ConfigManager.GetHeroConf(pBSoulFragmentConf.recruitHeroId, 0);
        }
        // In a multi draw a hero always gets the hero show, whatever its quality. A soul gets it
        // only under the same quality 4 and fromHero rule as in a single draw.
        if (((GlobalType)nType).IsHero() || (heroConf != null && heroConf.hero.quality >= 4 && pBViewUserReward.fromHero))
        {
            Invoke("ShowTenRecruitHero", TenRecruitIconShowDelay);
        }
        else
        {
            Invoke("ShowTenRecruitIcon", TenRecruitIconShowDelay);
        }
    }

    /// <summary>
    /// The left panel's local point (0, 80, 0) is the flight's other end. base.gameObject is used
    /// because a local variable with the same name hides the component's own property.
    /// </summary>
    void ShowTenRecruitIcon()
    {
        GameObject gameObject = iconList[preGridIndex];
        iconStartPos = gameObject.transform.position;
        iconEndPos = leftPanel.transform.TransformPoint(0f, 80f, 0f);
        iTween.ValueTo(base.gameObject, iTween.Hash("from", 0, "to", 1, "time", TenRecruitIconTransDuration, "onupdate", "UpdateTenRecruitIcon", "oncomplete", "OnUpdateTenRecruitIconTransFinished"));
        ShowTenRecruitEffect();
        Hashtable hashtable = new Hashtable();
        hashtable["time"] = TenRecruitIconShakeDuration;
        hashtable["amount"] = TenRecruitIconShakeAmount;
        iTween.ShakePosition(mainCamera.gameObject, hashtable);
        PlayItem2();
    }

    void StopShake(GameObject go)
    {
        Radical.RemoveComponent(go, typeof(iTween));
    }

    /// <summary>
    /// position = end + (start - end) * t, so at t = 0 the icon sits at the left panel point and at
    /// t = 1 it sits in its grid cell. It flies into the grid while growing and spinning twice.
    /// </summary>
    void UpdateTenRecruitIcon(float t)
    {
        GameObject gameObject = iconList[preGridIndex];
        gameObject.transform.position = iconEndPos + (iconStartPos - iconEndPos) * t;
        gameObject.transform.localScale = Vector3.one * t;
        gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 720f * t));
    }

    /// <summary>
    /// Adds a UIButtonScale to the cell that has landed, moves to the next entry and loops back.
    /// The last call reaches TenRecruitOver.
    /// </summary>
    void OnUpdateTenRecruitIconTransFinished()
    {
        GameObject gameObject = iconList[preGridIndex];
        UIButtonScale aes = gameObject.AddComponent<UIButtonScale>();
        preGridIndex++;
        ShowNextItemInTen();
    }

    /// <summary>
    /// Any entry that is not a hero reaching here must be a soul, because ShowNextItemInTen routes
    /// only heroes and qualifying souls to this method.
    /// </summary>
    void ShowTenRecruitHero()
    {
        DestroyModel();
        int nType = BistroLotteryFrame.RewardList[preGridIndex].type;
        if (((GlobalType)nType).IsHero())
        {
            heroConf = App.CurGame.ConfigManager.GetHeroConf(nType, 0);
        }
        else
        {
            PBSoulFragmentConf pBSoulFragmentConf = App.CurGame.ConfigManager.GetSoulConf(nType);
            heroConf = App.CurGame.ConfigManager.GetHeroConf(pBSoulFragmentConf.recruitHeroId, 0);
        }
        ShowTenRecruitItemDetails(preGridIndex);
        // Setting eShowHero makes CloseUI continue the sequence instead of closing. Details are
        // filled first, while IsTenRecruit is still true, so ShowReward sets text only.
        tenRecruitState = TenRecruitState.eShowHero;
        StartHeroShow(heroConf);
    }

    /// <summary>
    /// Entering eRecruitOver lets CloseUI close the screen and lets OnClickGridItem open details.
    /// </summary>
    void TenRecruitOver()
    {
        recruitButton.SetActive(true);
        confirmButton.SetActive(true);
        tenRecruitState = TenRecruitState.eRecruitOver;
    }

    /// <summary>
    /// ShowReward is only ever called with multi-draw state here, so it fills the text and name
    /// colour without starting an animation.
    /// </summary>
    public void ShowTenRecruitItemDetails(int index)
    {
        ShowReward(BistroLotteryFrame.RewardList[index]);
        bStartYetToContinue = false;
        Logger.Log("show " + index);
    }

    /// <summary>
    /// The first click after the draw ends moves the camera back by 2 over 0.5 s and shows details
    /// once the lerp finishes, while the panels fade in. Later clicks only swap the details. Clicks
    /// while the draw is still revealing are ignored.
    /// </summary>
    public void OnClickGridItem(int index)
    {
        if (tenRecruitState == TenRecruitState.eRecruitOver)
        {
            Vector3 CamPos = new Vector3(mainCamera.gameObject.transform.position.x - 2f, mainCamera.gameObject.transform.position.y, mainCamera.gameObject.transform.position.z);
            Quaternion CamQua = mainCamera.gameObject.transform.rotation;
            tenRecruitState = TenRecruitState.eShowDetails;
            NormalCamAI normalAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            bStartYetToContinue = true;
            normalAI.CustomLerpTo(CamPos, CamQua, .5f, delegate()
            {
                bNeedCameraMove = false;
                ShowTenRecruitItemDetails(index);
            });
            iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", 0.5f, "onupdate", "FadeUIInTenRecruit"));
        }
        else if (tenRecruitState == TenRecruitState.eShowDetails)
        {
            ShowTenRecruitItemDetails(index);
        }
    }


    /// <summary>
    /// iTween onupdate target that sets both panels to the same alpha.
    /// </summary>
    void FadeUIInHeroShow(float a)
    {
        leftPanel.GetComponent<UIPanel>().alpha = a;
        rightPanel.GetComponent<UIPanel>().alpha = a;
    }

    /// <summary>
    /// The right panel is activated at alpha 0 on the first step so that it fades in instead of
    /// popping. The left panel is repositioned on every step because the camera is moving during
    /// the fade.
    /// </summary>
    void FadeUIInTenRecruit(float a)
    {
        if (tenRecruitState == TenRecruitState.eShowDetails)
        {
            if (!rightPanel.activeSelf)
            {
                rightPanel.SetActive(true);
                rightPanel.GetComponent<UIPanel>().alpha = 0f;
            }
            rightPanel.GetComponent<UIPanel>().alpha = a;
        }
        leftPanel.GetComponent<UIPanel>().alpha = a;
        UpdateLeftUIPosition();
    }

    /// <summary>
    /// Resumes a multi draw after a hero show. The camera gets its 2-unit grid offset back, the
    /// current cell is set to full size because its flight was replaced by the show, and the model
    /// is removed. The sequence then advances as if that cell's flight had just ended.
    /// </summary>
    void ContinueTenRecruit()
    {
        tenRecruitState = TenRecruitState.eTenRecruiting;
        rightPanel.SetActive(false);
        mainCamera.gameObject.transform.position = new Vector3(mainCamera.gameObject.transform.position.x + 2f, mainCamera.gameObject.transform.position.y, mainCamera.gameObject.transform.position.z);
        mainCamera.gameObject.transform.rotation = mainCamera.gameObject.transform.rotation;
        leftPanel.SetActive(true);
        skipButton.SetActive(false);
        confirmButton.SetActive(false);
        recruitButton.SetActive(false);
        iconList[preGridIndex].transform.localScale = Vector3.one;
        DestroyModel();
        OnUpdateTenRecruitIconTransFinished();
    }

	/// <summary>
	/// Quality 0 and 1 are white, 2, 3 and 4–5 get their own tints, and any other value also falls
	/// back to white.
	/// </summary>
	private Color GetQualityColor(int quality)
	{
		Color color = Color.white;
		switch (quality)
		{
		case 0:
		case 1:
			color = new Color(1f, 1f, 1f);
			break;
		case 2:
			color = new Color(0.43529412f, 0.88235295f, 0.3647059f);
			break;
		case 3:
			color = new Color(0.15686275f, 0.6627451f, 0.88235295f);
			break;
		case 4:
		case 5:
			color = new Color(0.7372549f, 0.16862746f, 1f);
			break;
		}
		return color;
	}

    /// <summary>
    /// eSingleRecruit covers one-reward draws. Multi draws start in eTenRecruiting, switch to
    /// eShowHero for hero entries and back through ContinueTenRecruit, reach eRecruitOver after the
    /// last entry, and move to eShowDetails on the first grid click.
    /// </summary>
    private enum TenRecruitState
    {
        eSingleRecruit = 0,
        eTenRecruiting = 1,
        eShowHero = 2,
        eRecruitOver = 3,
        eShowDetails = 4,
    }

}
