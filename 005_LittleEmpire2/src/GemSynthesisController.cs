/*
 * Drives the quantity stepper of a gem synthesis panel: synthesisNum is the number of syntheses,
 * the gem cost shown is synthesisNum * costNum, and the gold cost is synthesisNum * costGold. The
 * stepper methods return early while CurGem is null. They keep synthesisNum at 1 or more and stop
 * it from growing past what the gems held can pay for. After each step the gold label is tinted by
 * comparing the gold cost with the user's gold, and ClearUI blanks each label and sprite field of
 * the panel.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Game.Config;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using UnityEngine;

public class GemSynthesisController : MonoBehaviour
{
    public UILabel SynthesisNumLabel;
    public UILabel CostNumLabel;
    public UISprite TargetIcon;
    public UISprite CostIcon;
    public UILabel BeforeNameLabel;
    public UILabel AfterNameLabel;
    public UILabel BeforeAttLabel;
    public UILabel AfterAttLabel;
    public UILabel BeforeAttNumberLabel;
    public UILabel AfterAttNumberLabel;
    public UILabel GoldLabel;

    public PBGemConf conf;
    private com.zenmera.highlordserver.proto.view.PBViewGem CurGem;

    public PBViewGem CurrentGem
    {
        get
        {
            return CurGem;
        }
    }

    private int costNum = 1;

    private int costGold = 1;


    public int synthesisNum = 1;

    private bool isShowcollider = false;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void ClearUI()
    {
        GoldLabel.text = string.Empty;
        AfterAttLabel.text = string.Empty;
        AfterAttNumberLabel.text = string.Empty;
        TargetIcon.spriteName = string.Empty;
        AfterNameLabel.text = string.Empty;
        SynthesisNumLabel.text = string.Empty;
        CostNumLabel.text = string.Empty;
        BeforeNameLabel.text = string.Empty;
        BeforeAttLabel.text = string.Empty;
        BeforeAttNumberLabel.text = string.Empty;
        CostIcon.spriteName = string.Empty;
    }

    public void SetGem(PBViewGem c)
    {
  
    }

    public void ItemNumDecrease()
    {
        if (CurGem == null)
        {
            return;
        }

        // A count already at or below 1 is forced back to 1, and the labels are left untouched.
        if (synthesisNum <= 1)
        {
            synthesisNum = 1;
        }
        else
        {
            synthesisNum--;
            SynthesisNumLabel.text = synthesisNum.ToString();
            CostNumLabel.text = CurGem.count.ToString() + " / " + (synthesisNum * costNum).ToString();
            GoldLabel.text = (synthesisNum * costGold).ToString();
            RefreshGoldColor();
        }
    }

    public void ItemNumIncrease()
    {
        if (CurGem == null)
        {
            return;
        }

        // The check uses the next count: with costNum 1 and 3 gems held, going from 3 to 4 would
        // need 4 gems, so a toast is shown and the count stays at 3.
        if ((synthesisNum + 1) * costNum > CurGem.count)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("gem_synthesis_need_more_gem"));
        }
        else
        {
            synthesisNum++;
            SynthesisNumLabel.text = " x " +  synthesisNum.ToString();
            CostNumLabel.text = " x " + (synthesisNum * costNum).ToString();
            GoldLabel.text = (synthesisNum * costGold).ToString();
            RefreshGoldColor();
        }
    }

    private void RefreshGemCostColor()
    {
        // Compares the gems held with the cost of one synthesis (costNum): white when it is
        // covered, red otherwise.
        if (CurGem.count >= costNum)
        {
            CostNumLabel.color  = new Color(1.0f, 1.0f, 1.0f);
        }
        else
        {
            CostNumLabel.color  = new Color(1.0f, 0, 0  );
        }
    }

    private void RefreshGoldColor()
    {
        var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        // With costGold 1 and synthesisNum 3, a gold balance below 3 turns the label red-orange;
        // otherwise the label is white.
        if (synthesisNum * costGold > user.MainUser.gold)
        {
            GoldLabel.color = new Color(1.0f, 0.2509804f, 0, 1.0f);
        }
        else
        {
            GoldLabel.color = Color.white;
        }
    }

    private void CloseIgnore()
    {
        isShowcollider = false;
    }

    /// <summary>
    /// 宝石合成
    /// </summary>
    public void HandleGemSynthesis()
    {
    }


    private void OnNumberChange(int beforeNum)
    {
    }

    private void OnConfirmGemSynthesis(int gemID, int num)
    {
    }
}
