/*
 * Fills a soldier info panel from a SoldierRecruitmentInfo and the soldier's warrior config, then
 * builds a 3D preview of the soldier under SoldierRoot. SoldierRecruitmentFrameWapper's sibling
 * SoldierInformationFrameInit writes the labels, clears the ready flags, destroys any old preview
 * and starts three asynchronous loads: mesh prefab, texture and animation prefab. Each load
 * callback stores its asset, sets its flag and calls ResReadyNotify, which builds the preview only
 * once all three flags are set and the panel is active. OnDestroy frees the material instance that
 * the build creates.
 */
using LittleEmpire2;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.LogicObjs.Building;

public class SoldierInformationFrameWapper : MonoBehaviour 
{
	public UILabel Title;
	public GameObject SoldierRoot;
	public GameObject Icon;
	public GameObject Name;
	public GameObject Level;
	public UILabel SkillName;
	public GameObject SpendTime;
	public GameObject Population;
	public GameObject Gold;
	
	public GameObject HP;
	public GameObject Attack;
	public GameObject Defense;
	public GameObject AttackDistance;
	
	public GameObject MK;
	public GameObject Desc;	
		
	public GameObject Skill1;
	public GameObject Skill1Desc;
	
	public GameObject Skill2;
	public GameObject Skill2Desc;
	
	public GameObject FQ;
	
	public GameObject ShadowRoot;
	
	/// <summary>
	/// Kept so ResReadyNotify can fetch the config again when the last asset arrives.
	/// </summary>
	private SoldierRecruitmentInfo mInfo = null;
	
	/// <summary>
	/// The three ready flags are set by the load callbacks and cleared by the init method or by
	/// ResReadyNotify while the panel is inactive.
	/// </summary>
	bool _bIsMeshPrefabReady = false;
	bool _bIsTexlPrefabReady = false;		
	bool _bIsAniPrefabReady = false;		
	GameObject mMonster = null;
	Object mMeshPrefab;
	Object mTexlPrefab;
	Object mAniPrefab;
	/// <summary>
	/// Renderer.material returns a per-renderer copy, so this component destroys it itself in
	/// OnDestroy.
	/// </summary>
	Material _pMaterial;
			
	void OnDestroy ()
	{
		if (_pMaterial != null)
		{
			Object.Destroy (_pMaterial);
			_pMaterial = null;
		}
	}
	
	public void SoldierInformationFrameInit(SoldierRecruitmentInfo info)
	{
		mInfo = info;
		
		UILabel name = Name.GetComponent<UILabel>();
		name.text = info.Name;	
		
		name = SpendTime.GetComponent<UILabel>();
		name.text = SysUtil.SecToStr(info.UseTime);	
		
		name = Population.GetComponent<UILabel>();
		name.text = info.Population.ToString();	
		
		name = Gold.GetComponent<UILabel>();
		name.text = info.CostGold.ToString();	
		
		name = Level.GetComponent<UILabel>();
		// ProductionLevel is zero-based for display; stored 0 shows as LV1. It also indexes warriorLevel
		// directly, so it must be below that array's length.
		name.text = "LV" + (info.ProductionLevel + 1);	
		
		Title.text = info.Name + " LV" + (info.ProductionLevel + 1);
		
		// Every stat label below indexes warriorLevel by ProductionLevel, so that index must be in
		// range.
		PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(info.ProductionId,0);
		
		name = MK.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].magicArmor.ToString();	
		
		name = AttackDistance.GetComponent<UILabel>();
		name.text = conf.attackRange.ToString();
		
