/*
 * Shows one system mail. SetData stores the mail and starts SetDataCoroutine, which waits a frame,
 * fills the title, sender, date, body and favorite icon, and then picks one of two layouts through
 * frameIndex. With attachments it rebuilds the attachment grid from clones of AttachmentItemObj;
 * without them it hides that view and gives the body a taller area. It ends by marking the panel
 * dirty, repositioning the grid and resetting its scroll view.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
    public class SysMailContentWrapper : MonoBehaviour
    {
        public UILabel TitleLabel;
        public UILabel FromLabel;
        public UILabel DateLabel;
        public UILabel ContentLabel;
        public UILabel AttachmentStatusMsgLabel;
        public UISprite FavoriteIcon;
        public GameObject AttachmentItemObj;
        public GameObject AttachmentGrid;
        public GameObject AttachmentView;
        public UIPanel ContentPanel;
        public UISprite ContentFrame;

        private Storage.Data.Mail.v0.MailItem _mail;

        /// <summary>
        /// Index 0 is the layout with attachments and index 1 the layout without. For example, with
        /// no attachments the panel clip top moves from -50 to -8 and its height grows from 214 to
        /// 298.
        /// </summary>
        private readonly float[] _panelClipTops = new float[] { -50f, -8f };
        private readonly float[] _panelClipHeights = new float[] { 214f, 298f };
        private readonly float[] _contentFrameTops = new float[] { -54f, -11f };
        private readonly int[] _contentFrameHeights = new int[] { 216, 303 };
        private readonly float[] _contentLabelTops = new float[] { 42f, 130f };

        private void Awake()
        {
            TitleLabel.text = string.Empty;
            FromLabel.text = string.Empty;
            DateLabel.text = string.Empty;
            ContentLabel.text = string.Empty;
        }

        public IEnumerator SetDataCoroutine()
        {                        
            // _mail is read only after this one-frame wait, so two SetData calls in the same frame
            // both show the later mail.
            yield return null;

            TitleLabel.text = _mail.Title;
            // A SenderID of -1 shows the localized text_499 string in place of the stored sender
            // name.
            FromLabel.text = _mail.SenderID == -1 ? App.Multilanguage.GetMutiText("text_499") : _mail.Sender;
            DateLabel.text = Base.Util.SysUtil.ToStandardDateTimeString(_mail.SendTime);
            ContentLabel.text = _mail.Content.DecodeSlashChar();
            FavoriteIcon.alpha = _mail.HasSaved ? 0.5f : 1f;

            int frameIndex;
            if (_mail.Attachments.Count > 0)
            {
                frameIndex = 0;
                AttachmentView.SetActive(true);
                AttachmentStatusMsgLabel.gameObject.SetActive(false);

                //清除附件item
                var objs = GameObject.FindObjectsOfType<GameLogic.UI.FrameAssistantScript.Mail.AttachmentItem>();
                // FindObjectsOfType returns active AttachmentItems anywhere in the loaded scene.
                // Each one is detached first because Destroy only acts at the end of the frame,
                // and until then the grid would still hold it.
                for (int i = 0; i < objs.Length; i++)
                {
                    var o = objs[i] as MonoBehaviour;
                    o.transform.parent = null;
                    GameObject.Destroy(o.gameObject);
                }

                //显示附件
                foreach (var attachment in _mail.Attachments)
                {
                    GameObject attachmentItem = Object.Instantiate(AttachmentItemObj,
                        AttachmentItemObj.transform.localPosition, AttachmentItemObj.transform.localRotation) as GameObject;
                    attachmentItem.transform.parent = AttachmentGrid.transform;
                    attachmentItem.transform.localScale = Vector3.one;
                    // The UIGrid sets the real position once repositionNow is handled below.
                    attachmentItem.transform.localPosition = Vector3.zero;
                    var aCompon = attachmentItem.GetComponent<GameLogic.UI.FrameAssistantScript.Mail.AttachmentItem>();
                    aCompon.SetAttachmentData(attachment);
                    attachmentItem.SetActive(true);
                    attachmentItem.GetComponent<UISprite>().MarkAsChanged();
                }
            }
            else
            {
                // This branch runs only when the count is zero, so hasAttachment is false,
                // frameIndex is 1 and the status label is hidden with empty text.
                var hasAttachment = _mail.Attachments.Count > 0;
                frameIndex = hasAttachment ? 0 : 1;

                //如果包含附件物品但没有附件状态信息，则显示附件领取状态
                AttachmentView.SetActive(false);
                AttachmentStatusMsgLabel.gameObject.SetActive(hasAttachment);
                AttachmentStatusMsgLabel.text = _mail.Attachments.Count > 0 ? App.Multilanguage.GetMutiText("mail_attachment_taken") /*已收取附件*/ : string.Empty;
            }

            //更新控件尺寸
            ContentPanel.SetRect(ContentPanel.clipRange.x,
                _panelClipTops[frameIndex], ContentPanel.clipRange.z,
                _panelClipHeights[frameIndex]);
            ContentFrame.transform.localPosition = new Vector3(ContentFrame.transform.localPosition.x,
                _contentFrameTops[frameIndex], ContentFrame.transform.localPosition.z);
            ContentFrame.height = _contentFrameHeights[frameIndex];
            ContentLabel.transform.localPosition = new Vector3(ContentLabel.transform.localPosition.x,
                _contentLabelTops[frameIndex], ContentLabel.transform.localPosition.z);

            ContentPanel.SetDirty();
            AttachmentGrid.GetComponent<UIGrid>().repositionNow = true;
            // Needs a UIScrollView on the grid's parent.
            AttachmentGrid.transform.parent.gameObject.GetComponent<UIScrollView>().ResetPosition();
        }

        public void RefreshUI()
        {
            // This GameObject must be active for StartCoroutine, and SetData must have set _mail
            // first.
            StartCoroutine(SetDataCoroutine());
        }

        public void SetData(Storage.Data.Mail.v0.MailItem mail)
        {
            _mail = mail;
            RefreshUI();
        }
    }
}
