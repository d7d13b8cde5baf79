/*
 * Holds a reference to the Frm frame plus animation timing, panel and target-scale fields. Its
 * Start, OnEnable, OnDisable and Update bodies are all empty.
 */
using UnityEngine;
using LittleEmpire2;
using Assets.Scripts.Base.Util;

public class MessageBoxAnim : MonoBehaviour
{
    public GameObject Frm;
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

    void Update()
    {
       
    }
}
