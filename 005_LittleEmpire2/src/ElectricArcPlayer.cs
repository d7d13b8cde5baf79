/*
 * Draws a two-point arc from this object's position to a target for finishTime seconds after
 * LaunchElectricArc, while jittering the arc's texture. A delayed CloseArc collapses both points
 * and disables the renderer.
 */
using UnityEngine;
using Assets.Scripts.Base.ResMgr;

public class ElectricArcPlayer : MonoBehaviour,PersistentScript {
    public LineRenderer electricArc;
    float reTexTimer;
    public float reTexTime=0.1f;
    public float finishTime=2f;
    Vector3 targetPos=Vector3.zero;
    bool isLaunched;
	
    void Awake()
    {
        if (null == electricArc)
        {
            electricArc = base.GetComponent<LineRenderer>();
        }
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (null != electricArc && electricArc.enabled)
        {
            if (isLaunched)
            {
                // Both ends are reset every frame while the arc is launched, so the arc follows
                // this object as it moves.
                electricArc.SetPosition(0, electricArc.transform.position);
                electricArc.SetPosition(1, targetPos);
            }
            
            if (reTexTimer > reTexTime)
            {
                reTexTimer=0;
                electricArc.sharedMaterial.mainTextureOffset = new Vector2(UnityEngine.Random.value, electricArc.sharedMaterial.mainTextureOffset.y);
            }
            else
            {
                reTexTimer+=Time.deltaTime;
            }
        }
	}

    public void LaunchElectricArc(Vector3 a)
    {
        isLaunched = true;
        base.Invoke("CloseArc",finishTime);
        this.targetPos = a;
        electricArc.enabled = true;
    }

    void CloseArc()
    {
        electricArc.SetPosition(0,Vector3.zero);
        electricArc.SetPosition(1,Vector3.zero);
        electricArc.enabled = false;
        isLaunched = false;
    }
}
