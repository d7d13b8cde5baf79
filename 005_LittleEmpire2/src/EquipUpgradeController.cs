/*
 * Drives the equipment upgrade panel. SetEquip stores the equipment and, for non-null input,
 * RefreshTotal redraws the icon and name, the attribute rows for the current and next level, and
 * the enhance cost coloured against the player's gold. UpgradeEquip checks one upgrade, raises the
 * stored equipment's level and deducts the gold. It then hands the updated equipment to
 * EquipUpgradeFrame's static and instance fields and to its OnUpgradeSuccess handler. The
 * ignoreClick flag, cleared by CloseIgnore after 0.2 seconds, drops repeated upgrade taps within
 * that window.
 */
using UnityEngine;

using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

using LittleEmpire2.GameLogic.UI.Utils;

public class EquipUpgradeController : MonoBehaviour
{
    #region Initialization
    public UISprite Icon;
    public UISprite IconBackGound;
    public UISprite IconBackGoundTex;
    public UISprite IconDecoration;

    public UILabel EquipName;
    public UILabel MaxLevel;

    public GameObject Star;
    public GameObject StarParent;

    public GameObject[] Atts;

    public UILabel BeforeLevel;
    public UILabel AfterLevel;

    public UILabel Gold;

    public UILabel[] AttNames;
    public UILabel[] AttBefore;
    public UILabel[] AttAfter;

    /// <summary>
    /// Equip returns the stored reference itself, so UpgradeEquip's Equip.level++ changes the same
    /// object that was passed to SetEquip.
    /// </summary>
    public PBViewEquip Equip { get { return currentEquip; } }
    private PBViewEquip currentEquip;

    /// <summary>
    /// While true, UpgradeEquip returns at once; CloseIgnore clears it.
    /// </summary>
    private bool ignoreClick ;

