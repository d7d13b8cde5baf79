using UnityEngine;

/// <summary>
/// A bar filled to a fraction from 0 to 1, at once or over a short animation.
/// </summary>
public class ProgressBarView : MonoBehaviour
{
    public UISprite Bar;
    public float AnimationTime = 0.5f;

    float mFrom, mTo, mTime, mElapsed;

    /// <summary>
    /// With a time above 0 the bar moves from where it stands to the new fraction in that many
    /// seconds.
    /// </summary>
    public void SetProgress(float progress, float time = 0f)
    {
        Animate(Bar.fillAmount, progress, time);
    }

    public void SetProgress(float progress, bool withAnimation)
    {
        SetProgress(progress, withAnimation ? AnimationTime : 0f);
    }

    public void SetProgressWithAnimation(float from, float to)
    {
        Animate(from, to, AnimationTime);
    }

    void Animate(float from, float to, float time)
    {
        mFrom = from;
        mTo = to;
        mTime = time;
        mElapsed = 0f;
        Bar.fillAmount = time > 0f ? from : to;
    }

    void Update()
    {
        if (mElapsed >= mTime)
            return;
        mElapsed += Time.deltaTime;
        Bar.fillAmount = Mathf.Lerp(mFrom, mTo, mElapsed / mTime);
    }
}
