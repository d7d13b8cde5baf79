/*
 * Shows one artifact used as a material: its icon, name and description from its gid, an optional
 * count of matching artifacts the player owns, and a grid of the artifacts it is made from.
 * SetData redraws at once, so SetShowQuantity must be called before it to take effect.
 */
using UnityEngine;
using System.Linq;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.UnityEx;

public class ArtifactMaterialInfoFrameWrapper : MonoBehaviour
{
    public ItemIcon Icon;
    public ItemBackground IconBg;
    public ItemFrame IconFrame;
    public UILabel NameLabel;
    public UILabel CountLabel;
    public UILabel DescriptionLabel;
    public ArtifactIconNameItem Item;
    public UIGrid Grid;

    private PBViewHeroArtifact _artifact;
    private bool _showQuantity;

    public void SetShowQuantity(bool showQuantity)
    {
        _showQuantity = showQuantity;
    }

    public void SetData(PBViewHeroArtifact artifact)
    {
        _artifact = artifact;
        RefreshUI();
    }

    private void RefreshUI()
    {
        var itemType = (GlobalType) _artifact.gid;
        Icon.SetIconType(itemType);
        IconBg.SetItemType(itemType);
        IconFrame.SetItemType(itemType);
        NameLabel.text = itemType.GetName();
        DescriptionLabel.text = App.Multilanguage.GetMutiText(_artifact.GetConfInfo());

        if (_showQuantity)
        {
            CountLabel.gameObject.SetActive(true);
            var user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            // Counts every owned artifact with the same gid, whether worn or not. For example,
            // three copies put 3 into the localized format.
            CountLabel.text = string.Format(App.Multilanguage.GetMutiText("text_191"), user.MainUser.artifacts.Count(artifact => artifact.gid == _artifact.gid));
        }
        else
        {
            CountLabel.gameObject.SetActive(false);
        }

        // Clears the grid and then adds one icon item per makeup id, in list order, so a repeated
        // id appears twice.
        GameObjectExtension.RemoveAllChildren(Grid.gameObject);
        var makeupIdList = _artifact.GetConfMakeUpArtifacts();
        for (int i = 0; i < makeupIdList.Count; i++)
        {
            var makeupId  = makeupIdList[i];
            var itemobj = NGUITools.AddChild(Grid.gameObject, this.Item.gameObject);
            itemobj.SetActive(true);
            var item = itemobj.GetComponent<ArtifactIconNameItem>();
            item.SetArtifactType((GlobalType)makeupId);
        }
    }
}
