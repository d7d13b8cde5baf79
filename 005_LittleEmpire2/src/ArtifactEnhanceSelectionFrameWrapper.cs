using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.DataSystem.Extension;

/// <summary>
/// Holds no fields or logic; Start and Update are empty, so attaching it changes nothing.
/// </summary>
public class ArtifactEnhanceSelectionFrameWrapper : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
