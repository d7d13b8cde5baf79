using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;

[AddComponentMenu("NGUI/成长树动画ScalOnEnable")]
public class TweenScaleOnEnable : MonoBehaviour
{
    /// <summary>
    /// Both axes are read from the TweenScale's xcurve; the component itself is only used for that
    /// curve.
    /// </summary>
    TweenScale ts;
    float time = 0.2f;
    float termTime;
    float cntTime = 0.0f;
    bool doUpdate = false;

    // Use this for initialization
    void Start()
    {
        ts = GetComponent<TweenScale>();
        // Scales elapsed time into the curve's 0..1 range, e.g. 0.1s * (1 / 0.2) = 0.5.
        termTime = 1 / time;
    }

 

    private void OnEnable()
    {
        // Restarts the pop-in each time the panel is shown again.
        StartTween();
    }

    private void StartTween()
    {
        doUpdate = true;
        cntTime = 0.0f;
    }
    // Update is called once per frame
    void Update()
    {
        if (doUpdate)
        {
            // On the last frame the counter is clamped to the duration, so the panel is left at the
            // curve's value at 1.
            if (cntTime > time)
            {
                cntTime = time;
                doUpdate = false;
            }

            float xPercent = ts.animationCurve.Evaluate(cntTime * termTime);
            float yPercent = ts.animationCurve.Evaluate(cntTime * termTime);
            transform.localScale = new Vector3(xPercent, yPercent, 1.0f);
            cntTime += Time.deltaTime;
        }
    }
}
