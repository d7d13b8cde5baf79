/*
 * Dialog that shows a description and a title and can open the description as a link. Callers go
 * through ShowDescriptionDialog, which stores both strings and then activates the frame, and
 * Active asks the wrapper to run ShowDescription. Two GUI messages are handled: one closes the
 * frame with a bubble sound, and the other opens and logs the description.
 */
using UnityEngine;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;

namespace LittleEmpire2.GameLogic.UI
{
    public class DescriptionDialogFrame : GUIFrame
    {
        /// <summary>
        /// Static handle set by the constructor; callers reach ShowDescriptionDialog through it.
        /// </summary>
        public static DescriptionDialogFrame Instance;

        public string Description;

        public string Title;

        public DescriptionDialogFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            dmh = true;
            dmj = false;
            useResBarType = ENeedResBarType.eIgnore;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            // Both handlers are keyed by the hash of their message name, and UnRegisterHandlers
            // removes the same pairs.
            msgMgr.RegisterHandler(SysUtil.StringToHash("DescriptionDialogClose"), this.HandleDescriptionDialogClose);
            msgMgr.RegisterHandler(SysUtil.StringToHash("OnClkDesc"), this.HandleOnClkDesc);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("DescriptionDialogClose"), this.HandleDescriptionDialogClose);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("OnClkDesc"), this.HandleOnClkDesc);
        }

        private void HandleDescriptionDialogClose(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.DESCRIPTION_DIALOG_FRAME);
            App.Sound.Play(AudioResources.bubble);
        }

        private void HandleOnClkDesc(GUIMsg msg)
        {
            // The stored Description is handed as is to Unity's Application.OpenURL, so this
            // action only makes sense when the description holds a URL; the same string is then
            // logged.
            Application.OpenURL(Description);

            Logger.Log(Description);
        }

        /// <summary>
        /// Stores description and title before activating frame 731, because Active reads them
        /// through the wrapper during activation.
        /// </summary>
        public void ShowDescriptionDialog(string description, string title = "")
        {
            Description = description;
            Title = title;
            // Must come after the assignments above; activating first would show the previous
            // description and title.
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.DESCRIPTION_DIALOG_FRAME);

        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("ShowDescription");
        }
    }
}
