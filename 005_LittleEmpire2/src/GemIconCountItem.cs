/*
 * Shows a gem icon with a count. Setting GemType looks up the gem config to set the sprite and,
 * when a background is attached, its item type; setting Count rewrites the label. The backing
 * fields are private, so the display changes only through these setters.
 */
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using UnityEngine;

public class GemIconCountItem : MonoBehaviour 
{
	public UISprite IconSprite;
	public ItemBackground OptionalIconBg;
	public UILabel CountLabel;

	private GlobalType mGemType;
	private int mGemCount;

	public GlobalType GemType
	{
		get { return mGemType; }
		set
		{
			mGemType = value;
			PBGemConf pBGemConf = App.CurGame.ConfigManager.GetGemConf((int)mGemType);
			// When no config exists for the type, the previous sprite stays and a warning is
			// logged, but the background is still updated.
			if (pBGemConf != null)
			{
				IconSprite.spriteName = pBGemConf.icon;
			}
			else
			{
				Logger.LogWarning("Failed to find configuration of gem type: " + value);
			}
			if (OptionalIconBg != null)
			{
				OptionalIconBg.SetItemType(mGemType);
			}
		}
	}

	public int Count
	{
		get { return mGemCount; }
		set
		{
			mGemCount = value;
			CountLabel.text = mGemCount.ToString();
		}
	}
}
