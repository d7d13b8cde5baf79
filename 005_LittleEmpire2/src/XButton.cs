using UnityEngine;

public class XButton : MonoBehaviour {
	public Animation buttonAnimation;
	// Use this for initialization
	void Start () {
		// The idle clip loops at triple speed once the show clip has finished.
		buttonAnimation["XButtonIdle"].wrapMode = WrapMode.Loop;
		buttonAnimation["XButtonIdle"].speed = 3;
	}
	
	// Update is called once per frame
	void Update () {
		// Whenever nothing is playing, such as after the show clip ends, it blends into the
		// looping idle.
		if (buttonAnimation.isPlaying == false)
		{
			buttonAnimation.CrossFade("XButtonIdle");
		}
	}
	
	void OnEnable()
	{
		// Replays the show clip every time the button is re-enabled.
		buttonAnimation.Play("XButtonShow");
	}
	
	void OnDisable()
	{
	}


}
