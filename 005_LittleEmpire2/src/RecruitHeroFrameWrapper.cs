/// <summary>
/// Shows a hero's stats and 3D model. SetHeroBriefView fills labels from the hero's config and
/// requests the mesh, texture and animation assets, tagging each request with the hero id. The
/// three callbacks store their result and call ResReadyNotify, which builds the model under
/// heroRoot once all three flags are set. Drag turns the built model.
/// </summary>
public class RecruitHeroFrameWrapper : UnityEngine.MonoBehaviour {
	public UILabel attack;
	public UILabel defense;
	public UILabel moveSpeed;
	public UILabel distance;
	public UILabel hp;
	public UILabel attackSpeed;
	public UISprite[] skills;
	public UILabel name;
	public UILabel desc;
	public UnityEngine.GameObject heroRoot;
	
	/// <summary>
	/// Set by the load callbacks, and cleared when a new hero is requested or the panel is
	/// inactive.
	/// </summary>
	private bool m_MeshPrefabLoaded = false;
	private bool m_TexturePrefabLoaded = false;
	private bool m_AniPrefabLoaded = false;
	
	private UnityEngine.GameObject m_InstantiatedMeshObject = null;
	private UnityEngine.Object m_MeshPrefabObject = null;
	private UnityEngine.Object m_TexturePrefabObject = null;
	private UnityEngine.Object m_AniPrefabObject = null;
	/// <summary>
	/// Id of the hero last requested. Callbacks carrying any other id are ignored.
	/// </summary>
	private string m_HeroId = null;
	
	/// <summary>
	/// Clears the earlier load state and model, then starts three independent async loads: mesh,
	/// texture and animation. The model is built only after all three have arrived for this hero;
	/// a load still arriving for an earlier hero is dropped.
	/// </summary>
	private void SetHeroBriefView (long idInstance) {
		m_HeroId = idInstance.ToString();
		m_MeshPrefabLoaded = false;
		m_TexturePrefabLoaded = false;
		m_AniPrefabLoaded = false;
		m_MeshPrefabObject = null;
		m_TexturePrefabObject = null;
		m_AniPrefabObject = null;

		if (m_InstantiatedMeshObject != null) {
			UnityEngine.Object.Destroy(m_InstantiatedMeshObject);
			m_InstantiatedMeshObject = null;
		}
		
		LittleEmpire2.GameLogic.DataSystem.DataSysWarrior dataSysWarrior = LittleEmpire2.App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.Warrior) as LittleEmpire2.GameLogic.DataSystem.DataSysWarrior;
		com.zenmera.highlordserver.proto.view.PBViewHero heroView = dataSysWarrior.GetHero(idInstance);
		com.zenmera.highlordserver.proto.config.PBWarriorConf heroConf = LittleEmpire2.App.CurGame.ConfigManager.GetHeroConf(heroView);

		// Only move speed, attack range and name are set here, so the other labels keep their
		// earlier text.
		moveSpeed.text = heroConf.moveSpeed.ToString();
		distance.text = heroConf.attackRange.ToString();
		name.text = LittleEmpire2.App.Multilanguage.GetMutiText(heroConf.nameId);

		int intLightmapIndex = 0;
		
		Logger.Log(" ******************** heroConf.model: " + heroConf.model + "   heroConf.texture: " + heroConf.texture);
		LittleEmpire2.App.Resource.GetAsset(heroConf.model + ".prefab", heroConf.model + ".prefab", new LittleEmpire2.Base.ResMgr.ResListener(new LittleEmpire2.Base.ResMgr.ResListener.OnResLoaded(OnLoadMeshPrefab), m_HeroId), false, (LittleEmpire2.Base.ResMgr.WWWDownloaderPriority)intLightmapIndex, 0);
		// Precondition: the texture name must have at least 13 characters, or Substring throws.
		// Those first 13 characters name the group it is requested from.
		string textureType = heroConf.texture.Substring(0, 13);
		LittleEmpire2.App.Resource.GetAsset(heroConf.texture + ".png", textureType + "_tex", new LittleEmpire2.Base.ResMgr.ResListener(new LittleEmpire2.Base.ResMgr.ResListener.OnResLoaded(this.OnLoadTexture), m_HeroId), false, (LittleEmpire2.Base.ResMgr.WWWDownloaderPriority)intLightmapIndex, 0);
		
