/*
 * Shows one soldier type in the recruitment list. InitSoldierItem binds a SoldierRecruitmentInfo
 * and fills either a gray locked layout or a full one with level, cost, time, count and
 * population. It then requests a mesh prefab, a texture and an animation prefab. Each load
 * callback stores its asset and calls ResReadyNotify, which builds the 3D preview under
 * SoldierRoot only once all three are in. Requests are tagged with the soldier's ProductionId, and
 * the callbacks drop assets whose tag no longer matches the bound Info.
 */
using LittleEmpire2;
using UnityEngine;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;

public class SoldierItem : MonoBehaviour {

    public GameObject BK;
    public GameObject Gold;
    public GameObject GoldLabel;
    public GameObject Icon;
    public SoldierRecruitmentInfo Info;
    public GameObject LevelLabel;
    public GameObject LockedLabel;
    public GameObject NumLabel;
    public GameObject Population;
    public GameObject PopulationLabel;
    public GameObject SoldierInfo;
    public GameObject SoldierRoot;
    public GameObject nameLabel;
    public GameObject time;
    public GameObject timeLabel;
    /// <summary>
    /// Each flag is set by its load callback and cleared by DestroyModel or by ResReadyNotify on an
    /// inactive object; the preview is built only when all three are true.
    /// </summary>
    private bool loadedAni;
    private bool loadedMesh;
    private Object dAni;
    private GameObject dObj;
    private bool loadedMeshPrefab;
    private Object dPrefab;
    private bool loadedTexture;
    private Object dTexture;
    private Material mat;
#region Unity callback
    void OnDestroy()
    {
        // Reading renderer.material makes a per-renderer copy that is not freed with the object,
        // so it is destroyed here.
        if (mat != null)
        {
            GameObject.Destroy(mat);
            mat = null;
        }
    }
#endregion

    void InitSoldierItem(SoldierRecruitmentInfo infoBinding)
    {
        Info = infoBinding;
        var warriorData = (App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior);

        // The info's ProductionLevel is overwritten from the warrior data each time the card is
        // bound.
        Info.ProductionLevel = warriorData.GetSoldierProductLevel(Info.ProductionId);
        UILabel label = nameLabel.GetComponent<UILabel>();
        // A locked card grays out its name, hides cost, count, population and time, and uses the
        // gray background sprite.
        if (Info.IsLocked)
        {
            label.text = Info.Name;
            label.GetComponent<UILabel>().color = Color.gray;
            label.GetComponent<UILabel>().gradientBottom = new Color(144/255.0f, 144/255.0f, 144/255.0f);
            label.GetComponent<UILabel>().effectColor = Color.gray;
            label.GetComponent<UILabel>().gradientTop = Color.gray;
            LockedLabel.SetActive(true);
            LockedLabel.GetComponent<UILabel>().color = Color.gray;
            LockedLabel.GetComponent<UILabel>().gradientBottom = new Color(144/255.0f, 144/255.0f, 144/255.0f);
            string lockedStr = App.Multilanguage.GetMutiText("text_187");
            // UnlockBuildingLevel counts from zero, so an UnlockBuildingLevel of 4 shows as 5 in the lock
            // text.
            lockedStr = lockedStr.Replace("{0}", (Info.UnlockBuildingLevel+1).ToString());
            LockedLabel.GetComponent<UILabel>().text = lockedStr;
            LevelLabel.SetActive(false);
            Gold.SetActive(false);
            GoldLabel.SetActive(false);
            NumLabel.SetActive(false);
            Population.SetActive(false);
            time.SetActive(false);
            timeLabel.SetActive(false);
            SoldierInfo.SetActive(true);
            UISprite spt = (UISprite)BK.GetComponent(typeof(UISprite));
            spt.spriteName = "icon_beijinghb";
        }
        else
        {
            label.text = Info.Name;
            LockedLabel.SetActive(false);
            label = LevelLabel.GetComponent<UILabel>();
            // ProductionLevel counts from zero, and the parentheses make the addition happen
            // before concatenation, so level 2 shows Lv3 rather than Lv21.
            label.text = "Lv" + (Info.ProductionLevel+1);
			
            label = GoldLabel.GetComponent<UILabel>();
            label.text = Info.CostGold.ToString();
            DataSysUser userdata = (App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser); ;
            // The cost turns orange-red when the player's gold is below CostGold and white
            // otherwise.
            if( userdata.MainUser.gold < Info.CostGold )
            {
                label.color = new Color(1.0f, 64/255.0f, 0.0f);
            }
            else
            {
                label.color = Color.white;
            }

            label = timeLabel.GetComponent<UILabel>();
            label.text = SysUtil.SecToStr(Info.UseTime);

			label = NumLabel.GetComponent<UILabel>();
			string numStr = App.Multilanguage.GetMutiText("text_524");
			int soldierCount = warriorData.GetSoldierCount(Info.ProductionId);
			// The text_524 template gets the count from GetSoldierCount in place of {0}.
			numStr = numStr.Replace("{0}", soldierCount.ToString());
			label.text = numStr;
			
			label = PopulationLabel.GetComponent<UILabel>();
            label.text = Info.Population.ToString();
            //soldier icon
            UISprite spt = (UISprite)Icon.GetComponent(typeof(UISprite));
            PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(Info.ProductionId);
            spt.spriteName = warriorConf.icon;
            spt.color = Color.white;
            spt = (UISprite)BK.GetComponent(typeof(UISprite));
            spt.spriteName = "icon_beijing";
            SoldierInfo.SetActive(true);
        }

        // Clears the old preview and load flags before the new requests, so flags left from a
        // previous soldier cannot complete the new one.
        DestroyModel();
        PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(Info.ProductionId);
        // Each request is tagged with the ProductionId string, which the callbacks compare against
        // the current Info.
        App.Resource.GetAsset(conf.model + ".prefab", conf.model + ".prefab", new ResListener(OnLoadMeshPrefab, Info.ProductionId.ToString()), false, 0, 0);
		
        // conf.texture must be at least 13 characters long, or Substring throws.
        string texDir = conf.texture.Substring(0, 13);
		
        App.Resource.GetAsset(conf.texture + ".png", texDir + "_tex", new ResListener(OnLoadTexture, Info.ProductionId.ToString()), false, 0, 0);
        // The animation prefab name is the model name up to its last underscore plus _ani, so a
        // model knight_01 loads knight_ani.prefab. A model name with no underscore makes Substring
        // throw.
        string anim = conf.model.Substring(0, conf.model.LastIndexOf("_"));
        App.Resource.GetAsset(anim + "_ani.prefab", anim + "_ani.prefab", new ResListener(OnLoadAniPrefab, Info.ProductionId.ToString()), false, 0, 0);
    }

