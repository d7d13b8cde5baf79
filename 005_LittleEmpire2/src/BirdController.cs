using UnityEngine;

public class BirdController : MonoBehaviour {
	public GameObject[] birds;
	public float liftTime = 3;
	// Use this for initialization
	void Start () {
		if(birds!=null){
			foreach(GameObject bird in birds){
				// Random start times keep the birds from flapping in step.
				bird.animation["Take 001"].normalizedTime = Random.Range(0f,1f);
				bird.animation.Play("Take 001");
				bird.animation.wrapMode = WrapMode.Loop;
			}
		}

	}

	// Update is called once per frame
	void Update () {
		liftTime-=Time.deltaTime;
		if(liftTime<0){
			// The flock removes itself once liftTime seconds have passed.
			DestroyObject(gameObject);
		}
	}
}
