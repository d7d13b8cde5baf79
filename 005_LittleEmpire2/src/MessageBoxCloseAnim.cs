/*
 * Holds the ID of a GUI frame. When OnFinished runs, it deactivates that frame through the game's
 * GUI frame manager. Its other Unity callbacks are empty.
 */
using UnityEngine;
using LittleEmpire2;
using Assets.Scripts.Base.Util;

public class MessageBoxCloseAnim : MonoBehaviour
{

    public GameObject Root;
    public int FrmId;
    float m_TimeCnt = 0;
    UIPanel m_panel;
    private float m_AniBetime = 0.2f;
    private float m_AniOverTime = 0.1f;
    private Vector3 m_vDinationScaleSize = new Vector3(1, 1, 1);

    void Start()
    {
    }

    void OnEnable()
    {
    }
    void OnDisable()
    {
    }
    void OnFinished()
    {
        // FrmId must match the frame that should close. The second argument passed here is false.
        App.CurGame.GUIFrameMgr.DeActive(FrmId, false);
    }

    void Update()
    {
    }
}