    /// <summary>
    /// Resets the preview so the next set of three loads starts from nothing.
    /// </summary>
    void DestroyModel()
    {
        if (dObj != null)
        {
            Object.Destroy(dObj);
            dObj = null;
        }
        dPrefab = null;
        dTexture = null;
        dAni = null;
        loadedAni = false;
        loadedMesh = false;
        loadedTexture = false;
    }


    void OnClick()
    {
        // A locked soldier shows the building level it needs; any other is queued by the frame.
        if (Info.IsLocked)
        {
            string lockedStr = App.Multilanguage.GetMutiText("text_187");
            lockedStr = lockedStr.Replace("{0}", (Info.UnlockBuildingLevel + 1).ToString());
            UICommon.ShowToast(lockedStr);
        }
        else
        {
            SoldierItemMsg msg = new SoldierItemMsg("SoldierItemMsg");
            msg.soldierInfo = Info;
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
        }
    }

    void OnPress(bool bPressed)
    {
    }

    /// <summary>
    /// A null asset leaves its flag false, so the preview is never built; an asset loaded for an
    /// earlier binding's soldier is dropped.
    /// </summary>
    void OnLoadMeshPrefab(Object prefab,string path)
    {
        if (null == prefab || path != Info.ProductionId.ToString())
        {
            return;
        }
        
        dPrefab = prefab;
        loadedMesh = true;        
		Logger.Log(" *********************** OnLoadMeshPrefab *********************** ");
        ResReadyNotify();
    }

    /// <summary>
    /// Follows the same rules as OnLoadMeshPrefab, for the animation prefab.
    /// </summary>
    void OnLoadAniPrefab(Object prefab, string path)
    {
        if (null == prefab || path != Info.ProductionId.ToString())
        {
            return;
        }
        dAni = prefab;
        loadedAni = true;
		Logger.Log(" *********************** OnLoadAniPrefab *********************** ");
		ResReadyNotify();
    }

    void OnLoadTexture(Object prefab, string path)
    {
        if (null == prefab || path != Info.ProductionId.ToString())
        {
            return;
        }
        dTexture = prefab;
        loadedTexture = true;
		Logger.Log(" *********************** OnLoadTexture *********************** ");
        ResReadyNotify();
    }

    /// <summary>
    /// Runs after every accepted load. On an inactive object it clears all three flags and builds
    /// nothing, so the assets loaded so far no longer count.
    /// </summary>
    private void ResReadyNotify()
    {
        if(!gameObject.activeSelf)
        {
            loadedAni = false;
            loadedTexture = false;
            loadedMesh = false;
            return;
        }
        // The root faces 180 degrees until the preview exists, then takes the config's
        // uiDirection.
        SoldierRoot.transform.rotation = Quaternion.Euler(0, 180, 0);
        if (loadedAni && loadedTexture && loadedMesh)
        {
            // Removes any earlier preview before the new instance is parented under SoldierRoot.
            Object.Destroy(dObj);
            dObj = Object.Instantiate(dPrefab) as GameObject;
            dObj.transform.parent = SoldierRoot.transform;
            dObj.transform.localPosition = Vector3.zero;
            dObj.transform.localRotation = Quaternion.identity;
            CharacterLoader.CopyAnimation(dObj,dAni,"idle");
            Texture tex = dTexture as Texture;
            SkinnedMeshRenderer render = dObj.GetComponentInChildren<SkinnedMeshRenderer>();
            if(null!= render)
            {
                mat = render.material;
                // Locked soldiers get the gray shader and others get Diffuse; both use render
                // queue 4000.
                if (Info.IsLocked)
                {
                    mat.shader = Shader.Find("Custom/GrayColor");
                    mat.mainTexture = tex;
					mat.renderQueue = 4000;
					
                }
                else
                {
                    mat.shader = Shader.Find("Diffuse");
                    mat.mainTexture = tex;
                    mat.renderQueue = 4000;
                }
            }
            dObj.GetComponentInChildren<SkinnedMeshRenderer>().gameObject.layer = LayerMask.NameToLayer("GUI");
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(Info.ProductionId);
            Vector3 scale = dObj.transform.localScale;
            // The prefab's own scale is multiplied by uiSize, so a scale of 1 with uiSize 1.5
            // becomes 1.5.
            scale *= conf.uiSize;
            dObj.transform.localScale = scale;
            SoldierRoot.transform.rotation = Quaternion.Euler(0, (float)conf.uiDirection, 0);

			Logger.Log(" *********************** ResReadyNotify *********************** ");
        }
    }
}
