/*
 * Shows a floating health bar that follows an owner transform and turns to face the camera.
 * ChangeHpValueTo sets the real bar width at once from a fraction of the background width, and
 * Update then moves the AniProgress sprite toward that width a little each frame and repositions
 * the bar. About two seconds after the last change, Update hides the bar and stops. SetOwner must
 * be called first so the bar can be placed. SetCameraTrans must also be called, because
 * UpdatePosition reads the camera's forward vector.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs;

public class HPProgressHelper : MonoBehaviour
{
    public UISprite AniProgress;
    public UISprite BackGroundBar;
    public UISprite Progress;

    const int BarHeight = 8;
    const float BarWidth = 60;
    private bool mIsStart = false;
    private Transform mCameraTr;
    private bool mIsIncrease = false;

    Vector3 mOwnerPosOffset;
    Transform mOwner;

    float mChoppyTime = 0;
    const float mMaxContinueTime = 2;

    int mBackGroundBarWidth = 0;
    float mAniProgressWidth = 0f;
    int mLastProgressWidth = 0;
    int mCurProgressWidth = 0;

    void Awake()
    {
        // The width is cached before Start resizes all three sprites to BarWidth, so scaling uses
        // the sprite's original width. ChangeHpValueTo re-reads it only if the cached value is
        // still zero.
        mBackGroundBarWidth = BackGroundBar.width;
    }

    void Start()
    {
        BackGroundBar.height = Progress.height = AniProgress.height = BarHeight;
        BackGroundBar.width = Progress.width = AniProgress.width = (int)BarWidth;
    }

    void Update()
    {
        if (mIsStart)
        {
            if (Progress.width != mCurProgressWidth)
            {
                Progress.width = mCurProgressWidth;
            }

            mChoppyTime += Time.deltaTime;


            // Every ChangeHpValueTo call resets mChoppyTime, so the bar hides only after more than
            // two seconds pass with no HP change. The rest of this frame still runs.
            if (mChoppyTime > mMaxContinueTime)
            {
                gameObject.SetActive(false);
                mChoppyTime = 0f;
                mIsStart = false;
            }

            // Steps are per frame, not per second. For example, dropping from 60 to 30 shrinks
            // AniProgress by 0.5 each frame, which takes 60 frames. Rising from 30 to 60 grows it
            // by 1 each frame and takes 30 frames.
            if (mIsIncrease)
            {
                mAniProgressWidth += 1;
                if (mAniProgressWidth > mCurProgressWidth)
                {
                    mAniProgressWidth = mCurProgressWidth;
                }
            }
            else
            {
                mAniProgressWidth -= .5f;
                if (mAniProgressWidth < mCurProgressWidth)
                {
                    mAniProgressWidth = mCurProgressWidth;
                }
            }
          
            int width = (int)mAniProgressWidth;
            // Widths below one pixel are snapped to zero so the trailing sprite disappears.
            if (width < 1)
            {
                width = 0;
            }
            AniProgress.width = width;

            UpdatePosition();
        }
    }

    public void SetCameraTrans(Transform camTr)
    {
        mCameraTr = camTr;
    }

    public void SetOwner(Transform tr, Vector3 offset, bool isCamp)
    {
        mOwner = tr;
        mOwnerPosOffset = offset;

        // The pivot sets which end the bar shrinks toward: camp bars keep their left edge and
        // others keep their right edge.
        if (isCamp)
        {
            Progress.pivot = UIWidget.Pivot.Left;
            AniProgress.pivot = UIWidget.Pivot.Left;
            Progress.spriteName = "bar_xuetiao03";
        }
        else
        {
            Progress.pivot = UIWidget.Pivot.Right;
            AniProgress.pivot = UIWidget.Pivot.Right;
            Progress.spriteName = "bar_xuetiao02";
        }
    }

    public void UpdatePosition()
    {
        if(null==mOwner)
        {
            return;
        }

        transform.forward = mCameraTr.forward;
        transform.position = mOwner.position + mOwnerPosOffset;
    }

    public void ChangeHpValueTo(float srcData, float desData)
    {
        if (srcData == desData)
        {
            return;
        }

        if (mBackGroundBarWidth == 0)
        {
            mBackGroundBarWidth = BackGroundBar.width;
        }

        mChoppyTime = 0;

        mLastProgressWidth = Progress.width;
        
        // desData is a fraction of full health. For example, 0.5 with a cached width of 60 gives
        // 30. srcData is used only to skip calls that do not change the value.
        mCurProgressWidth = (int)(desData * mBackGroundBarWidth);

        mIsIncrease = mCurProgressWidth > mLastProgressWidth;

        // Only a fresh start seeds the trailing width from the old bar. While the bar is running,
        // the animation continues from wherever it currently is.
        if (!mIsStart)
        {
            mAniProgressWidth = mLastProgressWidth;//启动开始动画
        }

        Progress.width = mCurProgressWidth;

        UpdatePosition();

        gameObject.SetActive(true);
        mIsStart = true;
    }
}
