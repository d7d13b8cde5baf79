/*
 * Frame listing adventures for one item config. The item is an artifact, artifact fragment,
 * scroll, soul fragment or gem fragment. A setter stores one config and clears the other four.
 * Active then sends that config to the matching view function, and PrepareInstanceBack uses the
 * same field to choose the frame that opens after the building frame. A setter must therefore be
 * called before activation and before PrepareInstanceBack.
 */
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class ArtifactAdventureListFrame : GUIFrame
    {
        /// <summary>
        /// The constructor replaces this with the newest instance.
        /// </summary>
        public static ArtifactAdventureListFrame Instance;
        /// <summary>
        /// Only the five setters assign these fields. Each setter fills one field and nulls the
        /// other four, so at most one is non-null at any time.
        /// </summary>
        PBArtifactConf m_Artifact;
        PBArtifactFragmentConf m_ArtifactFrag;
        PBScrollConf m_Scroll;
        PBSoulFragmentConf m_Soul;
        PBGemFragmentConf m_GemFrag;

        public ArtifactAdventureListFrame(int id)
            : base(id)
        {
            m_PlayFadeInOutAnimation = true;
            Instance = this;
        }
        /// <summary>
        /// Call this before activating the frame, because Active reads the fields when it runs. For
        /// example, calling SetSoulConfig(s) and then activating sends s to SetSoulData.
        /// </summary>
        public void SetArtifactConfig(PBArtifactConf config)
        {
            m_Artifact = config;
            m_ArtifactFrag = null;
            m_Soul = null;
            m_GemFrag = null;
            m_Scroll = null;
        }

        public void SetArtifactFragmentConfig(PBArtifactFragmentConf config)
        {
            m_Artifact = null;
            m_ArtifactFrag = config;
            m_Soul = null;
            m_GemFrag = null;
            m_Scroll = null;
        }

        public void SetSoulConfig(PBSoulFragmentConf config)
        {
            m_Artifact = null;
            m_ArtifactFrag = null;
            m_Soul = config;
            m_GemFrag = null;
            m_Scroll = null;
        }
        public void SetGemFragmentConfig(PBGemFragmentConf config)
        {
            m_Artifact = null;
            m_ArtifactFrag = null;
            m_Soul = null;
            m_GemFrag = config;
            m_Scroll = null;
        }
        public void SetScrollConfig(PBScrollConf config)
        {
            // Like the other setters, this clears every field except the one it sets.
            m_Artifact = null;
            m_ArtifactFrag = null;
            m_Soul = null;
            m_Scroll = config;
            m_GemFrag = null;
        }


        /// <summary>
        /// Chooses which frame opens on the return to the city: soul items go to the soul list, gem
        /// fragments to the mystery shop, and the others to the artifact frame; with all fields
        /// null, UIFrameIDToOpenAfterBuildingFrame is left unchanged.
        /// </summary>
        public void PrepareInstanceBack()
        {
            if (m_Artifact != null)
            {
                GameState.BuildingState.UIFrameIDToOpenAfterBuildingFrame = GUIFrameID.ARTIFACT_FRAME;
            }
            else if (m_ArtifactFrag != null)
            {
                GameState.BuildingState.UIFrameIDToOpenAfterBuildingFrame = GUIFrameID.ARTIFACT_FRAME;
            }
            else if (m_Soul != null)
            {
                GameState.BuildingState.UIFrameIDToOpenAfterBuildingFrame = GUIFrameID.HERO_SOUL_LIST_FRAME;
            }
            else if (m_GemFrag != null)
            {
                GameState.BuildingState.UIFrameIDToOpenAfterBuildingFrame = GUIFrameID.MYSTERY_SHOP_FRAME;  
            }
            else if (m_Scroll != null)
            {
                GameState.BuildingState.UIFrameIDToOpenAfterBuildingFrame = GUIFrameID.ARTIFACT_FRAME;
            }

        }
       internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            // The close button message is the only one this frame registers.
            msgMgr.RegisterHandler(LittleEmpire2.Base.Util.SysUtil.StringToHash("OnArtifactAdventureListCloseBtn"), OnCloseBtn);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            // Removes its own handler before the base handlers, the reverse of the order in
            // RegisterHandlers.
            msgMgr.UnRegisterHandler(LittleEmpire2.Base.Util.SysUtil.StringToHash("OnArtifactAdventureListCloseBtn"), OnCloseBtn);
            base.UnRegisterHandlers(msgMgr);
        }
        private void OnCloseBtn(GUIMsg msg)
        {
            
            // Uses this frame's own frameID instead of a GUIFrameID constant.
            App.CurGame.GUIFrameMgr.DeActive(frameID,false);
        }

        public override void Active()
        {
            base.Active();
            // The fields are checked in a different order from PrepareInstanceBack. This cannot
            // change the result, because at most one field is set. With none set, only base.Active
            // runs and no data is sent.
            if (m_Artifact != null)
            {
                CallWapperFunction("SetArtifactData",m_Artifact);
            }
            else if (m_ArtifactFrag!= null)
            {
                CallWapperFunction("SetArtifactFragmentData", m_ArtifactFrag);
            }
            else if (m_Scroll != null)
            {
                CallWapperFunction("SetScrollData", m_Scroll);
            }
            else
            if (m_Soul != null)
            {
                CallWapperFunction("SetSoulData", m_Soul);
            }
            else if (m_GemFrag != null)
            {
                CallWapperFunction("SetGemFragData", m_GemFrag);
            }
        }

    }
}
