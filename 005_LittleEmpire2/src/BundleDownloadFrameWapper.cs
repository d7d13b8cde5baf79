/*
 * Shows status text and progress while resource bundles are checked and downloaded. Start shows
 * the version-check text, and StartDownloadBaseCheckSum switches it to the resource-check text.
 * SetTotal stores the file count, which SetNowNum needs in order to format progress. On the first
 * progress call with a positive total, the status text is chosen once, depending on whether this
 * device already has a local account.
 */
using System;
using System.Text;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;

public class BundleDownloadFrameWapper : MonoBehaviour
{
    public GameObject Progress; //进度条preogress bar          
    public GameObject Total;     //数量
    public GameObject Now;       //当前进度
    public UILabel totalInfo;

    public UILabel Desc;
    /// <summary>
    /// Set after the first progress update, so the downloading description is chosen only once.
    /// </summary>
    private bool isNew = false;
    private int total = 0;

    void Start()
    {
        Desc.text = App.Multilanguage.GetMutiText("Version_checking");
    }

    /// <summary>
    /// Must be called with a positive count before SetNowNum; while total stays 0, progress writes
    /// an empty string.
    /// </summary>
    void SetTotal(int t)
    {
        total = t;
        UILabel label = Total.GetComponent<UILabel>();
        label.text = total.ToString();
    }

    public void StartDownloadBaseCheckSum()
    {
        Desc.text = App.Multilanguage.GetMutiText("Res_checking");
    }
    
    /// <summary>
    /// 设置已经更新数据
    /// </summary>
    /// <param name="num"></param>
    public void SetNowNum(int num, float per)
    {
        StringBuilder stb = new StringBuilder();

        if (total > 0)
        {
            if (!isNew)
            {
                DataSysLocalAccount DataByLocal = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
                if (DataByLocal.HaveAccountInfoOnThisDevice())
                {
                    Desc.text = App.Multilanguage.GetMutiText("Res_downloading");
                }
                else
                {
                    Desc.text = App.Multilanguage.GetMutiText("Res_downloading_first");
                }
                isNew = true;
            }
            // per is a fraction, so per 0.4567, num 3 and total 10 give "45.67%  (3/10)"; the
            // decimal separator follows the current culture.
            stb.Append((per * 100).ToString("0.00"));
            stb.Append("%  (");
            stb.Append(num);
            stb.Append("/");
            stb.Append(total);
            stb.Append(")");
        }
        
        // Progress text goes into the Total label and replaces the count that SetTotal wrote
        // there.
        UILabel label = Total.GetComponent<UILabel>();
        label.text = stb.ToString();

    }

    public void SetTotalInfo(string log)
    {
        totalInfo.text = log;
    }

    public void BundleDownloadFinish()
    {
    }
    private void DownloadOver()
    {
        (App.CurGame.GameStateMgr.CurrentState as BundleDownLoadState).BundleLoadOver();
    }
}
