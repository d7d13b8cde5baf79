/*
 * Holds the seven action buttons of a building menu and switches their visibility. HideAllBtn
 * deactivates all of them, and each Show method reactivates one button. A menu layout is built by
 * hiding all of the buttons first and then showing only the ones that apply.
 */
using UnityEngine;

public class BuildingMenuSelectFrameWrapper : MonoBehaviour
{
    public GameObject TransformBtn;
    public GameObject UpgradeBtn;
    public GameObject SellBtn;
    public GameObject OtherBtn;
    public GameObject ProduceBtn;
    public GameObject SpeedUpUpgradeBtn;
    public GameObject SpeedUpProduceBtn;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Sets all seven buttons inactive; run it before the Show calls so that buttons from an
    /// earlier selection do not stay visible.
    /// </summary>
    private void HideAllBtn()
    {
        TransformBtn.SetActive(false);
        UpgradeBtn.SetActive(false);
        SellBtn.SetActive(false);
        OtherBtn.SetActive(false);
        ProduceBtn.SetActive(false);
        SpeedUpUpgradeBtn.SetActive(false);
        SpeedUpProduceBtn.SetActive(false);
    }
    private void ShowTransformBtn()
    {
        TransformBtn.SetActive(true);
    }
    private void ShowUpgradeBtn()
    {
        UpgradeBtn.SetActive(true);
    }
    private void ShowSellBtn()
    {
        SellBtn.SetActive(true);
    }
    private void ShowOtherBtn()
    {
        OtherBtn.SetActive(true);
    }
    private void ShowProduceBtn()
    {
        ProduceBtn.SetActive(true);
    }
    private void ShowSpeedUpUpgradeBtn()
    {
        SpeedUpUpgradeBtn.SetActive(true);
    }
    private void ShowSpeedUpProduceBtn()
    {
        SpeedUpProduceBtn.SetActive(true);
    }
}
