/*
 * Displays one gem-fragment entry: the gem's icon and name, its quality stars, and a bar of owned
 * fragments against the number needed. It also forwards clicks on the bar, the plus button and the
 * icon. InitItem is the entry point. It resolves the fragment config and then the gem config that
 * fragment points to, keeps the view object in PbGemFragment for the click handlers, and then
 * draws the stars and the bar.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.Utils;
using UnityEngine;

public class EquipFragmentItem : MonoBehaviour {

	public UISprite SpriteIcon;
	public UISprite SpriteIconFrame;
	public UISprite SpriteIconFrameBg;
	public UISprite SpriteBar;
	public UILabel LabelNumber;
	public UILabel LabelDescription;
	public UILabel LabelName;
	public UILabel level;
	public GameObject Star;
	public GameObject StarParent;
	public GameObject GOClickBar;
	public GameObject GOClickPlus;
	/// <summary>
	/// Static, so changing it respaces the stars in every instance; at 0.8 an offset of 40 is
	/// placed at 32.
	/// </summary>
	public static float scaleRate = 0.8f;

	public com.zenmera.highlordserver.proto.view.PBViewGemFragment PbGemFragment;

	public void InitItem(com.zenmera.highlordserver.proto.view.PBViewGemFragment gemFrag) {
		var fragConf = App.CurGame.ConfigManager.GetGemFragmentConf(gemFrag.gid);
		// The gem config is found through the fragment config's gemGid, so both lookups must
		// succeed before anything is drawn.
		var gemConf = App.CurGame.ConfigManager.GetGemConf(fragConf.gemGid);

        PbGemFragment = gemFrag;
        // The icon helper gets a reward view whose type is the fragment gid, together with the
        // sprites and labels it should fill.
        UIUtils.SetIconFrame(new com.zenmera.highlordserver.proto.view.PBViewReward() { type = gemFrag.gid }, SpriteIconFrame,
            SpriteIconFrameBg, SpriteIcon, LabelName, null, LabelDescription, null, null, null);

		RefreshStar(gemConf.quality);

		SetCountBar(gemFrag, fragConf);

        // Assigning onClick replaces any earlier handler, so calling InitItem again does not stack
        // listeners.
        UIEventListener.Get(GOClickBar).onClick = OnFragmentBarClick;
        UIEventListener.Get(GOClickPlus).onClick = OnPlusClick;
        UIEventListener.Get(SpriteIcon.gameObject).onClick = OnFragmentIconClick;
	}

    private void OnFragmentIconClick(GameObject go)
    {
        UIUtils.OnIconClickShowTips(PbGemFragment.gid, 0, true);
    }

    private void OnPlusClick(GameObject go)
    {
        // The plus button and the bar both send the stored fragment view upward, under different
        // message names, for a parent to handle.
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(go, "DropListClick", PbGemFragment, SendMessageOptions.RequireReceiver));
    }

    private void OnFragmentBarClick(GameObject go)
    {
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(go, "FragmentBarClick", PbGemFragment, SendMessageOptions.RequireReceiver));
    }

	private void SetCountBar(com.zenmera.highlordserver.proto.view.PBViewGemFragment gemFragment, com.zenmera.highlordserver.proto.config.PBGemFragmentConf fragConf) {
		var count = gemFragment.count;
		var needCount = fragConf.needCount;

		var tweens = SpriteBar.gameObject.GetComponents<UITweener>();
		if (tweens != null) {
			foreach (var tween in tweens) {
				// The tweens play only when strictly more fragments are owned than needed; an
				// equal count leaves them disabled.
				tween.enabled = count > needCount;
				if (tween.enabled) {
					tween.ResetToBeginning();
					tween.PlayForward();
				}
			}
		}

		// From needCount upward the label shows a localized text instead of the ratio; 4 of 10
		// shows 4/10.
		if (count >= needCount) {
			LabelNumber.text = App.Multilanguage.GetMutiText("text_76");
		}
		else {
			LabelNumber.text = count.ToString() + "/" + needCount.ToString();
		}

		// 188 is the full bar width: 3 of 10 gives round(56.4) = 56, and 15 of 10 gives 282, which
		// is clamped to 188.
		var barNum = Mathf.RoundToInt(((float)count / needCount) * 188);
		if (barNum > 188) {
			barNum = 188;
		}
		SpriteBar.width = barNum;
	}

	private void RefreshStar(int height)
	{
		Radical.DestroyChildren(StarParent.transform);

		// Quality 1 to 3 gives quality+1 stars, 4 and 5 give five, and any other value gives none.
		// The offsets are 20 apart around zero before scaling.
		switch (height)
		{
			case 1:
				AddStar(new Vector3(-10, 0, 0));
				AddStar(new Vector3(10, 0, 0));
				break;
			case 2:
				AddStar(new Vector3(-20, 0, 0));
				AddStar(new Vector3(0, 0, 0));
				AddStar(new Vector3(20, 0, 0));
				break;
			case 3:
				AddStar(new Vector3(-30, 0, 0));
				AddStar(new Vector3(-10, 0, 0));
				AddStar(new Vector3(10, 0, 0));
				AddStar(new Vector3(30, 0, 0));
				break;
			case 4:
			case 5:
				AddStar(new Vector3(-40, 0, 0));
				AddStar(new Vector3(-20, 0, 0));
				AddStar(new Vector3(0, 0, 0));
				AddStar(new Vector3(20, 0, 0));
				AddStar(new Vector3(40, 0, 0));
				break;
			default:
				break;
		}
	}

	private void AddStar(Vector3 position)
	{
		var go = Instantiate(Star) as GameObject;
		go.SetActive(true);
		go.transform.parent = StarParent.transform;
		go.transform.localScale = Vector3.one;
		go.transform.localPosition = new Vector3(position.x * scaleRate, position.y, position.z);
	}


}
