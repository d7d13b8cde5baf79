/*
 * Steps a gem-synthesis quantity up and down and shows the quantity, the gems needed against the
 * gems owned, and the gold cost. The quantity lives in the static
 * GemSynthesisFrame.ResonableStarLimit, which other code can also read or change. Both step
 * methods do nothing until GemSynthesisFrame.mainItem is set. gemCost and goldCost are per-unit
 * costs, and the totals are quantity times these values.
 */
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using UnityEngine;

public class GemSynthesisFrameWrapper : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void RefreshUI()
	{
	}

	public void ItemNumDecrease()
	{
		if (null == GemSynthesisFrame.mainItem)
		{
			return;
		}
		// The quantity never goes below 1. A value at or below 1 is forced to 1 without redrawing
		// the labels.
		if (GemSynthesisFrame.ResonableStarLimit <= 1)
		{
			GemSynthesisFrame.ResonableStarLimit = 1;
			return;
		}
		GemSynthesisFrame.ResonableStarLimit--;
		this.SynthesisNum.text = GemSynthesisFrame.ResonableStarLimit.ToString();
		// Shows the owned count against the total needed. For example, 5 owned at a quantity of 3
		// gives "5 / 3" when gemCost is 1.
		this.CostNum.text = GemSynthesisFrame.mainItem.count + " / " + GemSynthesisFrame.ResonableStarLimit * this.gemCost;
		this.Gold.text = (GemSynthesisFrame.ResonableStarLimit * this.goldCost).ToString();
		this.RefreshGoldColor();
	}

	public void ItemNumIncrease()
	{
		if (null == GemSynthesisFrame.mainItem)
		{
			return;
		}
		// An increase is allowed only when the owned gems cover the next quantity. With 5 owned
		// and a quantity of 5, the next quantity needs 6 * 1 > 5, so the toast is shown and
		// nothing changes.
		if ((GemSynthesisFrame.ResonableStarLimit + 1) * this.gemCost > GemSynthesisFrame.mainItem.count)
		{
			UICommon.ShowToast(App.Multilanguage.GetMutiText("gem_synthesis_need_more_gem"));
			return;
		}
		GemSynthesisFrame.ResonableStarLimit++;
		this.SynthesisNum.text = GemSynthesisFrame.ResonableStarLimit.ToString();
		this.CostNum.text = GemSynthesisFrame.mainItem.count + " / " + GemSynthesisFrame.ResonableStarLimit * this.gemCost;
		this.Gold.text = (GemSynthesisFrame.ResonableStarLimit * this.goldCost).ToString();
		this.RefreshGoldColor();
	}

	private void UpdateCurrentGemSynthesisData()
	{
	}

	private void RefreshGemCostColor()
	{
		// Compares the owned gems with the cost of a single unit, not with the current total.
		if (GemSynthesisFrame.mainItem.count >= this.gemCost)
		{
			this.CostNum.color = new Color(0.23137255f, 0.11372549f, 0f);
		}
		else
		{
			this.CostNum.color = new Color(1f, 0f, 0f);
		}
	}

	private void RefreshGoldColor()
	{
		DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
		// The gold turns red once quantity * goldCost exceeds the main user's gold.
		if (GemSynthesisFrame.ResonableStarLimit * this.goldCost > dataSysUser.MainUser.gold)
		{
			this.Gold.color = new Color(1f, 0.2509804f, 0f);
		}
		else
		{
			this.Gold.color = Color.white;
		}
	}

	private void ClearData()
	{
		// Resets the quantity to 1 and blanks the labels and icons. BeforeName and AfterName are
		// not touched.
		GemSynthesisFrame.ResonableStarLimit = 1;
		this.SynthesisNum.text = string.Empty;
		this.CostNum.text = string.Empty;
		this.CostIcon.spriteName = string.Empty;
		this.TargetIcon.spriteName = string.Empty;
		this.BeforeAtt.text = string.Empty;
		this.AfterAtt.text = string.Empty;
		this.Gold.text = string.Empty;
	}

	public UILabel SynthesisNum;

	public UILabel CostNum;

	public UISprite TargetIcon;

	public UISprite CostIcon;

	public UILabel BeforeName;

	public UILabel AfterName;

	public UILabel BeforeAtt;

	public UILabel AfterAtt;

	public UILabel Gold;

	public static PBGemConf instance;

	private int gemCost = 1;

	private int goldCost = 1;
}
