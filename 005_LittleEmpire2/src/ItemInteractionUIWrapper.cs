/*
 * Fills a reward-detail panel from a PBViewReward. UIUtils.SetIconFrame sets the icon, frame,
 * name, description and fragment markers. After that, the count label gets text only for item
 * types. The static ItemInteractionUIFrame.m_Indicator flag is read and then cleared, so it
 * decides whether the count label shows for one call only. The panel is redrawn twice: once at
 * once, and once more 0.1 s later through SetPanelDirty.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;

public class ItemInteractionUIWrapper : MonoBehaviour
{
    public UILabel LabelName;
    public UILabel LabelDescription;
    public UILabel LabelNum;

    public UISprite SpriteIcon;
    public UISprite SpriteIconFrame;
    public UISprite SpriteIconFrameBg;
	public UIAtlas SkillAtlas;

    public GameObject ArtifactOutLine;
    public GameObject ArtifactFragment;
    public GameObject SoulFragment;

    public GameObject UIButtonClose;

    public void InitUI(PBViewReward pbViewReward)
    {
        this.SpriteIcon.spriteName = "test";
        // Reading the flag and then resetting it to false means a caller has to set it again
        // before each InitUI that should show the count.
        this.LabelNum.gameObject.SetActive(LittleEmpire2.GameLogic.UI.ItemInteractionUIFrame.m_Indicator);
        LittleEmpire2.GameLogic.UI.ItemInteractionUIFrame.m_Indicator = false;
        DataSysItem dataSysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        UIUtils.SetIconFrame(pbViewReward, this.SpriteIconFrame, this.SpriteIconFrameBg, this.SpriteIcon, this.LabelName, null, this.LabelDescription, this.ArtifactOutLine, this.ArtifactFragment, this.SoulFragment);
        // Only item types show a number: the owned count from DataSysItem, inserted into a
        // localized format. Artifact fragments and every other type leave the label empty.
        if (((GlobalType)pbViewReward.type).IsItem())
        {
            this.LabelNum.text = string.Format(App.Multilanguage.GetMutiText("text_191"), dataSysItem.GetItemCount(pbViewReward.type));
        }
        else if (((GlobalType)pbViewReward.type).IsArtifactFragment())
        {
            this.LabelNum.text = string.Empty;
        }
        else
        {
            this.LabelNum.text = string.Empty;
        }
        
        if(((GlobalType)pbViewReward.type).IsCursadeBuff())
        {
            this.SpriteIcon.atlas = this.SkillAtlas;
        }
        // The sprite is disabled and re-enabled after its atlas may have been swapped to
        // SkillAtlas for crusade-buff types.
        this.SpriteIcon.enabled = false;
        this.SpriteIcon.enabled = true;

        this.GetComponent<UIPanel>().SetDirty();
        // The string must match the SetPanelDirty method name, or Invoke finds nothing to call.
        this.Invoke("SetPanelDirty", 0.1f);
    }

    private void SetPanelDirty()
    {
        this.SpriteIcon.gameObject.SetActive(false);
        this.SpriteIcon.gameObject.SetActive(true);

        this.GetComponent<UIPanel>().SetDirty();
    }

    private void Start ()
    {

	}
	private void Update ()
    {
	
	}
}
