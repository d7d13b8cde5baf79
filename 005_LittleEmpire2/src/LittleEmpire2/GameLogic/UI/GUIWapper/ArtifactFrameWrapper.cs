using UnityEngine;
using System.Collections;
using System.Linq;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI.GUIWapper;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.UnityEx;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
	/// <summary>
	/// The artifact screens' list: the player's artifacts of the kinds Types names (PBHeroArtifactType),
	/// one ArtifactListItem a row, in the order the player's data holds them. It fills as the screen
	/// shows and again while shown as the player's artifacts change.
	/// </summary>
	public class ArtifactFrameWrapper : MonoBehaviour {
		public InfiniteListPopulator InfListPopulator;
		public int[] Types;

		private DataSysUser _user;

		void OnEnable()
		{
			_user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
			_user.ArtifactChange += OnDataChange;
			// After the list's own OnEnable has found its grid.
			Invoke("RefreshUI", 0f);
		}

		void OnDisable()
		{
			_user.ArtifactChange -= OnDataChange;
		}

		void OnDataChange(DataSysUser user)
		{
			RefreshUI();
		}

		public void RefreshUI()
		{
			var rows = _user.MainUser.artifacts.Where(a => Types.Contains(a.GetConfType()))
				.Select(a => ArtifactListItem.ArtifactListItemData.Make(a, false));
			InfListPopulator.InitTableView(new ArrayList(rows.ToList()), 0);
		}
	}
}
