/*
 * Forwards its click to the enhance frame wrapper singleton, passing itself.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;

public class ArtifactEnhanceSelectedItem : MonoBehaviour {
	void OnClick ()
	{
		ArtifactEnhanceFrameWrapper.Instance.OnSelectedItemClick(this);
    }
}
