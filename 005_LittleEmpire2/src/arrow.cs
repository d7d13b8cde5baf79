using UnityEngine;
using System;

public class arrow : MonoBehaviour {
    float dir = 1;
	// Use this for initialization
	void Start () {
        // A random 1 to 3 s first delay keeps several arrows from bobbing in step; afterwards
        // direction flips every second.
        InvokeRepeating("ChangeSpeed", UnityEngine.Random.Range(1f, 3f), 1f);
	}
	
	// Update is called once per frame
	void Update () {
        
        // Moves one unit per second along local up, so each swing covers about one unit.
        transform.Translate(Vector3.up * dir * Time.deltaTime);
	}


    void ChangeSpeed()
    {
        dir = -dir;
    }
}
