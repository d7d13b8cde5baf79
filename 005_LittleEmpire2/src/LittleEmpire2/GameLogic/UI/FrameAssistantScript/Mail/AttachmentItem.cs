/*
 * Shows one mail attachment as an icon with its count. SetAttachmentData stores the attachment and
 * casts its numeric Type to GlobalType, which drives the icon, the optional ItemFrame and
 * background, and the indicator objects. OnClick later reuses the stored data to log the click and
 * show a tip. CountLabel and Icon must be assigned; the indicators, ItemBg and ItemFrame may be
 * missing and are then skipped.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.UI.Utils;

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
	public class AttachmentItem : MonoBehaviour {
	    public UILabel IDLabel;
	    public UILabel CountLabel;
	    public ItemIcon Icon;
	    public GameObject SoulIndicatorObj;
	    public GameObject EquipFragmentIndicatorObj;
        public GameObject ArtifactIndicatorObj;
	    public ItemBackground ItemBg;

	    /// <summary>
	    /// Set only by SetAttachmentData and read by OnClick, so a click handled before the data is
	    /// set has nothing to show.
	    /// </summary>
	    private MailItem.AttachmentItem m_AttachmentData;
	    
	    public void SetAttachmentData (MailItem.AttachmentItem data)
	    {
	        m_AttachmentData = data;

	        CountLabel.text = data.Count.ToString ();

	        // Type is stored as a number and cast once here; every visual below is chosen from
	        // this one value, with Level also passed to the icon.
	        var type = (GlobalType) data.Type;

	        Icon.SetIconType (type, data.Level);

            if (SoulIndicatorObj != null)
            {
                SoulIndicatorObj.SetActive(type.IsHeroSoul());
            }
            // ItemFrame is looked up on this same GameObject, not assigned in the inspector, and
            // is optional.
            var itemFrame = GetComponent<ItemFrame>();

            if (itemFrame != null)
            {
                itemFrame.SetItemType(type);
            }

            if (ItemBg != null)
            {
                ItemBg.SetItemType(type);
            }

            if(ArtifactIndicatorObj != null)
            {
                ArtifactIndicatorObj.SetActive(type.IsArtifact() || type.IsArtifactFragment());
            }

            if (EquipFragmentIndicatorObj != null)
            {
                // The fragment marker covers three fragment kinds, so an artifact fragment turns
                // on both this marker and the artifact marker.
                EquipFragmentIndicatorObj.SetActive(type.IsEquipFragment() || type.IsArtifactFragment() || type.IsGemFragment());
            }
	    }

	    private void OnClick ()
	    {
	        Logger.Log (string.Format (
	            "Reward item clicked, type: {0}, level: {1}, count: {2}", m_AttachmentData.Type, m_AttachmentData.Level,
	            m_AttachmentData.Count));
	        UIUtils.OnIconClickShowTips (m_AttachmentData.Type, m_AttachmentData.Level, false);
	    }
	}
}