		// The animation name is the model name up to its last underscore, so "a_b_c" gives
		// "a_b_ani.prefab". A model name without "_" makes Substring throw.
		string strAnimation = heroConf.model.Substring(0, heroConf.model.LastIndexOf("_"));
		LittleEmpire2.App.Resource.GetAsset(strAnimation + "_ani.prefab", strAnimation + "_ani.prefab", new LittleEmpire2.Base.ResMgr.ResListener(new LittleEmpire2.Base.ResMgr.ResListener.OnResLoaded(OnLoadAniPrefab), m_HeroId), false, (LittleEmpire2.Base.ResMgr.WWWDownloaderPriority)intLightmapIndex, 0);
	}
	
	private void OnLoadMeshPrefab (UnityEngine.Object obj, string id) {
		if (null == obj || id != m_HeroId) {
			return;
		}
		
		m_MeshPrefabObject = obj;
		m_MeshPrefabLoaded = true;
		
		Logger.Log (" *********************** OnLoadMeshPrefab *********************** ");
		ResReadyNotify ();
	}
	
	private void OnLoadAniPrefab (UnityEngine.Object obj, string id) {
		if (null == obj || id != m_HeroId) {
			return;
		}
		
		m_AniPrefabObject = obj;
		this.m_AniPrefabLoaded = true;
		
		Logger.Log (" *********************** OnLoadAniPrefab *********************** ");
		ResReadyNotify ();
	}
	
	private void OnLoadTexture (UnityEngine.Object obj, string id) {
		if (null == obj || id != m_HeroId) {
			return;
		}
		
		m_TexturePrefabObject = obj;
		m_TexturePrefabLoaded = true;
		
		Logger.Log (" *********************** OnLoadTexture *********************** ");
		ResReadyNotify ();
	}
	
	private void ResReadyNotify () {
		// While the panel is inactive, the flags are cleared and nothing is built. The loaded
		// objects are kept, but no model is made until all three flags are set again.
		if (!this.gameObject.activeSelf) {
			this.m_MeshPrefabLoaded = false;
			this.m_TexturePrefabLoaded = false;
			this.m_AniPrefabLoaded = false;
			return;
		}

		// The root is turned to 150 degrees about the vertical axis on every notify, even before
		// all assets are in.
		this.heroRoot.transform.rotation = UnityEngine.Quaternion.Euler(0, 150, 0);

		// The model is built only once all three assets are in, and any earlier model is destroyed
		// first.
		if (this.m_MeshPrefabLoaded && this.m_TexturePrefabLoaded && this.m_AniPrefabLoaded) {
			DestoryModel();
			m_InstantiatedMeshObject = UnityEngine.Object.Instantiate(m_MeshPrefabObject) as UnityEngine.GameObject;
			m_InstantiatedMeshObject.transform.parent = heroRoot.transform;
			m_InstantiatedMeshObject.transform.localPosition = UnityEngine.Vector3.zero;
			m_InstantiatedMeshObject.transform.localRotation = UnityEngine.Quaternion.identity;
			LittleEmpire2.GameLogic.LogicObjs.CharacterLoader.CopyAnimation(m_InstantiatedMeshObject, m_AniPrefabObject, "idle");
            
			UnityEngine.Texture texture = m_TexturePrefabObject as UnityEngine.Texture;
            // Every skinned mesh material gets the Mobile/Diffuse shader and the loaded texture.
            LittleEmpire2.GameLogic.LogicObjs.MaterialModifier.ModifySkinnedMeshMaterial(m_InstantiatedMeshObject, delegate(UnityEngine.Material m) {
            	m.shader = UnityEngine.Shader.Find ("Mobile/Diffuse");
            	m.mainTexture = texture;
            });

			// Only the first SkinnedMeshRenderer found is moved to the GUI layer.
			this.m_InstantiatedMeshObject.GetComponentInChildren<UnityEngine.SkinnedMeshRenderer>().gameObject.layer = UnityEngine.LayerMask.NameToLayer ("GUI");
			m_InstantiatedMeshObject.transform.localScale *= 0.8f;
			Logger.Log (" *********************** ResReadyNotify *********************** "); 
		}
	}
		
	public void DestoryModel() {
		UnityEngine.Object.Destroy(m_InstantiatedMeshObject);
		m_InstantiatedMeshObject = null;
	}
	
	void Drag(UnityEngine.Vector2 delta) {
		if (null != m_InstantiatedMeshObject) {
			// Turns the model about the world up axis by one degree per unit of horizontal drag,
			// opposite in sign to delta.x.
			m_InstantiatedMeshObject.transform.Rotate(UnityEngine.Vector3.up, -delta.x);
		}
	}
}
