/*
 * Fills an info panel for the building stored in SelBuilding, and picks which optional section to
 * show from the building's server type and status. SetData is the entry point. It stores the
 * building, fills the common header, hides every optional section, then calls at most one
 * type-specific refresh method, which re-enables only its own section. Each refresh method reads
 * the building's SampleBuildingDataComp through the same component id and looks up configuration
 * by the building's type and level. The deco and residence views share Grid and rebuild its rows
 * from the Item template on every call.
 */
using LittleEmpire2;
using System;
using UnityEngine;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.UnityEx;

public class DecoBuildingInfoFrameWrapper : MonoBehaviour
{
    public UILabel TitleLabel;
    public UILabel DescriptionLabel;
    /// <summary>
    /// Template row cloned into Grid for each attribute line; its DecoAttrItem component supplies
    /// the name and value labels that the refresh methods write.
    /// </summary>
    public DecoAttrItem Item;

    public GameObject Idle;
    public GameObject GoldItem;
    public UILabel GoldSpeed;
    public UILabel GoldTime;

    public GameObject SoldierItem;
    public UILabel SSpace;
    public GameObject IconGrid;
    /// <summary>
    /// Template cloned into IconGrid once for each entry in the building's soldier production list.
    /// </summary>
    public GameObject IconItem;

    public GameObject SoldierUpgradeItem;
    public UILabel Name;
    public UILabel Level;
    public UILabel NextLevel;
    public UISprite Icon;
    public UISprite BuildingIcon;

    public UIGrid Grid;
    /// <summary>
    /// Must be set by SetData before any refresh method runs, because every refresh method reads
    /// its data component first.
    /// </summary>
    public LittleEmpire2.GameLogic.LogicObjs.LogicObj SelBuilding;

    /// <summary>
    /// Lists the decoration's bonuses for its current level. abilities and abilityValues are read
    /// as parallel lists, so entry i of one pairs with entry i of the other. Each pair becomes one
    /// row, for example an attribute name and "+5" for a value of 5.
    /// </summary>
    void RefreshDecoUI()
    {
        SampleBuildingDataComp dataComp = (SampleBuildingDataComp)SelBuilding.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi);

