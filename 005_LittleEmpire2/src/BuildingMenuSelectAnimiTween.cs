/*
 * Plays a staggered entrance for eight menu buttons and fades their panel in. OnEnable records
 * each button's resting local position, drops it Y_SIZE units lower, zeroes the panel alpha and
 * starts an iTween alpha tween from 0 to 1. Update then starts one iTween ValueTo per button as
 * the shared OTime clock reaches that button's start time. iTween reports each step by method name
 * to OnUpdateN, which writes the y, and finishes with OnCloseFinishedN, which snaps the button to
 * its resting spot. OnDisable puts every button and the alpha back, so an interrupted entrance
 * leaves the layout intact.
 */
using LittleEmpire2;
using UnityEngine;

public class BuildingMenuSelectAnimiTween : MonoBehaviour
{
    private const int BUTTON_NUM = 8;
    public GameObject Btn1;
    public GameObject Btn2;
    public GameObject Btn3;
    public GameObject Btn4;
    public GameObject Btn5;
    public GameObject Btn6;
    public GameObject Btn7;
    public GameObject Btn8;
    public UIPanel Panel;
    private float OTime;
    /// <summary>
    /// Working position of each button while it rises; only y is changed after OnEnable sets it.
    /// </summary>
    private Vector3[] OLocalPos = new Vector3[8];
    /// <summary>
    /// Resting position of each button, captured in OnEnable before it is lowered; the finish
    /// callbacks and OnDisable all restore it.
    /// </summary>
    private Vector3[] PlayStartLocalPos = new Vector3[8];
    /// <summary>
    /// Delay before each button's tween starts, i times 0.15 seconds.
    /// </summary>
    private float[] startTime = new float[8];
    private float Y_SIZE = 113f;
    /// <summary>
    /// Marks buttons whose tween has started, so Update starts each one at most once per enable;
    /// OnEnable clears it.
    /// </summary>
    private bool[] Y_SIZE_Tmp = new bool[8];
    private float yOffset = 1.1f;
    /// <summary>
    /// Duration in seconds of every tween here, both the alpha fade and each button's rise.
    /// </summary>
    private float YR_Time = 0.15f;

    private void Start()
    {
    }

    /// <summary>
    /// iTween oncomplete target for button 0, with the others following the same pattern: it pins
    /// the button exactly on its resting spot once the easeOutBack rise ends.
    /// </summary>
    private void OnCloseFinished0()
    {
        this.GetBtn(0).transform.localPosition = this.PlayStartLocalPos[0];
    }

    private void OnCloseFinished1()
    {
        this.GetBtn(1).transform.localPosition = this.PlayStartLocalPos[1];
    }

    private void OnCloseFinished2()
    {
        this.GetBtn(2).transform.localPosition = this.PlayStartLocalPos[2];
    }

    private void OnCloseFinished3()
    {
        this.GetBtn(3).transform.localPosition = this.PlayStartLocalPos[3];
    }

    private void OnCloseFinished4()
    {
        this.GetBtn(4).transform.localPosition = this.PlayStartLocalPos[4];
    }

    private void OnCloseFinished5()
    {
        this.GetBtn(5).transform.localPosition = this.PlayStartLocalPos[5];
    }

    private void OnCloseFinished6()
    {
        this.GetBtn(6).transform.localPosition = this.PlayStartLocalPos[6];
    }

    private void OnCloseFinished7()
    {
        this.GetBtn(7).transform.localPosition = this.PlayStartLocalPos[7];
    }

    /// <summary>
    /// Restores resting positions and full alpha, since a button whose tween had not finished would
    /// otherwise stay lowered or mid-rise.
    /// </summary>
    private void OnDisable()
    {
        for (int i = 0; i < 8; i++)
        {
            this.GetBtn(i).transform.localPosition = this.PlayStartLocalPos[i];
        }
        this.Panel.alpha = 1f;
    }

