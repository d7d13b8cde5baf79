/*
 * Shows one soldier type in an upgrade list. InitSoldierUpgradeItem binds a SoldierUpgradeInfo and
 * fills name, level and cost, or a gray locked layout. It then removes any old preview and
 * requests a mesh prefab, a texture and an animation prefab. Each load callback stores its asset
 * and calls ResReadyNotify, which builds the 3D preview under SoldierRoot once all three are in.
 * Clicks either show the unlock level in a toast or send a SoldierUpgradeItemInfoMsg.
 */
using LittleEmpire2;
using UnityEngine;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;

public class SoldierUpgradeItem : MonoBehaviour {

    public GameObject BK;
    public GameObject Gold;
    public GameObject GoldLabel;
    public SoldierUpgradeInfo Info;
    public GameObject LevelLabel;
    public GameObject LockedLabel;
    public GameObject SoldierRoot;
    public GameObject nameLabel;
    public GameObject textureUI;
    /// <summary>
    /// Each flag is set by its load callback; the preview is built once all three are true.
    /// </summary>
    private bool loadedAni;
    private bool loadedMesh;
    private Object dAni;
    private GameObject dObj;
    private Object dPrefab;
    private bool loadedTexture;
    private Object dTexture;
    private Material mat;
#region Unity callback
    /// <summary>
    /// render.material gives a per-renderer copy that is not freed with the object, so it is
    /// destroyed here.
    /// </summary>
    void OnDestroy()
    {
        if (mat != null)
        {
            Object.Destroy(mat);
            mat = null;
        }
    }
#endregion

    void InitSoldierUpgradeItem(SoldierUpgradeInfo info)
    {
        Info = info;
        // The name comes from conf.nameId in both layouts.
        PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(Info.ProductionId);
        // Unlocked entries show level + 1 and turn the cost orange-red when the player has less
        // gold than CostGold.
        if (!Info.IsLocked)
        {
            UILabel label = nameLabel.GetComponent<UILabel>();
            label.text = App.Multilanguage.GetMutiText(conf.nameId);
            label = LevelLabel.GetComponent<UILabel>();
            DataSysWarrior warriorData = (App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior);
            // The level is read from the warrior data rather than from Info and counts from zero,
            // so 0 shows Lv 1.
            int GID = warriorData.GetSoldierProductLevel(Info.ProductionId);
            label.text = "Lv " + (GID + 1);
            label = GoldLabel.GetComponent<UILabel>();
            label.text = Info.CostGold.ToString();
            DataSysUser user = (App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser);
            if( user.MainUser.gold < Info.CostGold )
            {
                label.color = new Color(1.0f, 64/255.0f, 0.0f);
            }
            else
            {
                label.color = Color.white;
            }
            UISprite spt = (UISprite)textureUI.GetComponent(typeof(UISprite));
            spt.spriteName = conf.icon;
            LockedLabel.SetActive(false);
            spt = (UISprite)BK.GetComponent(typeof(UISprite));
            spt.spriteName = "icon_beijing";
        }
        else
        {
            // A locked entry grays the name, shows the lock text and hides level and cost.
            UILabel label = nameLabel.GetComponent<UILabel>();            
            label.text = App.Multilanguage.GetMutiText(conf.nameId);
            label.GetComponent<UILabel>().color = Color.gray;
            label.GetComponent<UILabel>().gradientBottom = new Color(144/255.0f, 144/255.0f, 144/255.0f);
            label.GetComponent<UILabel>().effectColor = Color.gray;
            label.GetComponent<UILabel>().gradientTop = Color.gray;
            LockedLabel.SetActive(true);
            LockedLabel.GetComponent<UILabel>().color = Color.gray;
            LockedLabel.GetComponent<UILabel>().gradientBottom = new Color(144/255.0f, 144/255.0f, 144/255.0f);
            string lockedStr = App.Multilanguage.GetMutiText("text_187");
            // UnlockBuildingLevel counts from zero, so the lock text shows it plus one.
            lockedStr = lockedStr.Replace("{0}", (Info.UnlockBuildingLevel + 1).ToString());
            LockedLabel.GetComponent<UILabel>().text = lockedStr;
            LevelLabel.SetActive(false);
            GoldLabel.SetActive(false);
            Gold.SetActive(false);
            UISprite spt = (UISprite)BK.GetComponent(typeof(UISprite));
            spt.spriteName = "icon_beijing";
        }

        // Removes the previous preview before the new loads start.
        if (dObj != null)
        {
            Object.Destroy(dObj);
            dObj = null;
        }
        // The listeners get an empty tag, and the callbacks below do not look at their path
        // argument.
        App.Resource.GetAsset(conf.model + ".prefab", conf.model + ".prefab", new ResListener(OnLoadMeshPrefab, string.Empty), false, 0, 0);
		
        // conf.texture must be at least 13 characters long, or Substring throws.
        string texDir = conf.texture.Substring(0, 13);
		
        App.Resource.GetAsset(conf.texture + ".png", texDir + "_tex", new ResListener(OnLoadTexture, string.Empty), false, 0, 0);
        // The animation prefab is the model name up to its last underscore plus _ani; a name
        // without an underscore makes Substring throw.
        string anim = conf.model.Substring(0, conf.model.LastIndexOf("_"));
        App.Resource.GetAsset(anim + "_ani.prefab", anim + "_ani.prefab", new ResListener(OnLoadAniPrefab, string.Empty), false, 0, 0);
    }

