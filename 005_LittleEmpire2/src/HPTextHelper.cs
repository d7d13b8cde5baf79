/*
 * Drives one floating label for damage, healing, misses, buffs and skill names. StartMove chooses
 * a font, motion mode, gradient colours, outline offset, font size and "+" or "-" prefix from the
 * show type. It then prepares the alpha and colour tweens for that mode. Update moves the label
 * only after RealStart sets m_bSelfUpdate. Straight-upward labels rise steadily. Skill names rise,
 * pause, begin fading, then rise again. Finish stops movement and clears the text so the container
 * can reuse the item.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs;
using Assets.Scripts.Base.Util;
using VALRORIO;

public class HPTextHelper : MonoBehaviour
{
    /// <summary>
    /// Phases of the skill-name motion, advanced by time in Update.
    /// </summary>
    enum EMoveingState
    {
        eMoveStep1 = 0,
        eStop,
        eMoveStep2
    }

    public Font normalFont;
    public Font skillFont;



    /// <summary>
    /// All times here are in seconds. Speeds are local units per second.
    /// </summary>
    const float skillShowTime = 0.75f;
    readonly Color CSSkillShowFromColor = new Color(253.0f / 255, 245.0f / 255, 37.0f / 255);
    readonly Color CSSkillShowToColor = new Color(50.0f / 255, 255.0f / 255, 50.0f / 255);
    const float m_step1Speed = 1.0f;
    const float maxStopTime = 0.5f;
    const float maxMoveStep1Time = 0.5f;
    const float CSSkillColorTweenTime = 0.25f;


    public TweenAlpha alphaScript;
    public TweenColor colorScript;
    public FastUILabel label;

    /// <summary>
    /// Gates all movement. Only RealStart sets it; StartMove and Finish clear it.
    /// </summary>
    bool m_bSelfUpdate;
    EHpTextMoveType m_moveType = EHpTextMoveType.eStraigtUpward;

    EMoveingState m_selfUpdateState;
    float m_selfUpdateTimeCount;
    /// <summary>
    /// Counts ColorTweenOver calls since the last skill-name start, so the return colour tween
    /// plays only once.
    /// </summary>
    int m_count;

    void Update()
    {
        if (m_bSelfUpdate)
        {
            if (m_moveType == EHpTextMoveType.eStraigtUpward)
            {
                // Vector3.up times deltaTime moves the label one local unit per second.
                transform.localPosition += Vector3.up *Time.deltaTime;
            }


            if (m_moveType == EHpTextMoveType.eSkillName)
            {
                if (m_selfUpdateState == EMoveingState.eMoveStep1)
                {
                    m_selfUpdateTimeCount += Time.deltaTime;

                    // The switch to eStop happens in the same frame as the last rise, so step one
                    // lasts just over maxMoveStep1Time.
                    if (m_selfUpdateTimeCount > maxMoveStep1Time)
                    {
                        m_selfUpdateState = EMoveingState.eStop;
                        m_selfUpdateTimeCount = 0;
                    }
                    transform.localPosition += Vector3.up * m_step1Speed * Time.deltaTime;

                }
                else if (m_selfUpdateState == EMoveingState.eStop)
                {

                    m_selfUpdateTimeCount += Time.deltaTime;

                    if (m_selfUpdateTimeCount > maxStopTime)
                    {
                        // After the pause the label starts fading and keeps rising until Finish or
                        // the next StartMove.
                        m_selfUpdateState = EMoveingState.eMoveStep2;
                        m_selfUpdateTimeCount = 0;
                        alphaScript.PlayForward();//开启透明度渐变效果//可以优化去掉这里的alphaTween
                    }
                }
                else if (m_selfUpdateState == EMoveingState.eMoveStep2)
                {

                    transform.localPosition += Vector3.up * m_step1Speed * Time.deltaTime;
                }
            }
        }
    }

    public void Finish()
    {
        m_bSelfUpdate = false;
        label.text = null;
    }

    public void StartMove(Vector3 pos, string strInfo, EHPShowType decreaseByhero, DamageType damageType, bool isUsingIcon)
    {
        m_bSelfUpdate = false;

        // Cancels a RealStart still pending from a previous use, so a recycled item does not start
        // moving early.
        CancelInvoke();

        Font dstFont;
        if (isUsingIcon) dstFont = skillFont;
        else dstFont = normalFont;
        // The text is cleared before the font is swapped, and the font is set only when it
        // actually differs.
        if (dstFont != label.useingFont)
        {
            label.text = null;
            label.useingFont=dstFont;
        }

        if (decreaseByhero == EHPShowType.eSkill)
        {
            label.gradientBottom = Color.white;
            label.gradientTop = Color.gray;
            // Skill names use the three-phase motion in Update.
            m_moveType = EHpTextMoveType.eSkillName;
        }
        else if (damageType == DamageType.Critical && decreaseByhero == EHPShowType.eDecreaseHpByHero)
        {
            this.transform.position += Vector3.up * 0.2f;//因为物体高度不同，按道理是在中心点+0.2 与物体的Hp偏移保持一致
            label.fontSize = 28;

            // Critical hits dealt by a hero stay in place instead of rising.
            m_moveType = EHpTextMoveType.eNotMove;

        }
        else
        {
            m_moveType = EHpTextMoveType.eStraigtUpward;
        }

        Color topColor = Color.white;
        Color BottomColor = Color.white;
        string head = string.Empty;
        // Each show type sets its own colours, outline offset and size. Heals and good effects get
        // a "+" prefix, and bad effects get a "-" prefix. Types not listed keep white colours, no
        // prefix and the current size and offset.
        switch (decreaseByhero)
        {
            case EHPShowType.eIncreaseHpByWarrior:
            case EHPShowType.eIncreaseHpByHero:
                {
                    topColor = new Color(171.0f / 255, 248.0f / 255, 136.0f / 255);
                    BottomColor = new Color(68.0f / 255, 184.0f / 255, 0 / 255);
                    label.stereoOffset = 1;
                    label.fontSize = 18;
                    head = "+";

                }
                break;
            case EHPShowType.eDecreaseHpByHero:
                {
                    topColor = new Color(252.0f / 255, 137.0f / 255, 48.0f / 255);
                    BottomColor = new Color(254.0f / 255, 51.0f / 255, 53.0f / 255);
                    label.stereoOffset = 4;
                    label.fontSize = 18;

                }
                break;
            case EHPShowType.eDecreaseHpByWarrior:
                {
                    topColor = new Color(253.0f / 255, 245.0f / 255, 37.0f / 255);
                    BottomColor = new Color(247.0f / 255, 180.0f / 255, 79.0f / 255);
                    label.stereoOffset = 3;
                    label.fontSize = 18;

                }
                break;
            case EHPShowType.eMiss:
                {
                    topColor = new Color(252.0f / 255, 137.0f / 255, 48.0f / 255);
                    BottomColor = new Color(254.0f / 255, 51.0f / 255, 53.0f / 255);
                    label.stereoOffset = 2;
                    label.fontSize = 18;
                }
                break;
            case EHPShowType.eSkill:
                {
                    topColor = new Color(50.0f / 255, 255.0f / 255, 50.0f / 255);
                    BottomColor = new Color(50.0f / 255, 255.0f / 255, 50.0f / 255);
                    label.stereoOffset = 5;
                    label.fontSize = 22;
                }
                break;
            case EHPShowType.eBuff:
                {
                    topColor = new Color(50.0f / 255, 5.1f, 255.0f / 255);
                    BottomColor = new Color(50.0f / 255, 5.1f, 255.0f / 255);
                    label.stereoOffset = 5;
                    label.fontSize = 22;
                }
                break;
            case EHPShowType.eGoodEffectAdd:
                {
                    topColor = new Color(171.0f / 255, 248.0f / 255, 136.0f / 255);
                    BottomColor = new Color(68.0f / 255, 184.0f / 255, 0 / 255);
                    label.stereoOffset = 1;
                    label.fontSize = 18;
                    head = "+";
                }
                break;
            case EHPShowType.eBadEffectAdd:
                {
                    topColor = new Color(252.0f / 255, 137.0f / 255, 48.0f / 255);
                    BottomColor = new Color(254.0f / 255, 51.0f / 255, 53.0f / 255);
                    label.stereoOffset = 4;
                    label.fontSize = 18;
                    head = "-";
                }
                break;
        }

        // The label is placed at pos here, after any offset applied above.
        this.transform.position = pos;
        label.gradientBottom = topColor;
        label.gradientTop = BottomColor;
        label.text = head + strInfo;
        // Forces the label to rebuild now that text, font and colours may all have changed.
        label.RequestRebuild();
        switch (m_moveType)
        {
            // Fixed labels get the alpha tween reset to its start and both tweens disabled, so
            // they neither fade nor change colour.
            case EHpTextMoveType.eNotMove:
                alphaScript.ResetToBeginning();
                alphaScript.enabled = false;
                colorScript.enabled = false;
                break;
            case EHpTextMoveType.eSkillName:
                {

                    // Skill names do not fade at first. The colour tween runs from
                    // CSSkillShowFromColor to CSSkillShowToColor over skillShowTime. The phase
                    // state is reset, and motion starts in the same frame.
                    alphaScript.ResetToBeginning();
                    alphaScript.enabled = false;

                    colorScript.enabled = true;
                    colorScript.duration = skillShowTime;
                    colorScript.from = CSSkillShowFromColor;
                    colorScript.to = CSSkillShowToColor;
                    colorScript.ResetToBeginning();
                    colorScript.PlayForward();
                    m_count = 0;
                    m_selfUpdateTimeCount = 0;
                    m_selfUpdateState = EMoveingState.eMoveStep1;

                    RealStart();
                }
                break;
            case EHpTextMoveType.eStraigtUpward:
                {
                    // Upward labels start fading immediately, but they only begin rising 0.3
                    // seconds later.
                    alphaScript.ResetToBeginning();
                    alphaScript.PlayForward();

                    colorScript.enabled = false;

                    // RealStart is invoked by its name as a string, so renaming that method stops
                    // this motion from starting.
                    Invoke("RealStart", 0.3f);
                }
                break;
            default:
                break;
        }
        
    }

    /// <summary>
    /// Enables the movement in Update; StartMove calls it directly or with a delay.
    /// </summary>
    void RealStart()
    {
        m_bSelfUpdate = true;
       
    }

    /// <summary>
    /// On the first call after a skill-name start, this plays a short tween from the end colour
    /// back to the start colour over CSSkillColorTweenTime. Later calls only raise the count.
    /// </summary>
    public void ColorTweenOver()
    {
        if (m_count == 0)
        {
            colorScript.enabled = true;
            colorScript.from = CSSkillShowToColor;
            colorScript.to = CSSkillShowFromColor;
            colorScript.duration = CSSkillColorTweenTime;
            colorScript.ResetToBeginning();
            colorScript.PlayForward();
        }

        m_count++;
    }

}
