// This script add the ability to build a string like a typewritter.
//
// How to use
// - This script require a UILabel component
// - Call ShowText() to start the typewritting
// - When the target string is fully displayed (in UILabel), the action you pass to ShowText() will be called
using System;
using UnityEngine;

/// <summary>
/// Forces plain text: NGUI markup and symbols are turned off, so Substring never cuts through a
/// tag.
/// </summary>
[RequireComponent(typeof(UILabel))]
public class TypewritterLabelEffect : MonoBehaviour {
    UILabel m_tarLabel;
    string m_targetTxt = string.Empty;
    int m_curIndex;
    float m_lastAddCharTime;
    Action m_fnOnDone;
    float m_textTotalTime;
    public float CharDelay = 0.05f;

    public float TextTotalDelay {
        get { return m_textTotalTime; }
        private set { m_textTotalTime = value; }
    }

    void EnsureLabel() {
        if (m_tarLabel == null) {
            m_tarLabel = GetComponent<UILabel>();
            m_tarLabel.supportEncoding = false;
            m_tarLabel.symbolStyle = NGUIText.SymbolStyle.None;
        }
    }
    /// <summary>
    /// Call this method when you need clear your label text
    /// </summary>
    public void Reset() {
        EnsureLabel();
        m_tarLabel.text = string.Empty;
        m_curIndex = 0;
        m_lastAddCharTime = 0;
        m_targetTxt = m_tarLabel.text = string.Empty;
        TextTotalDelay = 0;
        m_fnOnDone = null;
    }
    /// <summary>
    /// The effect will type the [txt] into UILabel, and call [onDone] when the [txt] is fully displayed.
    /// </summary>
    /// <param name="txt"></param>
    /// <param name="onDone"></param>
    public void ShowText(string txt, Action onDone) {
        Reset();
        m_targetTxt = txt;
        // This is only an estimate: punctuation takes eight times longer, so "Hi." takes
        // 0.05+0.05+0.4 s, not 0.15 s.
        TextTotalDelay = txt.Length * CharDelay;
        m_fnOnDone = onDone;
    }
    /// <summary>
    /// Will make the current typing immediately become finished. Just like user touched the screen.
    /// </summary>
    public void JumpToEnd() {
        // This does not call onDone directly; the next Update fires it once m_curIndex reaches the
        // end.
        m_tarLabel.text = m_targetTxt;
        m_curIndex = m_targetTxt.Length;
    }

    public bool IsDone() {
        return m_tarLabel.text == m_targetTxt;
    }

    /// <summary>
    /// Update types nothing until ShowText is called; before that m_targetTxt is empty.
    /// </summary>
    void Update() {
        float curCharDelay = CharDelay;
        if (m_curIndex < m_targetTxt.Length) {
            if (m_lastAddCharTime <= RealTime.time) {
                char curChar = m_targetTxt[m_curIndex];
                if (",.\n!?。，！？…".Contains(curChar.ToString())) {
                    curCharDelay *= 8.0f;
                }
                // The delay is applied after a punctuation character is shown, so the pause comes
                // after it. Real time is used so that pausing timeScale does not stop typing.
                m_lastAddCharTime = RealTime.time + curCharDelay;
                m_tarLabel.text = m_targetTxt.Substring(0, ++m_curIndex);
            }
            return;
        }
        if (m_fnOnDone != null) {
            m_fnOnDone.Invoke();
            m_fnOnDone = null;//发出信号之后就置空等待下一次调用
        }
    }
}
