/*
 * Fills the equipment strengthen panel for one piece: its icon and tinted name, quality stars,
 * current and maximum level, each attribute before and after one more level, and the gold cost.
 * InitUI is the entry point. It localizes the name before handing it to RefreshIcon, calls
 * RefreshStar and RefreshEquipAtt, and reads the user data system for both the level cap and the
 * gold check.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;

public class EquipStrengthenFrameWrapper : MonoBehaviour
{
    public UISprite         Icon;
    public UISprite         IconBackGound;
    public UISprite         IconBackGoundTex;
    public UILabel          EquipName;
    public UILabel          Level;
    public UILabel          MaxLevel;
    public UILabel          User;
    public GameObject       Star;
    public GameObject       StarParent;
    public UILabel          BeforeLevel;
    public UILabel          AfterLevel;

    public UILabel          Gold;
    public UILabel[]        AttNames;
    public UILabel[]        AttBefore;
    public UILabel[]        AttAfter;

	void Start ()
    {
	    
	}
	
	void Update ()
    {
	
	}

    void RefreshIcon(string icon, string name, int quality)
    {
        if (null != Icon)
            Icon.spriteName = icon;

        if (null != IconBackGound)
            IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(quality);
        if (null != IconBackGoundTex)
            IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(quality);
        if (null != EquipName)
        {
            var c = Color.white;
            switch (quality)
            {
                case 1:
                    c = new Color(1, 1, 1);
                    break;
                case 2:
                    c = new Color(111 / 255.0f, 225 / 255.0f, 93 / 255.0f);
                    break;
                case 3:
                    c = new Color(40 / 255.0f, 169 / 255.0f, 225 / 255.0f);
                    break;
                case 4:
                case 5:
                    c = new Color(188 / 255.0f, 43 / 255.0f, 1);
                    break;
            }
            EquipName.text = name;
            EquipName.color = c;
        }
    }

    // Info
    void InitUI(PBViewEquip equip)
    {
        PBEquipConf conf = App.CurGame.ConfigManager.GetEquipConf(equip.gid);
        RefreshIcon(conf.icon, App.Multilanguage.GetMutiText(conf.nameId), conf.quality);
        // Stored level 0 shows as Lv.1.
        Level.text = "Lv." + (int)(equip.level + 1);

        DataSysUser userDS = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // The localized format text receives the main user's level + 1.
        MaxLevel.text = string.Format(App.Multilanguage.GetMutiText("equip_strengthen_max_level"), userDS.MainUser.level + 1);

        RefreshStar(conf.quality);

        // Att
        RefreshEquipAtt(equip.gid, equip.level);

        // The enhance cost is looked up by equipment type and current level; with no entry, the
        // gold label is left blank.
        PBEquipEnhanceConf enhanceConf = App.CurGame.ConfigManager.GetEquipEnhanceConf(conf.type, equip.level);
        if (null != enhanceConf)
        {
            // The cost is tinted red-orange when the user holds less gold than it, and white
            // otherwise; for example, a cost of 500 with 499 gold is tinted.
            if (userDS.MainUser.gold < enhanceConf.enhanceGold)
                Gold.color = new Color(255 / 255f, 64 / 255f, 0 / 255f);
            else
                Gold.color = Color.white;
            Gold.text = enhanceConf.enhanceGold.ToString();
            
        }
        else
            Gold.text = string.Empty;
    }

    // Att begin
    void RefreshEquipAtt(int equipGid, int currentLevel)
    {
        // Each value is initValue + level × attrGrowth, shown at the current level and the next.
        // For example, initValue 100 and growth 20 at level 3 give 160 before and 180 after (1.6%
        // and 1.8% for a percentage type), under Lv.4 and Lv.5.
        BeforeLevel.text = "Lv." + (int)(currentLevel + 1);
        AfterLevel.text = "Lv." + (int)(currentLevel + 2);

        PBEquipConf equip = App.CurGame.ConfigManager.GetEquipConf(equipGid);
        // Without a config only the level labels change, and the attribute rows keep their old
        // text.
        if (null == equip)
            return;

        int count = 0;
        foreach (PBEquipAttributeConf eqAttr in equip.attrList)
        {
            // Attributes beyond the number of label rows are dropped; every row is filled by then,
            // so the clearing loop has nothing left to do.
            if (count >= AttNames.Length)
                return;

            AttNames[count].text = App.Multilanguage.GetMutiText( App.CurGame.ConfigManager.GetAttributeConf(eqAttr.attrType).nameId );
            // AttBefore and AttAfter are indexed with the same count, so they need at least as
            // many entries as AttNames.
            AttBefore[count].text = DataSysUser.IsAbilityTypePercentageShow(eqAttr.attrType) ? 
                ( ( eqAttr.initValue + currentLevel * eqAttr.attrGrowth ) / 100d ) + "%" : (eqAttr.initValue + currentLevel * eqAttr.attrGrowth) + "";
            AttAfter[count].text = DataSysUser.IsAbilityTypePercentageShow(eqAttr.attrType) ?
                ((eqAttr.initValue + (currentLevel + 1) * eqAttr.attrGrowth) / 100d) + "%" : (eqAttr.initValue + (currentLevel + 1) * eqAttr.attrGrowth) + "";
            count++;
        }
        // Rows past the last attribute are blanked so that a piece with fewer attributes does not
        // show the previous piece's values.
        for (int i = count; i < AttNames.Length; i++)
        {
            AttNames[i].text = string.Empty;
            AttBefore[i].text = string.Empty;
            AttAfter[i].text = string.Empty;
        }
    }
    // Att end

    void RefreshStar(int qaulity)
    {
        // Old stars are removed first; then quality + 1 stars are placed 20 units apart centred on
        // 0, five for quality 4 or 5, and none for other values.
        Radical.DestroyChildren(StarParent.transform);

        switch (qaulity)
        {
            case 1:
                AddStar(new Vector3(-10, 0, 0));
                AddStar(new Vector3(10, 0, 0));
                break;
            case 2:
                AddStar(new Vector3(-20, 0, 0));
                AddStar(new Vector3(0, 0, 0));
                AddStar(new Vector3(20, 0, 0));
                break;
            case 3:
                AddStar(new Vector3(-30, 0, 0));
                AddStar(new Vector3(-10, 0, 0));
                AddStar(new Vector3(10, 0, 0));
                AddStar(new Vector3(30, 0, 0));
                break;
            case 4:
            case 5:
                AddStar(new Vector3(-40, 0, 0));
                AddStar(new Vector3(-20, 0, 0));
                AddStar(new Vector3(0, 0, 0));
                AddStar(new Vector3(20, 0, 0));
                AddStar(new Vector3(40, 0, 0));
                break;
        }
    }

    void AddStar(Vector3 pos)
    {
        // The template is cloned and then activated, so it can stay inactive itself.
        GameObject obj = GameObject.Instantiate(Star) as GameObject;

        obj.SetActive(true);
        obj.transform.parent = StarParent.transform;
        obj.transform.localScale = Vector3.one;
        // Positions are used as given, with no horizontal scaling.
        obj.transform.localPosition = pos;
    }

    public void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.EQUIP_STRENGTHEN_FRAME, false);
    }
}