    /// <summary>
    /// A locked entry shows a toast with the required building level, counted from one; any other
    /// entry sends its Info in a SoldierUpgradeItemInfoMsg.
    /// </summary>
    void OnClick()
    {
        if (Info.IsLocked)
        {
            string lockedStr = App.Multilanguage.GetMutiText("text_187");
            lockedStr = lockedStr.Replace("{0}", (Info.UnlockBuildingLevel + 1).ToString());
            UICommon.ShowToast(lockedStr);
        }
        else
        {
            SoldierUpgradeItemInfoMsg msg = new SoldierUpgradeItemInfoMsg("SoldierUpgradeItemInfoMsg");
            msg.soldierInfo = Info;
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
        }
    }
    /// <summary>
    /// A null asset is ignored and leaves its flag false, which keeps the preview from being built.
    /// </summary>
    void OnLoadMeshPrefab(Object prefab, string path)
    {
        if (null == prefab)
        {
            return;
        }
        dPrefab = prefab;
        loadedMesh = true;
        Logger.Log(" *********************** OnLoadMeshPrefab *********************** ");
        ResReadyNotify();
    }

    void OnLoadAniPrefab(Object prefab, string path)
    {
        if (null == prefab)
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
        if (null == prefab)
        {
            return;
        }
        dTexture = prefab;
        loadedTexture = true;
        Logger.Log(" *********************** OnLoadTexture *********************** ");
        ResReadyNotify();
    }

    /// <summary>
    /// On an inactive object all three flags are cleared and nothing is built; otherwise the root
    /// faces 180 degrees until the preview is made.
    /// </summary>
    private void ResReadyNotify()
    {
        if (!gameObject.activeSelf)
        {
            loadedMesh = false;
            loadedTexture = false;
            loadedAni = false;
            return;
        }
        SoldierRoot.transform.rotation = Quaternion.Euler(0, 180, 0);
        if (loadedMesh && loadedTexture && loadedAni)
        {
            // The instance sits at zero offset under SoldierRoot and gets the idle clip through
            // CharacterLoader.CopyAnimation with the animation prefab.
            dObj = Object.Instantiate(dPrefab) as GameObject;
            dObj.transform.parent = SoldierRoot.transform;
            dObj.transform.localPosition = Vector3.zero;
            dObj.transform.localRotation = Quaternion.identity;
            CharacterLoader.CopyAnimation(dObj, dAni, "idle");
            Texture tex = dTexture as Texture;
            SkinnedMeshRenderer render = dObj.GetComponentInChildren<SkinnedMeshRenderer>();
            if (null != render)
            {
                mat = render.material;
                // Locked soldiers use the gray shader and others Diffuse, both in render queue
                // 4000.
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
            dObj.GetComponentInChildren<SkinnedMeshRenderer>().gameObject.layer = LayerMask.NameToLayer ("GUI");
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(Info.ProductionId);
            Vector3 scale = dObj.transform.localScale;
            // The prefab's scale is multiplied by uiSize, so a scale of 2 with uiSize 0.5 becomes
            // 1.
            scale *= conf.uiSize;
            dObj.transform.localScale = scale;
            // The root turns from 180 degrees to the config's uiDirection once the preview is
            // built.
            SoldierRoot.transform.rotation = Quaternion.Euler(0, (float)conf.uiDirection, 0); 
            Logger.Log(" *********************** ResReadyNotify *********************** ");
        }
    }
}