    private void OnEnable()
    {
        for (int i = 0; i < 8; i++)
        {
            // Staggers the buttons 0.15 s apart, so button 3 is due at 0.45 s and button 7 at 1.05
            // s.
            this.startTime[i] = ((float) i) * 0.15f;
            this.OTime = 0f;
            // Read before the button is moved, so the target is the true resting spot and not the
            // lowered one.
            this.PlayStartLocalPos[i] = this.GetBtn(i).transform.localPosition;
            this.OLocalPos[i] = this.PlayStartLocalPos[i];
            this.OLocalPos[i].y -= this.Y_SIZE;
            this.GetBtn(i).transform.localPosition = this.OLocalPos[i];
            this.Y_SIZE_Tmp[i] = false;
        }
        // The panel starts invisible and is faded in through OnUpdateAlpha over YR_Time.
        this.Panel.alpha = 0f;
        iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", 0, "to", 1, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdateAlpha", "oncomplete", "OnCloseFinishedAlpha" }));
    }

    /// <summary>
    /// Maps 0 to 7 onto Btn1 to Btn8; any other index returns null.
    /// </summary>
    private UnityEngine.GameObject GetBtn(int index)
    {
        UnityEngine.GameObject btn = null;
        switch (index)
        {
            case 0:
                btn = this.Btn1;
                break;

            case 1:
                btn = this.Btn2;
                break;

            case 2:
                btn = this.Btn3;
                break;

            case 3:
                btn = this.Btn4;
                break;

            case 4:
                btn = this.Btn5;
                break;

            case 5:
                btn = this.Btn6;
                break;

            case 6:
                btn = this.Btn7;
                break;

            case 7:
                btn = this.Btn8;
                break;
        }
        return btn;
    }

    /// <summary>
    /// iTween onupdate target for button 0, named in BeginValueTo; it applies the tweened y and
    /// keeps x and z.
    /// </summary>
    private void OnUpdate0(float value)
    {
        this.OLocalPos[0].y = value;
        this.Btn1.transform.localPosition = this.OLocalPos[0];
    }

    private void OnUpdate1(float value)
    {
        this.OLocalPos[1].y = value;
        this.Btn2.transform.localPosition = this.OLocalPos[1];
    }

    private void OnUpdate2(float value)
    {
        this.OLocalPos[2].y = value;
        this.Btn3.transform.localPosition = this.OLocalPos[2];
    }

    private void OnUpdate3(float value)
    {
        this.OLocalPos[3].y = value;
        this.Btn4.transform.localPosition = this.OLocalPos[3];
    }

    private void OnUpdate4(float value)
    {
        this.OLocalPos[4].y = value;
        this.Btn5.transform.localPosition = this.OLocalPos[4];
    }

    private void OnUpdate5(float value)
    {
        this.OLocalPos[5].y = value;
        this.Btn6.transform.localPosition = this.OLocalPos[5];
    }

    private void OnUpdate6(float value)
    {
        this.OLocalPos[6].y = value;
        this.Btn7.transform.localPosition = this.OLocalPos[6];
    }

    private void OnUpdate7(float value)
    {
        this.OLocalPos[7].y = value;
        this.Btn8.transform.localPosition = this.OLocalPos[7];
    }

    /// <summary>
    /// onupdate target for the alpha fade started in OnEnable.
    /// </summary>
    private void OnUpdateAlpha(float value)
    {
        this.Panel.alpha = value;
    }

    /// <summary>
    /// Starts one button's rise from its lowered y to its resting y over YR_Time with easeOutBack,
    /// naming the matching OnUpdateN and OnCloseFinishedN callbacks, and marks it started. An index
    /// outside 0 to 7 matches no case, does nothing and leaves the flag unset.
    /// </summary>
    private void BeginValueTo(int index)
    {
        switch (index)
        {
            case 0:
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.OLocalPos[0].y, "to", this.PlayStartLocalPos[0].y, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdate0", "oncomplete", "OnCloseFinished0" }));
                this.Y_SIZE_Tmp[index] = true;
                break;

            case 1:
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.OLocalPos[1].y, "to", this.PlayStartLocalPos[1].y, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdate1", "oncomplete", "OnCloseFinished1" }));
                this.Y_SIZE_Tmp[index] = true;
                break;

            case 2:
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.OLocalPos[2].y, "to", this.PlayStartLocalPos[2].y, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdate2", "oncomplete", "OnCloseFinished2" }));
                this.Y_SIZE_Tmp[index] = true;
                break;

            case 3:
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.OLocalPos[3].y, "to", this.PlayStartLocalPos[3].y, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdate3", "oncomplete", "OnCloseFinished3" }));
                this.Y_SIZE_Tmp[index] = true;
                break;

            case 4:
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.OLocalPos[4].y, "to", this.PlayStartLocalPos[4].y, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdate4", "oncomplete", "OnCloseFinished4" }));
                this.Y_SIZE_Tmp[index] = true;
                break;

            case 5:
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.OLocalPos[5].y, "to", this.PlayStartLocalPos[5].y, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdate5", "oncomplete", "OnCloseFinished5" }));
                this.Y_SIZE_Tmp[index] = true;
                break;

            case 6:
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.OLocalPos[6].y, "to", this.PlayStartLocalPos[6].y, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdate6", "oncomplete", "OnCloseFinished6" }));
                this.Y_SIZE_Tmp[index] = true;
                break;

            case 7:
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", this.OLocalPos[7].y, "to", this.PlayStartLocalPos[7].y, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdate7", "oncomplete", "OnCloseFinished7" }));
                this.Y_SIZE_Tmp[index] = true;
                break;
        }
    }

    /// <summary>
    /// OTime is shared and advanced inside the loop, once for each button still waiting, so it
    /// gains several frame times per frame while buttons are pending. For example, with eight
    /// waiting and a 0.02 s frame it gains 0.16 s that frame. A button begins once OTime reaches
    /// its start time.
    /// </summary>
    private void Update()
    {
        for (int i = 0; i < 8; i++)
        {
            if (!this.Y_SIZE_Tmp[i])
            {
                this.OTime += App.GameClock.DeltaTime;
                if (this.OTime >= this.startTime[i])
                {
                    this.BeginValueTo(i);
                }
            }
        }
    }

    /// <summary>
    /// Sets the alpha of every UISprite under the chosen button while keeping each sprite's colour
    /// channels, and logs the new value.
    /// </summary>
    private void ChangeButtonAlpha(int index, float _alpha)
    {
        UISprite[] sps = this.GetBtn(index).GetComponentsInChildren<UISprite>();
        Logger.Log("Change alpha [" + index + "] to: " + _alpha);
        foreach (UISprite sprite in sps)
        {
            Color color = sprite.color;
            color.a = _alpha;
            sprite.color = color;
        }
    }
}
