using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Base of every screen. GUIFrameMgr registers it, queues its activation and gives it a depth;
    /// the frame builds its prefab from GUIFrameBuilder's table and talks to the wrapper behaviour
    /// on that prefab by message name.
    /// </summary>
    public class GUIFrame
    {
        public int frameID;
        public GUIFrameMgr mMainMgr;
        GameObject root;
        public bool isActived;
        public bool isTopMost;
        public float viewLayerIndex;
        public ENeedResBarType useResBarType = ENeedResBarType.eNotNeed;
        public bool needAnimatable;
        public bool isPlayingCloseAnimation;
        public bool isRestoreActive;
        // read by GUIShowAnim, the camera tween on the prefab
        public bool aniPlayed;
        public bool showImmediately;

        // Settings the frames set in their constructors; nothing in this code base reads them.
        public bool isPopup, keepAlive, NeedCache, needBlock, m_canOpenMultiTimes, IsTempClose;
        public bool dmh, dmj, dmk, NeedToDimPrevFrame, NeedThreadUpdate, m_notUseOpenCloseAnim;
        public bool bSupportReturnToCity, HideDisableUpInput, m_bHighlightMenu, m_NeedPushInNaviFrameStack;
        public bool isHaveUISound, NeedFullScreenMat, needClearSkillState, NeedUnCoveredByOtherFrame;
        public bool s_forceFactionTagExist, m_PlayFadeInOutAnimation, bCloseOtherFrameToRender, NeedUpdate;
        public bool BackFrameNeedResBar, needResBar, showIndicator, mbAutoDestroy, m_notNeedMask;
        public bool m_bBottomMenu, isHasMask, bSupportBackKey, Fadable, isShowPreFrame, ClickSound;
        public bool m_bIsEscProcessor, dhoToggleActiveWhenActive, m_NeedToStore, mbRefreshOnScreenResize;
        public bool IsUpdateWhenPaused, BlockProtect, IsMutex, m_bIsRefreshEnable, frm_show_state, frm_show_mask, frm_is_modal;

        public GUIFrame(int frameId)
        {
            frameID = frameId;
        }

        /// <summary>
        /// The prefab's root, built hidden the first time anyone asks for it: the city sets its
        /// transform buttons before it first shows their frame.
        /// </summary>
        public GameObject rootObject
        {
            get { TestLoad(); return root; }
            set { root = value; }
        }

        internal virtual void RegisterHandlers(GUIMsgMgr msgMgr)
        {
        }

        internal virtual void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
        }

        /// <summary>
        /// Builds the prefab, hidden, the first time the frame is asked for. GUIFrameMgr.Active
        /// calls it at once, so the root exists before the next Update shows the frame.
        /// </summary>
        public void TestLoad()
        {
            if (root != null || mMainMgr == null)
                return;
            root = mMainMgr.mBuilder.Build(frameID);
            if (root == null)
                return;
            root.SetActive(false);
            GUIShowAnim anim = root.GetComponentInChildren<GUIShowAnim>();
            if (anim != null)
            {
                anim.SetFrame(this);
                needAnimatable = true;
            }
        }

        public virtual void Active()
        {
            TestLoad();
            if (rootObject != null)
                rootObject.SetActive(true);
            isActived = true;
        }

        public virtual void DeActive()
        {
            if (root != null)
                root.SetActive(false);
            isActived = false;
            isPlayingCloseAnimation = false;
        }

        public virtual void Update()
        {
        }

        public void Release()
        {
            if (root != null)
                Object.Destroy(root);
            root = null;
            isActived = false;
        }

        /// <summary>
        /// The prefab's camera draws the frame; its depth orders the frames on screen.
        /// </summary>
        public void SetDepth(int depth)
        {
            viewLayerIndex = depth;
            if (rootObject == null)
                return;
            UnityEngine.Camera camera = rootObject.GetComponentInChildren<UnityEngine.Camera>();
            if (camera != null)
                camera.depth = depth;
        }

        public void SetPosition(Vector3 position)
        {
            if (rootObject != null)
                rootObject.transform.position = position;
        }

        /// <summary>
        /// GUIShowAnim plays the close tween on a shown frame, and the frame is queued to close at
        /// once: it counts as closed from here (a save of the open frames leaves it out, a root
        /// destroyed before the tween ends leaves it no less closed). A frame not shown has no close
        /// to play (a tween started on it would wait, and close the frame as soon as it shows).
        /// </summary>
        public void PlayCloseAnimation()
        {
            isPlayingCloseAnimation = true;
            GUIShowAnim anim = rootObject == null || !rootObject.activeInHierarchy ? null : rootObject.GetComponentInChildren<GUIShowAnim>();
            if (anim != null)
                anim.PlayCloseAni();
            mMainMgr.DeActive(frameID, true);
        }

        /// <summary>
        /// Calls a method of the wrapper behaviour on the prefab by name.
        /// </summary>
        public void CallWapperFunction(string method, object arg = null)
        {
            if (rootObject != null)
                rootObject.SendMessage(method, arg, SendMessageOptions.DontRequireReceiver);
        }
    }
}
