/*
 * Animates a GUI frame's opening and closing by tweening the orthographic size of this object's
 * camera. OnEnable tweens from ScaleFrom down to 1 with easeOutBack after a 0.05 s delay, unless
 * the frame asked to show immediately. PlayCloseAni tweens back out with easeInBack, and
 * OnCloseFinished then marks the frame as played and deactivates it through the frame manager.
 * ScaleUpdate applies each step.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class GUIShowAnim : MonoBehaviour
{
    public float CloseAnimationTime = 0.1f;
    /// <summary>
    /// Frame set through SetFrame; while it is null, closing does not deactivate anything and the
    /// immediate-show flag is not checked.
    /// </summary>
    private GUIFrame m_frame;
    public float minSize = 0.9f;
    public float outBackParam = 5f;
    public float OpenAnimationTime = 0.2f;
    /// <summary>
    /// Camera size when fully open; tween values below it are treated as the ease's dip.
    /// </summary>
    private float ScaleingTo = 1f;
    public float ScaleFrom = 1.1f;
    public ScaleCompletedHandler ScaleCompletedCallback;
    public ScaleUpdateHandler ScaleUpdateCallback;

    private void OnCloseFinished()
    {
        if (this.m_frame != null)
        {
            this.m_frame.aniPlayed = true;
            App.CurGame.GUIFrameMgr.DeActive(this.m_frame.frameID, false);
        }
    }

    /// <summary>
    /// Resets the frame flags and a 1000 camera size so the next enable starts in a known state; a
    /// tween still running (a close the frame was hidden before it ended) is dropped, or it would
    /// close the frame when it shows again.
    /// </summary>
    private void OnDisable()
    {
        iTween.Stop(base.gameObject);
        if (this.m_frame != null)
        {
            this.m_frame.aniPlayed = false;
            this.m_frame.showImmediately = false;
        }
        if (null != base.camera)
        {
            base.camera.orthographicSize = 1000f;
        }
    }

    private void OnEnable()
    {
        if ((this.m_frame != null) && this.m_frame.showImmediately)
        {
            if (null != base.camera)
            {
                // Skips the tween and jumps straight to the open size.
                base.camera.orthographicSize = 1f;
            }
        }
        else
        {
            iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.ScaleFrom, "to", this.ScaleingTo, "time", this.OpenAnimationTime, "delay", 0.05f, "easetype", iTween.EaseType.easeOutBack, "onupdate", "ScaleUpdate", "oncomplete", "ScaleCompleted" }));
        }
    }

    private void ScaleCompleted()
    {
        if (this.ScaleCompletedCallback != null)
        {
            this.ScaleCompletedCallback();
        }
    }

    /// <summary>
    /// Dips below the open size, from either ease, are deepened by outBackParam and floored at
    /// minSize. For example, a step of 0.99 becomes 1 - 0.01*5 = 0.95, and 0.97 becomes 0.85, which
    /// is raised to 0.9. With no camera nothing is applied, and the update callback is not called
    /// either.
    /// </summary>
    private void ScaleUpdate(float scale)
    {
        if (null != base.camera)
        {
            if (scale < this.ScaleingTo)
            {
                float f = this.ScaleingTo - scale;
                f *= this.outBackParam;
                scale = this.ScaleingTo - f;
                if (scale < this.minSize)
                {
                    scale = this.minSize;
                }
            }
            base.camera.orthographicSize = scale;
            if (this.ScaleUpdateCallback != null)
            {
                this.ScaleUpdateCallback(scale);
            }
        }
    }

    public float GetCameraStartSize()
    {
        return this.ScaleFrom;
    }

    public void PlayCloseAni()
    {
        iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.ScaleingTo, "to", this.ScaleFrom, "time", this.CloseAnimationTime, "easetype", iTween.EaseType.easeInBack, "onupdate", "ScaleUpdate", "oncomplete", "OnCloseFinished" }));
    }

    public void SetFrame(GUIFrame frame)
    {
        this.m_frame = frame;
    }

    public delegate void ScaleCompletedHandler();

    public delegate void ScaleUpdateHandler(float scale);
}
