/*
 * Shows the details of one gold-for-diamonds offer and plays a short floating text effect for the
 * gold received. SetGoldfingerInfo writes the given values as they are. SetEffect shows the
 * TotalGoldNum and GoldTimes labels, restarts their tweens and fills in the localized text.
 * OnTotalGoldFxFinish and OnGoldTimesFxFinish hide each label again.
 */
using System;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.UnityEx;
using UnityEngine;

public class GoldfingerInfoFrameWapper : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	public void SetGoldfingerInfo(string goldFingerName, string goldFingerDesc, int useDiamond, int obtainGold, int leftTimes)
	{
		this.Name.text = goldFingerName;
		this.Desc.text = goldFingerDesc;
		this.DiamondNum.text = useDiamond.ToString();
		this.GoldNum.text = obtainGold.ToString();
		this.LeftCount.text = leftTimes.ToString();
	}

	/// <summary>
	/// Each label needs both a TweenPosition and a TweenAlpha component. ResetToBeginning before
	/// PlayForward makes a repeated call replay the effect from the start instead of resuming a
	/// finished tween.
	/// </summary>
	public void SetEffect(int totalGold, int multiply)
	{
		this.TotalGoldNum.gameObject.SetActive(true);
		this.TotalGoldNum.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
		this.TotalGoldNum.gameObject.GetComponent<TweenPosition>().PlayForward();
		this.TotalGoldNum.gameObject.GetComponent<TweenAlpha>().ResetToBeginning();
		this.TotalGoldNum.gameObject.GetComponent<TweenAlpha>().PlayForward();
		this.GoldTimes.gameObject.SetActive(true);
		this.GoldTimes.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
		this.GoldTimes.gameObject.GetComponent<TweenPosition>().PlayForward();
		this.GoldTimes.gameObject.GetComponent<TweenAlpha>().ResetToBeginning();
		this.GoldTimes.gameObject.GetComponent<TweenAlpha>().PlayForward();
		string mutiText = App.Multilanguage.GetMutiText("text_1134");
		// The "{0}" placeholder in the localized template is replaced with the number, for example
		// a totalGold of 1200 becomes "1200".
		mutiText = mutiText.Replace("{0}", totalGold.ToString());
		this.TotalGoldNum.text = mutiText;
		mutiText = App.Multilanguage.GetMutiText("text_1135");
		mutiText = mutiText.Replace("{0}", multiply.ToString());
		this.GoldTimes.text = mutiText;
	}

	/// <summary>
	/// Hides the total label once its effect has ended, so that it is invisible until the next
	/// SetEffect call.
	/// </summary>
	public void OnTotalGoldFxFinish()
	{
		this.TotalGoldNum.gameObject.SetActive(false);
	}

	public void OnGoldTimesFxFinish()
	{
		this.GoldTimes.gameObject.SetActive(false);
	}

	public UILabel Name;

	public UILabel Desc;

	public UILabel LeftCount;

	public UILabel DiamondNum;

	public UILabel GoldNum;

	public UILabel TotalGoldNum;

	public UILabel GoldTimes;
}
