/*
 * Shows the user's stored preferences on the settings panel as pairs of on/off check marks.
 * SetSettingInfo takes the User data system from the current game's data manager. For music, sound
 * and data sending it gives the "icon_ok" sprite to whichever of the Open or Close sprites matches
 * the stored flag, and clears the sprite name of the other. It then handles the row that holds the
 * account mail label.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
    /// <summary>
    /// 设置界面
    /// </summary>
    public class SettingFrameWrapper : MonoBehaviour
    {
        public UILabel Mail;

        /// <summary>
        /// Each Open/Close pair works as one toggle: after SetSettingInfo, exactly one sprite of
        /// the pair carries the check mark.
        /// </summary>
        public UISprite MusicOpen;
        public UISprite MusicClose;

        public UISprite SoundOpen;
        public UISprite SoundClose;

        public UISprite SendOpen;
        public UISprite SendClose;

        // Use this for initialization
        void Start()
        {
        }
        //显示设置界面的开关
        void SetSettingInfo()
        {
            // The cast needs the data system registered under the User id to be a DataSysUser; any
            // other type throws InvalidCastException here.
            DataSystem.DataSysUser user = (DataSystem.DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSystem.DataSysID.User);

            bool musicStatus = user._musicOpen;
            bool soundStatus = user._soundOpen;
            bool sendStatus = user._isSendData;

            if (musicStatus)
            {
                MusicOpen.spriteName = "icon_ok";
                MusicClose.spriteName = string.Empty;

            }
            else {
                MusicOpen.spriteName = string.Empty;
                MusicClose.spriteName = "icon_ok";
            }
            if (soundStatus)
            {
                SoundOpen.spriteName = "icon_ok";
                SoundClose.spriteName = string.Empty;

            }
            else {
                SoundOpen.spriteName = string.Empty;
                SoundClose.spriteName = "icon_ok";
            }
            if (sendStatus)
            {
                SendOpen.spriteName = "icon_ok";
                SendClose.spriteName = string.Empty;

            }
            else {
                SendOpen.spriteName = string.Empty;
                SendClose.spriteName = "icon_ok";
            }
            // The email is written into the label only when registration is finished; otherwise
            // the label's parent GameObject, the whole row, is deactivated.
            if (user.MainUser.userInfo.reg_finished)
            {
                Mail.text = user.MainUser.userInfo.email;
            }
            else {
                Mail.transform.parent.gameObject.SetActive(false);
            }
            Mail.transform.parent.gameObject.SetActive(false);
        }
        // Update is called once per frame
        void Update()
        {

        }
    }
}
