/*
 * Raises Btn into place each time the component is enabled. OnEnable drops it 100 units below
 * where it stood. After a random wait of 0 to 0.5 seconds on the game clock, Update moves it up
 * 200 units per second, about half a second in all, and then pins it at the recorded spot.
 * OnDisable puts it back there, so a button hidden mid-rise keeps its layout position.
 */
using LittleEmpire2;
using System;
using UnityEngine;

public class BtnAnim : MonoBehaviour
{
    public GameObject Btn;
    private Vector3 OLocalPos;
    private Vector3 PlayStartLocalPos;
    private float progress;
    private float startTime;

    private void Start()
    {
    }

    private void OnEnable()
    {
        this.startTime = UnityEngine.Random.Range((float) 0f, (float) 0.5f);
        this.progress = 0f;
        this.PlayStartLocalPos = this.Btn.transform.localPosition;
        this.OLocalPos = this.PlayStartLocalPos;
        this.OLocalPos.y -= 100f;
        this.Btn.transform.localPosition = this.OLocalPos;
    }

    private void OnDisable()
    {
        this.Btn.transform.localPosition = this.PlayStartLocalPos;
    }

    private void Update()
    {
        this.progress += App.GameClock.DeltaTime;
        if (this.progress >= this.startTime)
        {
            if (this.OLocalPos.y > this.PlayStartLocalPos.y)
            {
                this.Btn.transform.localPosition = this.PlayStartLocalPos;
            }
            else
            {
                this.OLocalPos.y += App.GameClock.DeltaTime * 200f;
                this.Btn.transform.localPosition = this.OLocalPos;
            }
        }
    }
}
