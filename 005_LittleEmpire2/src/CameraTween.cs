/*
 * Loops this object along the iTween path named myPath every ten seconds, facing a point 0.05
 * further on.
 */
using UnityEngine;

public class CameraTween : MonoBehaviour 
{
	public float percentage = 0.0f;
	public Vector3[] myPath;
	
    private void Start() 
    {
		myPath = iTweenPath.GetPath("myPath");
		iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", 10, "easetype", iTween.EaseType.linear, "onupdate", "SlidePercentage", "looptype", iTween.LoopType.loop));
    }
	
	private void LateUpdate()
	{
		iTween.PutOnPath(gameObject, myPath, percentage);
		if(percentage>0.95)
		{
			// Past 0.95 the look-ahead wraps to the path start: at 0.97 it looks at 0.02.
			transform.LookAt(iTween.PointOnPath(myPath, percentage+0.05f-1));
		}
		else
		{
			transform.LookAt(iTween.PointOnPath(myPath, percentage+0.05f));
		}
		
	}
 
    private void SlidePercentage(float val)
    {
		percentage = val;	
    }
}
