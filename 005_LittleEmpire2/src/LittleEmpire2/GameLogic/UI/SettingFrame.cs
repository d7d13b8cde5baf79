/*
 * Runs the settings screen for music, sound and data sending, and keeps those three switches in a
 * small binary file. Every activation reloads the file into the user data system, applies the
 * sound and music flags to the audio system, and asks the wrapper to redraw through
 * SetSettingInfo. Each toggle message changes one flag in the user data, applies it where it
 * affects audio, and redraws the same way. Nothing is written to disk until the close message,
 * which hides the frame, plays a sound and then calls SaveSettingToDisk. The file holds three
 * booleans in a fixed order that the save and load methods share.
 */
using System.IO;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class SettingFrame : GUIFrame
    {
        static SettingFrame()
        {
        }

        public static SettingFrame Instance = null;

        public SettingFrame(int type) : base(type)
        {
            Instance = this;
            NeedThreadUpdate = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);
            handlerMgr.RegisterHandler(SysUtil.StringToHash("CloseSettingMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseSettingMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("MusicOpenMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleMusicOpenMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("MusicCloseMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleMusicCloseMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("SoundOpenMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSoundOpenMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("SoundCloseMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSoundCloseMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("SendOpenMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSendOpenMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("SendCloseMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSendCloseMsg));
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("CloseSettingMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseSettingMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("MusicOpenMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleMusicOpenMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("MusicCloseMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleMusicCloseMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("SoundOpenMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSoundOpenMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("SoundCloseMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSoundCloseMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("SendOpenMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSendOpenMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("SendCloseMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSendCloseMsg));
        }

        void HandleCloseSettingMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SETTING_FRAME);
            App.Sound.Play(AudioResources.bubble, false, false);
            SaveSettingToDisk();
        }

        /// <summary>
        /// Writes the music, sound and send flags in that order. BinaryWriter stores each bool as
        /// one byte, so the file is three bytes long, and LoadLocalSetting must read the flags back
        /// in the same order.
        /// </summary>
        public void SaveSettingToDisk()
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            string path = ResourceMgr.SettingPath;
            FileStream fs = null;
            // An existing file is truncated to zero length, so no old bytes remain after the three
            // new ones; a missing file is created.
            if (File.Exists(path))
            {
                fs = new FileStream(path, FileMode.Truncate);
            }
            else
            {
                fs = new FileStream(path, FileMode.OpenOrCreate);
            }
            BinaryWriter binaryWriter = new BinaryWriter(fs);
            binaryWriter.Write(dataSysUser._musicOpen);
            binaryWriter.Write(dataSysUser._soundOpen);
            binaryWriter.Write(dataSysUser._isSendData);
            // Closing the writer flushes the buffered bytes into the stream before the stream
            // itself is closed.
            binaryWriter.Close();
            fs.Close();
        }

        /// <summary>
        /// Reads the three flags back in save order. When there is no settings file, the values
        /// already in the user data are kept. In both cases the sound and music flags are applied
        /// afterwards, so the audio system matches the data after every call.
        /// </summary>
        public void LoadLocalSetting()
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            string path = ResourceMgr.SettingPath;
            if (File.Exists(path))
            {
                FileStream fs = new FileStream(path, FileMode.Open);
                BinaryReader binaryReader = new BinaryReader(fs);
                dataSysUser._musicOpen = binaryReader.ReadBoolean();
                dataSysUser._soundOpen = binaryReader.ReadBoolean();
                dataSysUser._isSendData = binaryReader.ReadBoolean();
                binaryReader.Close();
                fs.Close();
            }
            SetSound(dataSysUser._soundOpen);
            SetMusic(dataSysUser._musicOpen);
            return;
        }

        /// <summary>
        /// Applies the sound flag: it stores the flag on App.Sound and sets the NGUI sound volume
        /// to 1 when sound is on and 0 when it is off.
        /// </summary>
        private void SetSound(bool openSound)
        {
            App.Sound._openMusic = openSound;
            if (openSound == true)
            {
                NGUITools.soundVolume = 1;
            }
            else
            {
                NGUITools.soundVolume = 0;
            }
        }

        /// <summary>
        /// Music is switched through the OpenMusic property on App.Sound, unlike sound, which also
        /// sets a volume.
        /// </summary>
        private void SetMusic(bool openMusic)
        {
            App.Sound.OpenMusic = openMusic;
        }

        /// <summary>
        /// Each audio toggle follows the same four steps: update the flag in the user data, apply
        /// it, redraw the switches, and play the click sound.
        /// </summary>
        private void HandleMusicOpenMsg(GUIMsg msg)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysUser._musicOpen = true;
            SetMusic(true);
            CallWapperFunction("SetSettingInfo", null);
            App.Sound.Play(AudioResources.clickbutton, false, false);
        }
        private void HandleMusicCloseMsg(GUIMsg msg)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysUser._musicOpen = false;
            SetMusic(false);
            CallWapperFunction("SetSettingInfo", null);
            App.Sound.Play(AudioResources.clickbutton, false, false);
        }
        private void HandleSoundOpenMsg(GUIMsg msg)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysUser._soundOpen = true;
            SetSound(true);
            CallWapperFunction("SetSettingInfo", null);
            App.Sound.Play(AudioResources.clickbutton, false, false);
        }
        private void HandleSoundCloseMsg(GUIMsg msg)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysUser._soundOpen = false;
            SetSound(false);
            CallWapperFunction("SetSettingInfo", null);
            App.Sound.Play(AudioResources.clickbutton, false, false);
        }
        /// <summary>
        /// The send-data toggles only change the stored flag and redraw the switches; they touch no
        /// audio and play no click sound.
        /// </summary>
        private void HandleSendOpenMsg(GUIMsg msg)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysUser._isSendData = true;
            CallWapperFunction("SetSettingInfo", null);
        }
        private void HandleSendCloseMsg(GUIMsg msg)
        {
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysUser._isSendData = false;
            CallWapperFunction("SetSettingInfo", null);
        }
        public override void Active()
        {
            base.Active();
            // Loading comes before the redraw, so the wrapper shows the values just read from
            // disk.
            LoadLocalSetting();
            CallWapperFunction("SetSettingInfo", null);
        }
    }
}
