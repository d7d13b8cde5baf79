/*
 * Animates a UISprite's fill amount from a start value up to a target at one unit per second of
 * frame time. A fillAmount call resets the current value to the stored start and arms the
 * animation. Update then advances it each frame and stops once the target is reached, clamping any
 * overshoot.
 */
using UnityEngine;

public class AmountFiller: MonoBehaviour
{
    private float m_initConst;
    private float m_currentAmount = 0f;
    private bool m_needChange = false;
    private UISprite m_sprite;
    private float m_targetConst = 1;
    void Awake()
    {
        m_sprite = this.gameObject.GetComponent<UISprite>();
    }
    void Start()
    {
    }

    void Update()
    {
        if (null != m_sprite)
        {
            if (m_needChange == true)
            {
                m_currentAmount += Time.deltaTime;
                if (m_currentAmount > m_targetConst)
                {
                    m_currentAmount = m_targetConst;
                    m_needChange = false;
                }
                m_sprite.fillAmount = m_currentAmount;
            }
        }
    }

    public void fillAmount(float consts)
    {
        Logger.Log("fill: "+consts);
        m_currentAmount = m_initConst;
        m_targetConst = consts;
        m_needChange = true;
    }

    public void fillAmount(float initConst,float consts)
    {
        m_initConst = initConst;
        fillAmount(consts);
    }

}
