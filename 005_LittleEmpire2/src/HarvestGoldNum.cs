/*
 * Animates a floating gold-amount label: over 1.5 seconds of game-clock time it grows, rises and
 * fades out, then stays hidden until the Invoke scheduled in Start destroys it three seconds
 * later.
 */
using UnityEngine;

public class HarvestGoldNum : MonoBehaviour {

    public UILabel GoldNum;
    public float DelayTime;
    private Vector3 OldScale;
    private Vector3 DefaultPosition;
	
	// Use this for initialization
	void Start ()
    {
        this.DelayTime = 1.5f;
        Invoke("DeleteMyself", 3);
        this.OldScale = this.gameObject.transform.localScale;
        this.DefaultPosition = this.gameObject.transform.localPosition;
	}
    void DeleteMyself()
    {
        Destroy(this.gameObject);
    }

    // Update is called once per frame
	void Update ()
    {
        this.DelayTime -= LittleEmpire2.App.GameClock.DeltaTime;
        if (this.DelayTime > 0)
        {
            // Scale runs from 1 at DelayTime 1.5 toward 2 near 0, so with the extra 1.5 factor the
            // label grows from 1.5x to 3x its starting scale.
            float Scale=1+(1.5f -this.DelayTime)/1.5f;
            this.gameObject.transform.localScale = this.OldScale*Scale*1.5f;
            
            this.gameObject.transform.localPosition=new Vector3(this.DefaultPosition.x,this.DefaultPosition.y+2*(1.5f-this.DelayTime),this.DefaultPosition.z);
            GoldNum.alpha = this.DelayTime / 1.5f;
        }
	}
}
