/*
 * Fills a soldier upgrade panel: cost, time, and stats at the current and next level side by side,
 * then builds a 3D preview under SoldierRoot. The init method writes the labels, clears the ready
 * flags, destroys any old preview and starts asynchronous loads of mesh prefab, texture and
 * animation prefab from the common bundle type. Each load callback stores its asset, sets its flag
 * and calls ResReadyNotify, which builds the preview only once all three are ready and the panel
 * is active. OnDestroy frees the material instance that the build creates.
 */
using LittleEmpire2;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.ResMgr;

public class SoldierUpgradeInformationFrameWapper : MonoBehaviour 
{
	public UILabel Title;
	public GameObject SoldierRoot;
	public GameObject Icon;
	public GameObject Name;
	public GameObject Level;
	public GameObject SpendTime;
	public GameObject SpendGold;
	
	public GameObject Hp;
	public GameObject Attack;
	public GameObject Defense;
	public GameObject FQ;
	public GameObject HJ;
	
	public GameObject Hp2;
	public GameObject Attack2;
	public GameObject Defense2;
	public GameObject FQ2;
	public GameObject HJ2;
	
	/// <summary>
	/// Kept so ResReadyNotify can fetch the config again when the last asset arrives.
	/// </summary>
	private SoldierUpgradeInfo mInfo;
	
	/// <summary>
	/// The three ready flags are set by the load callbacks and cleared by the init method or by
	/// ResReadyNotify while the panel is inactive.
	/// </summary>
	bool _bIsMeshPrefabReady = false;
	bool _bIsAniPrefabReady = false;
	bool _bIsTexlPrefabReady = false;
		
	GameObject mMonster = null;
	Object mMeshPrefab;
	Object mAniPrefab;
	Object mTexlPrefab;
	/// <summary>
	/// Renderer.material returns a per-renderer copy, so this component destroys it itself in
	/// OnDestroy.
	/// </summary>
	Material _pMaterial;
	
	void OnDestroy()
	{
		if (_pMaterial != null)
		{
				Object.Destroy(_pMaterial);
				_pMaterial = null;
		}
	}
	
	/// <summary>
	/// Displayed target level is ProductionLevel + 2 because ProductionLevel is zero-based and the title shows the
	/// level after upgrading; stored 0 shows 2.
	/// </summary>
	public void SoldierUpgradeInformationFrameInit(SoldierUpgradeInfo info)
	{
		mInfo = info;
		
		string str = App.Multilanguage.GetMutiText("text_290");
		// Replaces the "{0}" placeholder in the localized title with the target level.
		str = str.Replace("{0}", (info.ProductionLevel + 2).ToString());
		
		Title.text = str;
		
		PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(info.ProductionId,0);
		
		UILabel name = SpendTime.GetComponent<UILabel>();
		name.text = SysUtil.SecToStr(info.UseTime);	
		
		name = SpendGold.GetComponent<UILabel>();
		name.text = info.CostGold.ToString();	
		

		name = Hp.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].hp.ToString();	
		
		name = Attack.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].attack.ToString();	
		
		// The Defense label shows magicArmor, while HJ below shows physicalArmor.
		name = Defense.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].magicArmor.ToString();	
		
		name = FQ.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].ap.ToString();	
		
		name = HJ.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel].physicalArmor.ToString();	
		
		name = Hp2.GetComponent<UILabel>();
		// Reads warriorLevel at ProductionLevel + 1, so the config must hold a next level; at max level
		// this index is out of range.
		name.text = conf.warriorLevel[info.ProductionLevel + 1].hp.ToString();	
		
		name = Attack2.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel + 1].attack.ToString();	
		
		name = Defense2.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel + 1].magicArmor.ToString();	
		
		name = FQ2.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel + 1].ap.ToString();	
		
		name = HJ2.GetComponent<UILabel>();
		name.text = conf.warriorLevel[info.ProductionLevel + 1].physicalArmor.ToString();	
		
						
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
		                             AssetBundleType.TYPE_COMMON);
		
		// The texture key is the first 13 characters of the texture name plus "_tex"; a name
		// shorter than 13 characters makes Substring throw.
		string substr = conf.texture.Substring(0, 13);
		App.Resource.GetAssetAsync((string) (conf.texture + ".png"), (string)(substr + "_tex"),
		                             new ResListener(OnLoadTexture, string.Empty),
		                             AssetBundleType.TYPE_COMMON);

		
		// The model name is cut at its last underscore, for example "a_b_c" gives
		// "a_b_ani.prefab"; without an underscore LastIndexOf returns -1 and Substring throws.
		string aniFrame = conf.model.Substring(0, conf.model.LastIndexOf("_"));  
		
		App.Resource.GetAssetAsync((string) (aniFrame + "_ani.prefab"), (string)(aniFrame + "_ani.prefab"),
		                             new ResListener(OnLoadAniPrefab, string.Empty),
		                             AssetBundleType.TYPE_COMMON);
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
			
			Vector3 scale = Vector3.one;
			PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(mInfo.ProductionId,0);
			// Uniform scale is twice uiSize, for example uiSize 0.75 gives 1.5 on each axis.
			scale = scale * conf.uiSize * 2;
			mMonster.transform.localScale = scale;	
			
			SoldierRoot.transform.rotation = Quaternion.Euler(0, conf.uiDirection, 0);
			
			Logger.Log(" *********************** ResReadyNotify *********************** ");
		}
	}
}
