/*
 * Shows one hero artifact's details and sends its middle button to compose, unload or enhance.
 * SetData stores the artifact and marks the view dirty, and Update redraws it on the next frame.
 * While the object is active, any change to the player's artifacts re-reads the artifact and
 * reapplies the rich mode. In unload mode it re-reads the target hero's current artifact instead.
 * SetRichMode clears the preview flag, so SetPreview must be called after it.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.UnityEx;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.HttpMsgSender;

/// <summary>
/// Wrapper for ArtifactInfoFrame.
/// </summary>
public class ArtifactInfoFrameWrapper : MonoBehaviour {
	public UILabel TitleLabel;
	public UILabel WearerLabel;
	public UILabel[] EffectLabels;
	public UISprite[] EffectIcons;
	public UILabel PassiveDescLabel;
	public UILabel InfoLabel;
	public UILabel ComposeEffectLabel;
	public UILabel NoComposeEffectLabel;
	public GameObject LeftRightButtonObjs;
	public UIButton MiddleButton;
	public UIButton RightButton;
	public UILabel MiddleButtonLabel;
	public UILabel RightButtonLabel;
	public UILabel LevelLabel;
	public RichIconView IconView;
	public UIGrid ComposeGrid;
	public ArtifactComposeEffectItem EffectItem;
	// The artifact to show
	private PBViewHeroArtifact _artifact;
	/// <summary>
	/// Set by SetData and cleared by RefreshUI, so several SetData calls in one frame cause a
	/// single redraw. RefreshUI clears it even when no artifact is set.
	/// </summary>
	private bool _isDirty = false;
	private bool _isPreview = false;
	private bool _isRichModeForUnload = false;
	/// <summary>
	/// Only SetPreview reads this, so HideComposeGuide must be called before SetPreview(true) to
	/// hide the compose button.
	/// </summary>
	private bool _hideGuide = false;
	// The target hero for enhancing or applying the artifact.
	private long _targetHeroID = 0;
	private DataSysUser _user;
	
	// Use this for initialization
	void Start () {
		RightButtonLabel.text = App.Multilanguage.GetMutiText( "text_325" );
		_user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
		_user.ArtifactChange += OnDataChange;
	}

	void OnDestroy()
	{
		// _user is still null if Start never ran, and then there is nothing to unsubscribe.
		if (_user != null)
		{
			_user.ArtifactChange -= OnDataChange;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (_isDirty)
			RefreshUI();
	}

	void OnDataChange(DataSysUser obj)
	{
		if (gameObject.activeInHierarchy)
		{
		    // In unload mode the view follows the hero: its current artifact id is looked up. If
		    // the hero now wears none (artifactId 0), the previous artifact stays set.
		    if (_isRichModeForUnload && _targetHeroID != 0)
			{
				var warriors = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
				var hero = warriors.GetHero(_targetHeroID);
                if (hero != null && hero.artifactId != 0)
			    {
				    var artifact = obj.GetArtifactByID(hero.artifactId);
					SetData(artifact);
			    }
			}
			else if (_artifact != null)
			{
				var artifact = obj.GetArtifactByID(_artifact.id);
				SetData(artifact);
		    }
            // Runs after every change while active, which also clears _isPreview and re-enables
            // both buttons.
            SetRichMode(_isRichModeForUnload);
		}
	}

	public void SetRichMode(bool isForUnload)
	{
		this._isRichModeForUnload = isForUnload;
	    this._isPreview = false;
		// The middle button is shown in both modes; only unload mode also shows the left-right
		// pair.
		MiddleButton.isEnabled = RightButton.isEnabled = true;
		if (isForUnload)
		{
			LeftRightButtonObjs.SetActive(true);
			MiddleButton.gameObject.SetActive( true );
		    MiddleButtonLabel.text = App.Multilanguage.GetMutiText("text_216");
		}
		else
		{
		    LeftRightButtonObjs.SetActive(false);
			MiddleButton.gameObject.SetActive( true );
		    MiddleButtonLabel.text = App.Multilanguage.GetMutiText("text_325");
		}
	}

	public void SetPreview(bool isPreview)
	{
	    this._isPreview = isPreview;
        // With isPreview false only the flag changes, and the buttons keep what SetRichMode set.
        if (isPreview)
		{
			LeftRightButtonObjs.SetActive( false );

			// The compose button is offered only while the synthesis frame is closed and the guide
			// is not hidden.
			if (!App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.ARTIFACT_SYNTHESIS_FRAME) && !_hideGuide)
			{
				MiddleButton.gameObject.SetActive( true );
			    MiddleButtonLabel.text = App.Multilanguage.GetMutiText("text_912");
			}
			else
			{
				MiddleButton.gameObject.SetActive( false );
			}
		}
	}

	public void HideComposeGuide(bool isHide)
	{
	    _hideGuide = isHide;
	}

	private void SetEnhanceButtonStatusPerLevel(UIButton button)
	{
		button.isEnabled = !_artifact.IsHighestLevel();
	}

	public void RefreshUI()
	{
		if (_artifact != null)
		{
			IconView.IconSprite.spriteName = _artifact.GetConfIconName();
            IconView.SetLevel(_artifact.level);
            IconView.SetQuality( _artifact.GetConfQuality() );

			    // The label reads level plus one over the max level. For example, level 2 with max
			    // 5 shows the level text and 3, a slash, then the level text and 5.
			    LevelLabel.text = App.Multilanguage.GetMutiText("extra_level") + (_artifact.level + 1) + "/" +
			                      App.Multilanguage.GetMutiText("extra_level") + _artifact.GetMaxLevel();
			TitleLabel.text = App.Multilanguage.GetMutiText(_artifact.GetConfNameID());
			TitleLabel.color = _artifact.GetConfQualityColor();
		    if (_artifact.heroId != 0)
		    {
		        WearerLabel.gameObject.SetActive(true);
                WearerLabel.text = ArtifactListItem.GetWearerString(_artifact.heroId);
             }
            else
            {
                WearerLabel.gameObject.SetActive(false);

            }

			// Scrolls get an empty passive description, and this branch leaves their effect labels
			// as they were.
			if (((GlobalType)_artifact.gid).IsScroll())
				PassiveDescLabel.text = string.Empty;
            else
            {
                var skillTitle = _artifact.GetConfPassiveSkillTitleString();
                if (skillTitle.Length > 0)
                    PassiveDescLabel.text = skillTitle + "\n" + _artifact.GetConfPassiveSkillInfoString();
                else
                    PassiveDescLabel.text = App.Multilanguage.GetMutiText("text_998"); //No passive skill
                List<PBArtifactAttrConf> attrList = _artifact.GetConfArtifactAttr();
                int index;
                // Fills no more rows than there are labels: with 3 labels and 5 attributes, only
                // the first three attributes show. Each row shows the configured attribute name
                // plus "+extra" and sets the attribute's icon.
                for (index = 0; index < Mathf.Min(EffectLabels.Length, attrList.Count); index++)
                {
                    PBArtifactAttrConf attr = attrList[index];
                    PBAttributeConf attrConf = App.CurGame.ConfigManager.GetAttributeConf(attr.attrType);
                    string txt = App.Multilanguage.GetMutiText(attrConf.nameId);
                    EffectLabels[index].text = txt;
                    string attrNameID = txt;
                    EffectLabels[index].gameObject.SetActive(true);
                    EffectLabels[index].text = attrNameID + " +" + attr.extra;
                    EffectIcons[index].spriteName = attrConf.icon;
                }
                // Hides the labels past the attribute count, but their icons keep their sprites.
                // The loop does not run when attributes outnumber labels.
                for (int j = attrList.Count; j < EffectLabels.Length; j++)
                {
                    EffectLabels[j].text = string.Empty;
                    EffectLabels[j].gameObject.SetActive(false);
                }
            }

            InfoLabel.text = App.Multilanguage.GetMutiText(_artifact.GetConfInfo());

			// The compose entries are rebuilt on each refresh. For each config listing this gid, a
			// copy of the EffectItem template is parented to the grid and its transform is reset.
			GameObjectExtension.RemoveAllChildren(ComposeGrid.gameObject);
			var artifactCompList = App.CurGame.ConfigManager.QueryHeroArtifactConfByArtifact( _artifact.gid );
			if (artifactCompList.Count > 0)
			{
				foreach (var item in artifactCompList)
				{
					var itemobj = (GameObject)GameObject.Instantiate(EffectItem.gameObject);
					itemobj.SetActive(true);
					itemobj.transform.parent = ComposeGrid.transform;
					itemobj.transform.ResetLocalTRS();
					itemobj.GetComponent<ArtifactComposeEffectItem>().SetData(item);
				}

				ComposeEffectLabel.gameObject.SetActive(true);
				NoComposeEffectLabel.gameObject.SetActive(false);
				// Scrolling is enabled only when there are entries. The scroll view is taken from
				// the grid's parent, so the grid must sit directly under it.
				ComposeGrid.transform.parent.GetComponent<UIScrollView>().enabled = true;
			}
			else
			{
                ComposeEffectLabel.gameObject.SetActive(false);
				NoComposeEffectLabel.gameObject.SetActive(true);
				ComposeGrid.transform.parent.GetComponent<UIScrollView>().enabled = false;
			}
			// Asks the grid to lay out its new children; the scroll view is then reset to its
			// start.
			ComposeGrid.repositionNow = true;
			((UIScrollView)ComposeGrid.transform.parent.GetComponent<UIScrollView>()).ResetPosition();
		}
		
		_isDirty = false;
	}
	
	public void SetData(PBViewHeroArtifact artifact)
	{
		this._artifact = artifact;
		_isDirty = true;
	}

	public void SetTargetHeroID(long heroID)
	{
		this._targetHeroID = heroID;
	}

	#region On Click

	public void OnChangeButton()
	{
        // With one artifact or none there is nothing to swap to, so a toast is shown instead of
        // the wear frame.
        if (_user.MainUser.artifacts.Count > 1)
        {
            var list = (ArtifactWearFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ARTIFACT_WEAR_FRAME);
            list.targetHeroID = _targetHeroID;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ARTIFACT_WEAR_FRAME);
        }
        else
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_428"));
        }
	}

	public void OnMiddleButton()
	{
		// Preview takes priority over unload mode, and enhance runs when neither flag is set.
		if (_isPreview)
		    OnGoToCompose();
		else if (_isRichModeForUnload)
		    OnUnloadButton();
		else
            OnEnhanceButton();
	}

    void OnGoToCompose()
    {
        ArtifactSynthesisFrameWrapper.ArtifactID =  _artifact.gid;
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ARTIFACT_SYNTHESIS_FRAME);
    }
	
	public void OnEnhanceButton()
	{
	    if (_artifact == null || _artifact.IsHighestLevel())
	    {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_209")); // Already at highest level
	        return;
	    }

		// The enhance frame is activated first, then given the artifact; this info frame closes
		// last.
		App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ARTIFACT_ENHANCE_FRAME);
		((ArtifactEnhanceFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ARTIFACT_ENHANCE_FRAME)).m_ArtifactView = _artifact;
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ARTIFACT_INFO_FRAME);
	}
	
	private void OnUnloadButton()
	{
        // Without a target hero nothing is sent and only a log line is written.
        if (_targetHeroID != 0)
        {
            Logger.Log("Unloading artifact from hero: " + _targetHeroID);
            Http_HeroManagemnet_Sender.SendPBUnEquipHeroMessage(6, _targetHeroID);
            App.CurGame.GUIFrameMgr.DeActive((int) GUIFrameID.ARTIFACT_INFO_FRAME, false);
        }
        else
        {
            Logger.Log("Warning: No valid target hero ID specified to unload artifact.");
        }
	}

	public void OnIconClick()
	{
	}

	#endregion
}
