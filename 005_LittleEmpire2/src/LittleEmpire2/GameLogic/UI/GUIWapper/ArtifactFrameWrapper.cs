using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI.GUIWapper;
using LittleEmpire2.UnityEx;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
	/// <summary>
	/// Empty component.
	/// </summary>
	public class ArtifactFrameWrapper : MonoBehaviour {

	}
}
