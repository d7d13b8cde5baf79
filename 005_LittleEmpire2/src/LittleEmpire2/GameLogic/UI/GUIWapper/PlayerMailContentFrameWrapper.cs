/*
 * Shows one mail item in a detail frame: SetData stores the item and at once calls RefreshUI,
 * which copies its title, sender, body, formatted send time and sender avatar into the bound NGUI
 * widgets. RefreshUI reads the stored item, so SetData must run first; RefreshUI can be called
 * again to redraw after the item changes.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
    public class PlayerMailContentFrameWrapper : MonoBehaviour
    {
        public UILabel TitleLabel;
        public UILabel SenderLabel;
        public UILabel ContentLabel;
        public UILabel DateTimeLabel;
        public UISprite AvatarSprite;
        public UISprite FavoriteIcon;

        private MailItem mailData;

        public void SetData(MailItem data)
        {
            Logger.Log("PlayerMailContentFrameWrapper.SetData(...) invoked.");
            this.mailData = data;
            RefreshUI();
        }

        public void RefreshUI()
        {
            TitleLabel.text = mailData.Title;
            SenderLabel.text = mailData.Sender;
            ContentLabel.text = mailData.Content;
            DateTimeLabel.text = SysUtil.ToStandardDateTimeString(mailData.SendTime);
            AvatarSprite.spriteName = LittleEmpire2.GameLogic.UI.Utils.UIUtils.GetUserIcon(mailData.SenderAvatarID);
            FavoriteIcon.alpha = mailData.HasSaved ? 0.5f : 1;
        }
    }
}