    #endregion

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }


    #region View
    private void RefreshIcon(string iconName, string name, int iQuality, int iDistinctionLevel)
    {
        // Each widget is null-checked, so a panel that lacks some of them still refreshes the
        // rest.
        if (null != Icon)
        {
            Icon.spriteName = iconName;
        }


        if (null != IconBackGound)
        {
            IconBackGound.spriteName = UIUtils.GetSpriteNameByQuality(iQuality);
        }

        if (null != IconBackGoundTex)
        {
            IconBackGoundTex.spriteName = UIUtils.GetBackgroundNameByQuality(iQuality);
        }
        if (null != IconDecoration)
        {
            IconDecoration.spriteName = UIUtils.GetFrameDecorationForEquip(iQuality, iDistinctionLevel);
        }

        if (null != EquipName)
        {
            Color textColor = Color.white;
            // Quality picks the name colour: 1 is white, 2 green, 3 blue, and 4 and 5 share
            // purple. Any other value keeps the white default.
            switch (iQuality)
            {
                case 1:
                    textColor = new Color(1.0f, 1.0f, 1.0f);
                    break;
                case 2:
                    textColor = new Color(111.0f / 255.0f, 225.0f / 255.0f, 93.0f / 255.0f);
                    break;
                case 3:
                    textColor = new Color(40.0f / 255.0f, 169.0f / 255.0f, 225.0f / 255.0f);
                    break;
                case 4:
                case 5:
                    textColor = new Color(188.0f / 255.0f, 43.0f / 255.0f, 255.0f / 255.0f);
                    break;
                default:
                    break;
            }
            // A positive distinction level is appended to the name, so level 2 gives "Name+2" and
            // 0 adds nothing.
            EquipName.text = name + (iDistinctionLevel > 0 ? "+" + iDistinctionLevel : string.Empty);
            EquipName.color = textColor;
        }
    }

    public void SetEquip(PBViewEquip equip ) {
        currentEquip = equip;
        if (equip != null)
        {
            RefreshTotal(currentEquip);
        }
    }
    public void RefreshTotal(PBViewEquip nowDataEquip)
    {
        PBEquipConf conf = App.CurGame.ConfigManager.GetEquipConf(nowDataEquip.gid);
        DataSysUser DataUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        RefreshIcon(conf.icon, LittleEmpire2.App.Multilanguage.GetMutiText(conf.nameId), conf.quality, conf.distinctionLevel);
        RefreshEquipAtt(this.currentEquip.gid, this.currentEquip.level);
        RefreshGold(DataUser.MainUser.gold, conf.type, conf.quality, currentEquip.level);
    }

    private void RefreshGold(int userGold, int type, int iqualty, int level)
    {
        // The enhance cost is looked up by equipment type and current level; the quality argument
        // is not used in the lookup.
        PBEquipEnhanceConf conf = App.CurGame.ConfigManager.GetEquipEnhanceConf(type, level);
        if (conf != null)
        {
            // The cost turns orange-red when the player's gold is below it, for example 500 gold
            // against a cost of 800, and white otherwise.
            if (userGold < conf.enhanceGold)
            {
                Gold.color = new Color(1.0f, 64.0f / 255.0f, 0.0f);
            }
            else
            {
                Gold.color = Color.white;
            }
            Gold.text = conf.enhanceGold.ToString();
        }
        else
        {
            Gold.text = string.Empty;
        }
    }

    private void RefreshEquipAtt(int id, int level)
    {
        PBEquipConf config = App.CurGame.ConfigManager.GetEquipConf(id);

        if (config == null)
        {
            return;
        }
        DataSysUser DataUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // This local bool shadows the MaxLevel label field, hence this.MaxLevel below. It is true
        // once the equipment level reaches or passes the player level, and then the next-level
        // label and the after-values are hidden.
        bool MaxLevel = DataUser.MainUser.level <= currentEquip.level;
        // Levels display as stored plus one, so stored level 4 shows Lv.5 now and Lv.6 after
        // upgrading.
        BeforeLevel.text = "Lv." + (level + 1).ToString();
        if (MaxLevel)
        {
            this.MaxLevel.text = LittleEmpire2.App.Multilanguage.GetMutiText("text_209");
            AfterLevel.gameObject.SetActive(false);
        }
        else
        {
            this.MaxLevel.text = string.Empty;
            AfterLevel.text = "Lv." + (level + 2).ToString();
            AfterLevel.gameObject.SetActive(true);
        }


        int attNum = 0;
        // One row is filled per config attribute until the label arrays run out. In that case the
        // method returns early and skips the clearing loop below.
        foreach (com.zenmera.highlordserver.proto.config.PBEquipAttributeConf att in config.attrList)
        {
            if (attNum >= AttNames.Length)
            {
                return;
            }
            Atts[attNum].SetActive(true);
            PBAttributeConf attConf = App.CurGame.ConfigManager.GetAttributeConf(att.attrType);
            Atts[attNum].GetComponent<UISprite>().spriteName = attConf.icon;
            AttNames[attNum].text = LittleEmpire2.App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetAttributeConf(att.attrType).nameId);
            // The value is initValue + level × attrGrowth, and percentage types divide it by 100.
            // For example, init 500 and growth 50 at level 4 give 700, shown as +7% or, for a flat
            // type, +700.
            AttBefore[attNum].text = "+" + (DataSysUser.IsAbilityTypePercentageShow(att.attrType) ? ((att.initValue + level * att.attrGrowth) / 100d).ToString() + "%" : (att.initValue + level * att.attrGrowth).ToString());

            if (MaxLevel)
            {
                AttAfter[attNum].text = string.Empty;
            }
            else
            {
                // The after-value uses level + 1, so the same example reads +7.5% or +750.
                AttAfter[attNum].text = "+" + (DataSysUser.IsAbilityTypePercentageShow(att.attrType) ? ((att.initValue + (level + 1) * att.attrGrowth) / 100d).ToString() + "%" : (att.initValue + (level + 1) * att.attrGrowth).ToString());
            }
            ++attNum;
        }
        // Rows beyond the attribute count are blanked and hidden, so attributes from a previous
        // equipment do not linger.
        for (int i = attNum; i < AttNames.Length; i++)
        {
            AttNames[i].text = string.Empty;
            AttBefore[i].text = string.Empty;
            AttAfter[i].text = string.Empty;
            Atts[i].gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// The star row is rebuilt for a quality: 1 gives two stars, 2 gives three, 3 gives four, and 4
    /// and 5 give five. Stars are spaced 20 units apart and centred on x = 0, and other qualities
    /// leave the row empty.
    /// </summary>
    private void RefreshStar(int iQuality)
    {
        Radical.DestroyChildren(StarParent.transform);
        switch (iQuality)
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

    private void AddStar(Vector3 pos)
    {
        GameObject itemObject = Instantiate(Star) as GameObject;
        itemObject.SetActive(true);
        // After parenting, scale and local position are reset, so the clone lands at the given
        // offset under StarParent whatever the template's own transform.
        itemObject.transform.parent = StarParent.transform;
        itemObject.transform.localScale = Vector3.one;
        itemObject.transform.localPosition = pos;

    }
    #endregion
    #region Control


    private void CloseIgnore()
    {
        ignoreClick = false;
    }
    /// <summary>
    /// Checks for a next level, gold, then the level cap, then raises the level and spends the
    /// gold on the client only.
    /// </summary>
    public void UpgradeEquip()
    {
        if (ignoreClick)
        {
            return;
        }
        // The flag is set before any check, so even a rejected tap starts the 0.2-second lockout.
        ignoreClick = true;
        Invoke("CloseIgnore", .2f);

        DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBEquipConf conf = App.CurGame.ConfigManager.GetEquipConf(this.currentEquip.gid);
        PBEquipEnhanceConf enhanceConf = App.CurGame.ConfigManager.GetEquipEnhanceConf(conf.type, this.currentEquip.level);
        // A level with no enhance cost is the last one (RefreshGold shows no cost for it).
        if (enhanceConf == null)
        {
            UICommon.ShowToast(LittleEmpire2.App.Multilanguage.GetMutiText("text_209"));
            return;
        }
        if (enhanceConf.enhanceGold > userData.MainUser.gold)
        {
            // A gold shortfall goes to the shop's insufficient-gold handling instead of a toast.
            ShopFrame.Instance.DealInsufficientGold();
            return;
        }
        if (Equip.level >= userData.MainUser.level)
        {
            UICommon.ShowToast(LittleEmpire2.App.Multilanguage.GetMutiText("text_966"));
            return;
        }
        Equip.level++;
        // The static field now points at the same object whose level was just raised.
        EquipUpgradeFrame.m_ViewPbEquip = Equip;
        userData.MainUser.gold -= enhanceConf.enhanceGold;
        // The main UI's gold display is refreshed only while that frame is active.
        if (LittleEmpire2.App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.MAIN_UI_FRAME))
        {
            MainUIFrame.Instance.UpdateGold();
        }
        // Only the first upgrade of a run records the starting level. After three upgrades from
        // level 4, m_OriginLevel stays 4 while Equip.level is 7.
        if (!EquipUpgradeFrame.Instance.m_IsNeedEnhance)
        {
            EquipUpgradeFrame.Instance.m_IsNeedEnhance = true;
            EquipUpgradeFrame.Instance.m_OriginLevel = Equip.level - 1;
            EquipUpgradeFrame.Instance.m_ChangeViewPbEquip = Equip;
        }
        EquipUpgradeFrame frame = (EquipUpgradeFrame)LittleEmpire2.App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.EQUIP_UPGRADE_FRAME);
        // The frame is notified by handler name through CallWapperFunction and receives the
        // upgraded equipment.
        frame.CallWapperFunction("OnUpgradeSuccess", EquipUpgradeFrame.m_ViewPbEquip);
        LittleEmpire2.App.Sound.Play(LittleEmpire2.Base.Sound.AudioResources.technology);
    }
    #endregion

}
