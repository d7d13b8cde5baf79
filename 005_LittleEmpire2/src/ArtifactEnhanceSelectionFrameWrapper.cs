using System.Collections;
using System.Linq;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.DataSystem.Extension;

/// <summary>
/// The enhance picker's lists: the player's artifacts and equips that no hero wears, two a row, each
/// checked while the selection container on this root holds it; the container's blocked ids (the
/// artifact being enhanced) are left out.
/// </summary>
public class ArtifactEnhanceSelectionFrameWrapper : MonoBehaviour {
	public InfiniteListPopulator ArtifactList;
	public InfiniteListPopulator EquipList;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The enhance screen fills the container (selection and blocked ids) before the frame shows.
	/// </summary>
	void RefreshUI () {
		var container = GetComponent<EnhanceInputSelectionContainter>();
		var user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		var artifacts = user.MainUser.artifacts.Where(a => a.heroId == 0 && !container.consumeEquipList.Contains(a.id))
			.Select(a => ArtifactListItem.ArtifactListItemData.Make(a, container.IsArtifactSelected(a))).ToArray();
		var equips = user.MainUser.equips.Where(e => e.heroId == 0)
			.Select(e => ArtifactListEquipItem.ArtifactListEquipItemData.Make(e, container.IsEquipSelected(e))).ToArray();
		ArtifactList.InitTableView(Rows(artifacts), 0);
		EquipList.InitTableView(Rows(equips), 0);
	}

	// Two a row; an odd last row's second place is empty.
	static ArrayList Rows<T>(T[] items) where T : class {
		ArrayList rows = new ArrayList();
		for (int i = 0; i < items.Length; i += 2) {
			rows.Add(new T[] { items[i], i + 1 < items.Length ? items[i + 1] : null });
		}
		return rows;
	}
}
