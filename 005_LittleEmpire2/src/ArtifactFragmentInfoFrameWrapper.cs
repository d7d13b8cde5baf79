/*
 * Shows one artifact fragment's icon, name and description in one of two modes, chosen by
 * ArtifactFragmentInfoFrame.ins. When that frame holds a fragment view, the view's gid and count
 * are shown and the confirm button is hidden. Otherwise the frame's type is used as the id, no
 * count is shown, and confirming hands the id to LootListFrame before closing.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;

public class ArtifactFragmentInfoFrameWrapper : MonoBehaviour {

	public UILabel Name;
	public UILabel Desc;
	public UILabel Num;
	public GameObject ConfirmButton;
	public GameObject NumDescObject;
	public GameObject IconItem;
	private int _fragmentID;
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	private void CommonDialogSure()
	{
        
		// Only confirm mode (no fragment view) reaches LootListFrame; the frame closes in both
		// modes.
		if (ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment==null)
		{
		    LootListFrame.m_Instance.HandleFragmentClick(_fragmentID);
		}
        
		App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ARTIFACT_FRAGMENT_INFO_FRAME);
	}

	private void CloseUI()
	{
		App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ARTIFACT_FRAGMENT_INFO_FRAME);
	}
	
	public void RefreshUI()
	{
		if(ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment != null)
		{
			_fragmentID = ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment.gid;
			Num.text = ArtifactFragmentInfoFrame.ins.m_pbViewArtifactFragment.count.ToString();
			ConfirmButton.SetActive( false );
			NumDescObject.SetActive( true );
		}
		else
		{
			_fragmentID = ArtifactFragmentInfoFrame.ins.type;
			Num.text = string.Empty;
			ConfirmButton.SetActive( true );
			NumDescObject.SetActive( false );
		}
        
		// Icon, name and description all read the _fragmentID set above, so both branches must set
		// it first.
		IconItem.GetComponent<LotteryItem>().RefreshItemByGid( _fragmentID, 0, 0 );
        
		PBArtifactFragmentConf conf = App.CurGame.ConfigManager.GetArtifactFragmentConf( _fragmentID );
        
		Name.text = App.Multilanguage.GetMutiText( conf.nameId );
        Desc.text = App.Multilanguage.GetMutiText( conf.desc );
	}
}
