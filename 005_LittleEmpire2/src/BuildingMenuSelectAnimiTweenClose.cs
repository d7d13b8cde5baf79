/*
 * Holds the same staggered rise for six buttons, with a 0.2 s stagger and 0.3 s tweens, but here
 * the setup runs from Begin rather than on enable. Begin lowers the buttons by Y_SIZE, hides the
 * panel and starts the alpha fade. BeginValueTo starts one button's iTween rise: its steps arrive
 * by name at OnUpdateN, and its end arrives at OnCloseFinishedN, which pins the button on its
 * recorded resting spot. Update and OnDisable are empty in this class.
 */
using UnityEngine;

public class BuildingMenuSelectAnimiTweenClose : MonoBehaviour
{
    public GameObject Btn1;
    public GameObject Btn2;
    public GameObject Btn3;
    public GameObject Btn4;
    public GameObject Btn5;
    public GameObject Btn6;
    public UIPanel Panel;
    /// <summary>
    /// Stagger clock meant to be compared with startTime; Begin resets it to zero.
    /// </summary>
    private float OTime;
    private Vector3[] OLocalPos = new Vector3[6];
    private Vector3[] PlayStartLocalPos = new Vector3[6];
    private float[] startTime = new float[6];
    private float Y_SIZE = 113f;
    /// <summary>
    /// Marks buttons whose rise has started; Begin clears every flag.
    /// </summary>
    private bool[] Y_SIZE_Tmp = new bool[6];
    private float yOffset = 1.1f;
    /// <summary>
    /// Length in seconds of the alpha fade and of each button's rise.
    /// </summary>
    private float YR_Time = 0.3f;

    private void Start()
    {
    }

    /// <summary>
    /// Records each button's resting position and then lowers it 113 units, so each later rise has
    /// a target. Start times step by 0.2 s, putting button 5 at 1.0 s. The panel fades from 0 to 1
    /// with easeOutBack over YR_Time.
    /// </summary>
    private void Begin()
    {
        for (int i = 0; i < 6; i++)
        {
            this.startTime[i] = ((float) i) * 0.2f;
            this.OTime = 0f;
            // Read before the move below; reading it afterwards would record the lowered spot as
            // the target.
            this.PlayStartLocalPos[i] = this.GetBtn(i).transform.localPosition;
            this.OLocalPos[i] = this.PlayStartLocalPos[i];
            this.OLocalPos[i].y -= this.Y_SIZE;
            this.GetBtn(i).transform.localPosition = this.OLocalPos[i];
            this.Y_SIZE_Tmp[i] = false;
        }
        this.Panel.alpha = 0f;
        iTween.ValueTo(base.gameObject, iTween.Hash(new object[] { "from", 0, "to", 1, "time", this.YR_Time, "easetype", iTween.EaseType.easeOutBack, "onupdate", "OnUpdateAlpha", "oncomplete", "OnCloseFinishedAlpha" }));
    }

    /// <summary>
    /// iTween oncomplete target for button 0, with the others matching: it pins the button exactly
    /// on its resting spot.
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

    /// <summary>
    /// Maps 0 to 5 onto Btn1 to Btn6; any other index returns null.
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
        }
        return btn;
    }

    /// <summary>
    /// iTween onupdate target for button 0, named in BeginValueTo; only y changes.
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

    /// <summary>
    /// Receives the alpha fade's values from the tween started in Begin.
    /// </summary>
    private void OnUpdateAlpha(float value)
    {
        this.Panel.alpha = value;
    }

    /// <summary>
    /// Starts one button's rise from its lowered y to its resting y with easeOutBack and marks it
    /// started; an index outside 0 to 5 does nothing.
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
        }
    }

    private void OnDisable()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// Sets the alpha of every UISprite under the button while keeping its colour, and logs the
    /// value.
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
