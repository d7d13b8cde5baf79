using UnityEngine;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// 配置集合框
/// </summary>
public class AtlasFrame : MonoBehaviour 
{
	public UIAtlas AtlasUICommon;
	public UIAtlas AtlasHead;
	public UIAtlas AtlasItem;
	public UIAtlas AtlasArtifact;
	public UIAtlas AtlasSkill;

	// Use this for initialization
	void Awake () 
	{
		UIUtils.SetAtlas(AtlasUICommon, AtlasHead, AtlasItem, AtlasArtifact, AtlasSkill);
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
