using UnityEngine;

public class sun : MonoBehaviour {
    Vector3 point;
    public int speed = 11;
    
	// Use this for initialization
	void Start () {
        // Orbit centre; its y of -67 matches the skybox threshold between day and nightfall.
        point = new Vector3(27, -67, -7.2f);
	}
	
	// Update is called once per frame
	void Update () {
        transform.RotateAround(point, new Vector3(1, 0, 0), Time.deltaTime * speed);

        // The sun always faces the orbit centre, so its light points inward.
        transform.LookAt(point);
	}

    /// <summary>
    /// Target of a message call to change orbit speed in degrees per second.
    /// </summary>
    void ChangeSpeed(int speedValue)
    {
        speed = speedValue;
    }

   
}
