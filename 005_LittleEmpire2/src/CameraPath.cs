/*
 * Drives the main camera along one iTween path and a look target along another at a shared
 * percentage, aiming the camera at the look path each frame. Update advances the percentage by
 * moveSpeed per second and either wraps or stops at the end; SlideTo can tween it instead.
 * InitCamera fills both paths from a named scene holder chosen by board height.
 */
using UnityEngine;

public class CameraPath : MonoBehaviour 
{
	private GameObject mainCamera;
	public Transform[] movePath;
	public Transform[] lookPath;
    
	public GameObject lookTarget;
	public float moveSpeed;
	public bool loop = false;
	
	public float percentage = 0.0f;
	
    // Use this for initialization
    void Start() 
    {	
		mainCamera = Camera.main.gameObject;
    }
	
	// Update is called once per frame
	void Update()
	{		
		// Both paths need at least one point before anything moves.
		if(movePath.Length==0 || lookPath.Length==0)
		{
			return;
		}
		iTween.PutOnPath(Camera.main.gameObject, movePath, percentage);
		iTween.PutOnPath(lookTarget, lookPath, percentage);
		 
		
		mainCamera.transform.LookAt(iTween.PointOnPath(lookPath, percentage));
 
		// With moveSpeed 0.1 a full traversal takes ten seconds.
		percentage += moveSpeed*Time.deltaTime;
		if(percentage>1)
		{
			// Looping restarts at 0; otherwise the camera stays at the path end.
			percentage = loop==true?0.0f:1.0f;
		}
	}
	
	private void SlideTo(float val)
    {
        // Stopping this object's tweens first keeps an earlier slide from running alongside the
        // new one.
        iTween.Stop(gameObject);
        iTween.ValueTo(gameObject, iTween.Hash("from", percentage, "to", val, "time", 1, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "SlidePercentage"));
    }
 
    private void SlidePercentage(float val)
    {
		percentage = val;	
    }
	
	 void OnDrawGizmos()
    {
        iTween.DrawPath(movePath, Color.magenta);
        iTween.DrawPath(lookPath, Color.cyan);

        Gizmos.color = Color.black;
        Gizmos.DrawLine(Camera.main.transform.position, lookTarget.transform.position);
    }
	
	void InitCamera(int maxY)
	{
		GameObject targetHolder;
		GameObject positionHolder;
		if(maxY==5)
		{
			targetHolder = GameObject.Find("LookTarget5x6");
			positionHolder = GameObject.Find("MoveTarget5x6");
		}
		else
		{
			targetHolder = GameObject.Find("LookTarget7x8");
			positionHolder = GameObject.Find("MoveTarget7x8");	
		}
		
		
		// The holder itself is included in this result and kept only if its name contains Point;
		// points keep hierarchy order.
		Transform[] targetPoints = targetHolder.GetComponentsInChildren<Transform>();
		Transform[] positionPoints = positionHolder.GetComponentsInChildren<Transform>();
		
		System.Collections.Generic.List<Transform> realTargetPoints = new System.Collections.Generic.List<Transform>();
		System.Collections.Generic.List<Transform> realPositionPoints = new System.Collections.Generic.List<Transform>();
		
		foreach(Transform t in targetPoints)
		{
			if(t.name.Contains("Point"))
			{
				realTargetPoints.Add(t);
			}
		} 
		lookPath = realTargetPoints.ToArray();
		foreach(Transform t in positionPoints)
		{
			if(t.name.Contains("Point"))
			{
				realPositionPoints.Add(t);
			}
		} 
		movePath = realPositionPoints.ToArray();
	}
	
}