		name = FQ.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].ap.ToString();	
		
		name = HP.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].hp.ToString();	
		
		name = Attack.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].attack.ToString();	
		
		name = Defense.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].physicalArmor.ToString();	
		
		SkillName.text = App.Multilanguage.GetMutiText(conf.warriorPassiveId);
		
		UISprite sprite = Icon.GetComponent<UISprite>();
		sprite.spriteName = conf.icon;
		
		Desc.GetComponent<UILabel>().text = App.Multilanguage.GetMutiText(conf.descId);
				
		// Clearing the flags before issuing new requests makes the preview wait for all three
		// assets of this init.
		_bIsMeshPrefabReady = false;
		_bIsAniPrefabReady = false;		
		_bIsTexlPrefabReady = false;		
		mMeshPrefab = null;
		mAniPrefab = null;
		mTexlPrefab = null;
		
		// Removes the previous preview so a second init does not stack two models under
		// SoldierRoot.
		if (mMonster != null)
		{
			Object.Destroy (mMonster);
			mMonster = null;
		}
		
		App.Resource.GetAssetAsync((string) (conf.model + ".prefab"), (string)(conf.model + ".prefab"),
		                             new ResListener(OnLoadMeshPrefab, string.Empty),
		                             AssetBundleType.TYPE_MODEL);
		
		// The texture key is the first 13 characters of the texture name plus "_tex"; a name
		// shorter than 13 characters makes Substring throw.
		string substr = conf.texture.Substring(0, 13);
		App.Resource.GetAssetAsync((string) (conf.texture + ".png"), (string)(substr + "_tex"),
		                             new ResListener(OnLoadTexture, string.Empty),
		                             AssetBundleType.TYPE_MODEL);

		
		// The animation prefab name is the model name up to its last underscore plus
		// "_ani.prefab", for example "a_b_c" gives "a_b_ani.prefab"; a model name without an
		// underscore makes LastIndexOf return -1 and Substring throw.
		string aniFrame = conf.model.Substring(0, conf.model.LastIndexOf("_"));  
		
		App.Resource.GetAssetAsync((string) (aniFrame + "_ani.prefab"), (string)(aniFrame + "_ani.prefab"),
		                             new ResListener(OnLoadAniPrefab, string.Empty),
		                             AssetBundleType.TYPE_MODEL);
	}
	
	void OnLoadMeshPrefab(Object res, string resPath)
	{
		// A failed load leaves its flag false, so the preview is never built for this init.
		if (null == res)
		{
			return;
		}
		
		mMeshPrefab = res;
		_bIsMeshPrefabReady = true;
		Logger.Log(" *********************** OnLoadMeshPrefab *********************** ");
		
		ResReadyNotify ();
	}
	
	void OnLoadAniPrefab(Object res, string resPath)
	{
		if (null == res)
		{
			return;
		}
		
		mAniPrefab = res;
		_bIsAniPrefabReady = true;
		Logger.Log(" *********************** OnLoadAniPrefab *********************** ");
		
		ResReadyNotify ();
	}
	
	void OnLoadTexture(Object res, string resPath)
	{
		if (null == res)
		{
			return;
		}
		
		mTexlPrefab = res;
		_bIsTexlPrefabReady = true;
		Logger.Log(" *********************** OnLoadTexture *********************** ");
		
		ResReadyNotify ();
	}
	
	void ResReadyNotify()
	{
		// An asset arriving while the panel is hidden clears all flags, so the remaining callbacks
		// cannot complete the set and nothing is built until the next init.
		if (!gameObject.activeSelf)
		{
			_bIsMeshPrefabReady = false;
			_bIsTexlPrefabReady = false;		
			_bIsAniPrefabReady  = false;	
			
			return;
		}
		
		// A fixed default angle is set on every callback; once the model is built it is replaced
		// by the config's uiDirection.
		SoldierRoot.transform.rotation = Quaternion.Euler (0, 150, 0);
		
		if(_bIsMeshPrefabReady == true && _bIsTexlPrefabReady == true && _bIsAniPrefabReady == true)
		{
			mMonster = Object.Instantiate(mMeshPrefab) as GameObject;	
			mMonster.transform.parent = SoldierRoot.transform;
			mMonster.transform.localPosition = Vector3.zero;
			mMonster.transform.localRotation = Quaternion.identity;
			// Copies the "idle" clip from the loaded animation prefab onto the new instance.
			CharacterLoader.CopyAnimation (mMonster, mAniPrefab, "idle");
			
			
			Texture mTexture = mTexlPrefab as Texture;
			
			SkinnedMeshRenderer sm = mMonster.GetComponentInChildren<SkinnedMeshRenderer>();
			
			if (null != sm)
			{
				_pMaterial = sm.material;
				_pMaterial.mainTexture = mTexture;
				
				// Queue 4000 is Unity's Overlay queue, so the model draws after normal opaque and
				// transparent geometry.
				_pMaterial.renderQueue = 4000;	
			}
			
			mMonster.GetComponentInChildren<SkinnedMeshRenderer>().gameObject.layer
		    	= LayerMask.NameToLayer("GUI");
			
			PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(mInfo.ProductionId,0);
			Vector3 scale = Vector3.one;
			// Uniform scale is twice uiSize, for example uiSize 0.75 gives 1.5 on each axis.
			scale = scale * conf.uiSize * 2;
			mMonster.transform.localScale = scale;	
			
			SoldierRoot.transform.rotation = Quaternion.Euler(0, conf.uiDirection, 0);
			
			Logger.Log(" *********************** ResReadyNotify *********************** ");
		}
	}
}