        Grid.gameObject.SetActive(true);
        com.zenmera.highlordserver.proto.config.PBBuildingConf buildConf = App.CurGame.ConfigManager.GetBuildingConf(dataComp.ServerBuilding.type);
        if (buildConf != null)
        {
            // Clearing first stops rows from an earlier SetData call from piling up under the new
            // ones.
            Grid.gameObject.RemoveAllChildren();

            if (buildConf.decoDisplayConf != null)
            {
                int level = dataComp.ServerBuilding.level;
                // decoDisplayConf is indexed directly by the server level, so the config needs an
                // entry at that index.
                for (int i = 0; i < buildConf.decoDisplayConf[level].abilities.Count; ++i)
                {
                    string abl = buildConf.decoDisplayConf[level].abilities[i];
                    float ablvalue = buildConf.decoDisplayConf[level].abilityValues[i];

                    GameObject go = NGUITools.AddChild(Grid.gameObject, Item.gameObject);
                    go.SetActive(true);

                    DecoAttrItem attrItem = go.GetComponent<DecoAttrItem>();
                    attrItem.AttrNameLabel.text = App.Multilanguage.GetMutiText( App.CurGame.ConfigManager.GetAttributeConf(abl).nameId);
                    attrItem.AttrValueLabel.text = "+" + ablvalue;
                }
                // After the rows are added, the grid is asked to lay them out on its next update
                // and the scroll view is reset to its start; the scroll view is fetched from the
                // grid's direct parent.
                Grid.repositionNow = true;
                Grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
            }
        }
        else
        {
            Logger.LogWarning("Failed to find configuration of building : " + SelBuilding);
        }
    }

    //======================================
    public void RefreshCommonUI()
    {
        SampleBuildingDataComp dataComp = (SampleBuildingDataComp)SelBuilding.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi);

        com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf upgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(dataComp.ServerBuilding.type, dataComp.ServerBuilding.level);
        if (upgradeConf != null)
        {
            BuildingIcon.spriteName = upgradeConf.icon;
        }

        com.zenmera.highlordserver.proto.config.PBBuildingConf buildConf = App.CurGame.ConfigManager.GetBuildingConf(dataComp.ServerBuilding.type);
        if (buildConf != null)
        {
            TitleLabel.text = App.Multilanguage.GetMutiText(buildConf.nameId);
            DescriptionLabel.text = App.Multilanguage.GetMutiText(buildConf.summaryId);
        }
    }


    //===========================================
    private void RefreshResidenceUI()
    {
        SampleBuildingDataComp dataComp = (SampleBuildingDataComp)SelBuilding.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi);

        Grid.gameObject.SetActive(true);
        com.zenmera.highlordserver.proto.config.PBBuildingConf buildConf = App.CurGame.ConfigManager.GetBuildingConf(dataComp.ServerBuilding.type);
        if (buildConf != null)
        {
            Grid.gameObject.RemoveAllChildren();

            //加基本信息

            //add one attr: 人口
            GameObject go = NGUITools.AddChild(Grid.gameObject, Item.gameObject);
            go.SetActive(true);

            DecoAttrItem attrItem = go.GetComponent<DecoAttrItem>();
            attrItem.AttrNameLabel.text = App.Multilanguage.GetMutiText("text_539");

            int level = dataComp.ServerBuilding.level;
            attrItem.AttrValueLabel.text = "+" + buildConf.poplationConf[level].popCount;

            Grid.repositionNow = true;
            Grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        }
        else
        {
            Logger.LogWarning("Failed to find configuration of building : " + SelBuilding);
        }
    }

    //===========================================
    private void RefreshGoldUI()
    {
        GoldItem.SetActive(true);

        SampleBuildingDataComp dataComp = (SampleBuildingDataComp)SelBuilding.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi);

        com.zenmera.highlordserver.proto.config.PBBuildingConf buildConf = App.CurGame.ConfigManager.GetBuildingConf(dataComp.ServerBuilding.type);
        string str = App.Multilanguage.GetMutiText("text_733");//“{0}/h，保存{1}小时后自动转换为金币收益”

        int productionPerHour = buildConf.goldenMineConf[ dataComp.ServerBuilding.level ].productionPerHour;//每小时生产金币数量
        str = str.Replace("{0}", productionPerHour.ToString());
        GoldSpeed.text = str;


        int storage = buildConf.goldenMineConf[ dataComp.ServerBuilding.level ].storage;//金币储存量 == 可保存小时数

        long timeLeft = dataComp.ServerBuilding.timeLeft;

        str = App.Multilanguage.GetMutiText("text_734");
        str = str.Replace("{0}", SysUtil.SecToStr(timeLeft));
        str = str.Replace("{1}", storage.ToString());
        GoldTime.text = str;
    }

    //===========================================
    private void RefreshSoldierUI()
    {
        SoldierItem.SetActive(true);

        SampleBuildingDataComp dataComp = (SampleBuildingDataComp)SelBuilding.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi);
        com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf buildConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(dataComp.ServerBuilding.type, dataComp.ServerBuilding.level);
        SSpace.text = buildConf.produceSoldierCount.ToString();


        //按士兵类型展开
        DataSysSoldierRecruitment datasys = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
        // Indexing by the building's server id throws if the recruitment system has no entry for
        // this building.
        SoldierRecruitmentUnit soldierInfo = datasys.Units[SelBuilding.ServerID];

        // Clears icons from an earlier call before adding the current production list.
        GameObjectExtension.RemoveAllChildren(IconGrid);

        foreach (SoldierProduceInfo info in soldierInfo.ProduceList)
        {
            GameObject go = NGUITools.AddChild(IconGrid, IconItem);
            go.SetActive(true);

            SoldierIconItem iconItem = go.GetComponent<SoldierIconItem>();
            iconItem.SName.text = info.Name;
            // WarriorLevel is displayed one higher, so a stored 0 reads "Lv.1".
            iconItem.SLevel.text = "Lv." + (info.WarriorLevel+1);
            iconItem.SCount.text = info.RemainCount.ToString();

            // The warrior config is looked up with a fixed second argument of 0, so the icon does
            // not change with the entry's WarriorLevel.
            com.zenmera.highlordserver.proto.config.PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(info.WarriorId, 0);
            iconItem.SIcon.spriteName = warriorConf.icon;
        }

        IconGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    //===========================================
    private void RefreshIdleUI()
    {
        Idle.SetActive(true);
    }

    //===========================================
    private void RefreshSoldierUpgradeUI()
    {
        SoldierUpgradeItem.SetActive(true);

        SampleBuildingDataComp dataComp = (SampleBuildingDataComp)SelBuilding.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi);
        DataSysWarrior datasys = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
        int model = dataComp.ServerBuilding.productions[0].production;
        Level.text = "Lv." + (datasys.GetSoldierProductLevel(model)+1);
        NextLevel.text = "Lv." + (datasys.GetSoldierProductLevel(model) + 2);

        com.zenmera.highlordserver.proto.config.PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(model, 0);
        Icon.spriteName = warriorConf.icon;

        Name.text = App.Multilanguage.GetMutiText(warriorConf.nameId);
    }

    //==================================================
    public void SetData(LittleEmpire2.GameLogic.LogicObjs.LogicObj info)
    {
        SelBuilding = info;//保存信息
        RefreshCommonUI();

        Grid.gameObject.SetActive(false);
        Idle.SetActive(false);
        GoldItem.SetActive(false);
        SoldierItem.SetActive(false);
        SoldierUpgradeItem.SetActive(false);

        SampleBuildingDataComp dataComp = (SampleBuildingDataComp)SelBuilding.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi);

        // The deco check runs first, so a type that IsDecoBuilding accepts never reaches the type
        // comparisons below it.
        if (GlobalTypeExtension.IsDecoBuilding((GlobalType)dataComp.ServerBuilding.type ))
        {
            RefreshDecoUI();
        }
        else if (dataComp.ServerBuilding.type == (int)GlobalType.Goldmine)//神坛建筑
        {
            // Gold mines and houses show their details only when status is 0; any other status
            // leaves their sections hidden.
            if (dataComp.ServerBuilding.status == 0)
            {
                RefreshGoldUI();
            }
        }
        else if (dataComp.ServerBuilding.type == (int)GlobalType.BuildingHouse)//住宅
        {
            if (dataComp.ServerBuilding.status == 0)
            {
                RefreshResidenceUI();
            }
        }
        else if (dataComp.ServerBuilding.type == (int)GlobalType.Barracks || dataComp.ServerBuilding.type == (int)GlobalType.ElfTreeHouse)//士兵训练营
        {
            // Barracks and tree houses show the idle panel when idle and the training list while
            // in the UPGRADING status; any other status shows nothing extra.
            if (dataComp.ServerBuilding.status == (int)BuildingState.BUILDING_STATUS_IDLE)
            {
                RefreshIdleUI();
            }
            else if (dataComp.ServerBuilding.status == (int)BuildingState.BUILDING_STATUS_UPGRADING)
            {
                RefreshSoldierUI();
            }
        }
        else if (dataComp.ServerBuilding.type == (int)GlobalType.TrainingInstitute || dataComp.ServerBuilding.type == (int)GlobalType.Knowledgetrees)//锻冶铺
        {
            // Training institutes and knowledge trees follow the same status split, but the
            // UPGRADING status shows the soldier-upgrade section instead.
            if (dataComp.ServerBuilding.status == (int)BuildingState.BUILDING_STATUS_IDLE)
            {
                RefreshIdleUI();
            }
            else if (dataComp.ServerBuilding.status == (int)BuildingState.BUILDING_STATUS_UPGRADING)
            {
                RefreshSoldierUpgradeUI();
            }
        }
    }
}
