/*
 * Reusable modal dialog. A caller fills text, icons and callbacks through SetCommonDialogInfo and
 * then activates the frame, and Active pushes those fields to the UI wrapper. The sure and cancel
 * buttons call the confirm callback with true or false and close the dialog; the two feature
 * buttons call their own callbacks and leave it open. DeActive drops every callback, so handlers
 * set for one showing do not fire on the next.
 */
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class CommonDialogFrame : GUIFrame
    {
        #region real code

        /// <summary>
        /// Set in the constructor, so it points at the most recently constructed dialog frame.
        /// </summary>
        public static CommonDialogFrame m_Instance;
        
        /// <summary>
        /// Backing delegates for the three public events. The custom add and remove accessors
        /// combine into and remove from these fields, which is what lets DeActive set them to null
        /// directly.
        /// </summary>
        private DialogEventHandler DialogConfirmEvent;
        private DialogFeature1EventHandler DialogFeature1Event;
        private DialogFeature2EventHandler DialogFeature2Event;

        public event DialogEventHandler OnDialogConfirm
        {
            add
            {
                DialogConfirmEvent += value;
            }
            remove
            {
                DialogConfirmEvent -= value;
            }
        }

        public event DialogFeature1EventHandler OnDialogFeature1
        {
            add
            {
                DialogFeature1Event += value;
            }
            remove
            {
                DialogFeature1Event -= value;
            }
        }

        public event DialogFeature2EventHandler OnDialogFeature2
        {
            add
            {
                DialogFeature2Event += value;
            }
            remove
            {
                DialogFeature2Event -= value;
            }
        }

        /// <summary>
        /// When true, the wrapper shows the dialog with a cancel button; when false, Active also
        /// fills the two icons, values and labels.
        /// </summary>
        public bool cancelBtnShowed = true;

        public string icon1Sprite = string.Empty;
        public string icon2Sprite = string.Empty;
        public string value1Str = string.Empty;
        public string value2Str = string.Empty;
        public string label1Str = string.Empty;
        public string label2Str = string.Empty;
        public string label3Str = string.Empty;

        public string m_ConfirmDialogStr;
        
        public CommonDialogFrame(int frameId)
            : base(frameId)
        {
            m_Instance = this;
            HideDisableUpInput = true;
            NeedFullScreenMat = false;
            useResBarType = ENeedResBarType.eIgnore;
        }

        internal override void RegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.RegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("CommonDialogSure"), HandleCommonDialogSure);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("CommonDialogCancel"), HandleCommonDialogCancel);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("CommonDialogFeature1"), HandleCommonDialogFeature1);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("CommonDialogFeature2"), HandleCommonDialogFeature2);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.UnRegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogSure"), HandleCommonDialogSure);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogCancel"), HandleCommonDialogCancel);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogFeature1"), HandleCommonDialogFeature1);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("CommonDialogFeature2"), HandleCommonDialogFeature2);
        }

        private void HandleCommonDialogSure(GUIMsg msg)
        {
            // The confirm callback gets true from the sure button and false from cancel, and it
            // runs before the frame is deactivated.
            if (DialogConfirmEvent != null) DialogConfirmEvent(true);
           
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
        }

        private void HandleCommonDialogCancel(GUIMsg msg)
        {
            if (DialogConfirmEvent != null) DialogConfirmEvent(false);

            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
        }

        private void HandleCommonDialogFeature1(GUIMsg msg)
        {
            // Feature buttons only invoke their callback, and the dialog stays open.
            if (DialogFeature1Event != null) DialogFeature1Event();
        }

        private void HandleCommonDialogFeature2(GUIMsg msg)
        {
            if (DialogFeature2Event != null) DialogFeature2Event();
        }

        /// <summary>
        /// Content, button type and label 3 are always sent; an empty label3Str falls back to the
        /// text that App.Multilanguage returns for key text_13.
        /// </summary>
        public override void Active()
        {
            base.Active();
            CallWapperFunction("FillContent", m_ConfirmDialogStr);
            CallWapperFunction("ShowType", cancelBtnShowed);
            CallWapperFunction("SetLabel3", label3Str == string.Empty? App.Multilanguage.GetMutiText("text_13") : label3Str);
            
            // Icons, values and labels 1 and 2 are sent only in the layout without a cancel
            // button, so in the cancel layout the wrapper keeps whatever it had.
            if (!cancelBtnShowed)
            {
                CallWapperFunction("SetIcon1", icon1Sprite);
                CallWapperFunction("SetIcon2", icon2Sprite);
                CallWapperFunction("SetValue1", value1Str);
                CallWapperFunction("SetValue2", value2Str);
                CallWapperFunction("SetLabel1", label1Str);
                CallWapperFunction("SetLabel2", label2Str);
            }
            
        }

        /// <summary>
        /// Only the three label strings are reset here. Icons, values, the message and
        /// cancelBtnShowed keep their last values until the next SetCommonDialogInfo call.
        /// </summary>
        public override void DeActive()
        {
           
            base.DeActive();
            label1Str = label2Str = label3Str = string.Empty;

            //移除所有委托
            DialogConfirmEvent = null;
            DialogFeature1Event = null;
            DialogFeature2Event = null;
        }

        /// <summary>
        /// Must be called before Active. Callbacks are added with +=, so a second call before the
        /// dialog closes stacks a second handler on each event; passing null for a callback adds
        /// nothing.
        /// </summary>
        public void SetCommonDialogInfo(string confirmStr, bool b, string icon1, string icon2, string v1, string v2, string label1, string label2, string label3, DialogEventHandler myDialogConfirm, DialogFeature1EventHandler myDFeature1, DialogFeature2EventHandler dialogFeature2)
        {
            m_ConfirmDialogStr = confirmStr;
            cancelBtnShowed = b;
            icon1Sprite = icon1;
            icon2Sprite = icon2;
            value1Str = v1;
            value2Str = v2;
            label1Str = label1;
            label2Str = label2;
            label3Str = label3;


            DialogConfirmEvent += myDialogConfirm;
            DialogFeature1Event += myDFeature1;
            DialogFeature2Event += dialogFeature2;
        }
        #endregion
    }
}
