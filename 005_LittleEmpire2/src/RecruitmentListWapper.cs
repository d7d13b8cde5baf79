/// <summary>
/// Keeps one cloned row under Grid for each soldier production entry, keyed in Objs by the entry
/// object. AddRecruitmentItem creates, refreshes or removes a row. RepositionNow asks the grid and
/// its parent scroll view to lay out again.
/// </summary>
public class RecruitmentListWapper : UnityEngine.MonoBehaviour {
	
	public UnityEngine.GameObject Grid;
	public UnityEngine.GameObject RecruitmentItemObj;
	
	public System.Collections.Generic.Dictionary <LittleEmpire2.GameLogic.DataSystem.SoldierProduceInfo, UnityEngine.GameObject> Objs = new System.Collections.Generic.Dictionary<LittleEmpire2.GameLogic.DataSystem.SoldierProduceInfo, UnityEngine.GameObject> ();
	// Use this for initialization
	private void Start () {
		
	}
	
	// Update is called once per frame
	private void Update () {
	
	}
	
	private void RecruitmentItemClear()
	{
		if (Objs.Count == 0) {
			return;
		}
		
		foreach (UnityEngine.GameObject obj in Objs.Values) {
			UnityEngine.Object.Destroy(obj);	
		}		

		Objs.Clear();
	}
	
	
	private void AddRecruitmentItem(LittleEmpire2.GameLogic.DataSystem.SoldierProduceInfo soldierProInfo)
	{
		UnityEngine.GameObject itemObj;
		// An entry not yet in Objs gets a new row even if its RemainCount is 0. With
		// RequireReceiver, Unity logs an error if nothing handles InitRecruitmentItem.
		if (!Objs.ContainsKey (soldierProInfo)) {
			itemObj = UnityEngine.Object.Instantiate(RecruitmentItemObj) as UnityEngine.GameObject;
			itemObj.SetActive (true);		
			itemObj.transform.parent = Grid.transform;
	        itemObj.transform.localPosition = UnityEngine.Vector3.zero;
			itemObj.transform.localScale = UnityEngine.Vector3.one;
			
			itemObj.SendMessage ("InitRecruitmentItem", soldierProInfo, UnityEngine.SendMessageOptions.RequireReceiver);
			Objs.Add (soldierProInfo, itemObj);
		} else {
			itemObj = Objs[soldierProInfo];
			// A known entry with nothing left is removed and its row destroyed. Otherwise its row
			// is refilled.
			if (soldierProInfo.RemainCount == 0) {
				Objs.Remove (soldierProInfo);
				UnityEngine.Object.Destroy(itemObj);
			} else {
				itemObj.SendMessage ("InitRecruitmentItem", soldierProInfo, UnityEngine.SendMessageOptions.RequireReceiver);
			}
		}
	}
	
	
	private void RepositionNow () 
	{
		UIGrid grid = Grid.GetComponent<UIGrid>();
		grid.repositionNow = true;

		// Needs the grid's parent to carry the UIScrollView.
		UIScrollView scrollview = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
		scrollview.ResetPosition();
	}
}
