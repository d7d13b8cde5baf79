/// <summary>
/// Shows a list of rewards in a grid. SetData copies the given list and calls RefreshUI, which
/// clones one ChestRewardItem per reward. It then resizes the background and shifts the content and
/// item group by the row and item counts. SetTitle picks the heading from the type held by the
/// RECEIVE_REWARD_FRAME frame.
/// </summary>
public class ReceiveRewardFrameWrapper : UnityEngine.MonoBehaviour {
	public UILabel LabelTitle;
	public UIGrid Grid;
	public ChestRewardItem RewardItem;
	
	public UISprite BgSprite;
    public UnityEngine.GameObject PanelContent;

    public UnityEngine.Transform ItemGroupTrans;
    /// <summary>
    /// X position of the item group as set in the scene. Awake reads it so each refresh centres
    /// from the same origin rather than adding to the last shift.
    /// </summary>
    private float itemGroupTransX = -1;

	private System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> m_Rewards = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();

	/// <summary>
	/// Unity's awake method  .
	/// </summary>
    void Awake()
    {
        itemGroupTransX = ItemGroupTrans.transform.localPosition.x;
    }

	// Use this for initialization
	private void Start () {
	}
	
	// Update is called once per frame
	private void Update () {
	}
	
	void RefreshUI () 
	{
		LittleEmpire2.UnityEx.GameObjectExtension.RemoveAllChildren(Grid.gameObject); 

		for (int index = 0; index < m_Rewards.Count; index ++)
		{
			UnityEngine.GameObject chestRewardItemObj = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(RewardItem.gameObject);
			chestRewardItemObj.SetActive(true);
			chestRewardItemObj.transform.parent = Grid.transform;			
			LittleEmpire2.UnityEx.TransformExtension.ResetLocalTRS(chestRewardItemObj.transform);
			
			ChestRewardItem chestItem = chestRewardItemObj.GetComponent<ChestRewardItem>();
			chestItem.SetData(m_Rewards[index]);		
		}
        
		
        Grid.repositionNow = true;
        // Counts the rows after the first. With maxPerLine 5, seven rewards give (7 - 1) / 5 = 1,
        // which raises the content by half a cell and grows the background by a full cell.
        int curRowNum = ( m_Rewards.Count - 1 ) / Grid.maxPerLine;
		
		PanelContent.transform.localPosition = new UnityEngine.Vector3(PanelContent.transform.localPosition.x, curRowNum * Grid.cellHeight * 0.5f, PanelContent.transform.localPosition.z);
		BgSprite.height = 200 + (int)(Grid.cellHeight * curRowNum);
        BgSprite.MarkAsChanged();

        // A part-filled single row is centred by moving it right half a cell per empty slot. Three
        // rewards with maxPerLine 5 and cellWidth 100 move it by 100.
        if (this.m_Rewards.Count >= Grid.maxPerLine)
        {
            this.ItemGroupTrans.transform.localPosition = new UnityEngine.Vector3(this.itemGroupTransX, this.ItemGroupTrans.transform.localPosition.y, this.ItemGroupTrans.transform.localPosition.z);
        }
        else
        {
            this.ItemGroupTrans.transform.localPosition = new UnityEngine.Vector3(this.itemGroupTransX + (Grid.maxPerLine - this.m_Rewards.Count) * Grid.cellWidth * 0.5f,
                this.ItemGroupTrans.transform.localPosition.y, this.ItemGroupTrans.transform.localPosition.z);
        }
	}
	
	public void SetTitle () {
		LittleEmpire2.GameLogic.UI.LogicFrame.ReceiveRewardFrame receiveRewardFrame = LittleEmpire2.App.CurGame.GUIFrameMgr.GetFrame(LittleEmpire2.GameLogic.UI.GUIFrameID.RECEIVE_REWARD_FRAME) as LittleEmpire2.GameLogic.UI.LogicFrame.ReceiveRewardFrame;
		switch (receiveRewardFrame.type) {
            // Types 2 and 3 have their own titles, and any other value uses the default.
            case 2: LabelTitle.text = LittleEmpire2.App.Multilanguage.GetMutiText("text_751");
                break;
            case 3: LabelTitle.text = LittleEmpire2.App.Multilanguage.GetMutiText("text_1025");
                break;
            default: LabelTitle.text = LittleEmpire2.App.Multilanguage.GetMutiText("text_570");
                break;
        }
	}
	
	public void SetData (System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards)
	{
		m_Rewards.Clear ();
		// A null list is treated as no rewards.
		if (rewards != null) {
			m_Rewards.AddRange (rewards);
		}
		RefreshUI ();	
	}
}
