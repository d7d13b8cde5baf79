using UnityEngine;

/// <summary>
/// 给UI物体赋予自转的功能
/// </summary>
public class UIRotater : MonoBehaviour {
	public Vector3 Axis = Vector3.forward;
	public float Speed = 100;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scaled by frame time, so Speed is degrees per second about Axis in local space.
		transform.Rotate( Axis, Speed * Time.deltaTime, Space.Self);
	}
}
