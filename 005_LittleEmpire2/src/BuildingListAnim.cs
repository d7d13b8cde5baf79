/*
 * Raises Frm into place with no delay. Enabling drops it 100 units, and Update climbs 200 units
 * per game-clock second, about 0.5 s. Once it passes the recorded spot it is pinned there, and
 * disabling restores that spot.
 */
using LittleEmpire2;
using UnityEngine;

public class BuildingListAnim : MonoBehaviour
{
    public GameObject Frm;
    private Vector3 OLocalPos;
    private Vector3 PlayStartLocalPos;

    private void Start()
    {
    }

    private void OnEnable()
    {
        this.PlayStartLocalPos = this.Frm.transform.localPosition;
        this.OLocalPos = this.PlayStartLocalPos;
        this.OLocalPos.y -= 100f;
        this.Frm.transform.localPosition = this.OLocalPos;
    }

    private void OnDisable()
    {
        this.Frm.transform.localPosition = this.PlayStartLocalPos;
    }

    private void Update()
    {
        if (this.OLocalPos.y > this.PlayStartLocalPos.y)
        {
            this.Frm.transform.localPosition = this.PlayStartLocalPos;
        }
        else
        {
            this.OLocalPos.y += App.GameClock.DeltaTime * 200f;
            this.Frm.transform.localPosition = this.OLocalPos;
        }
    }
}
