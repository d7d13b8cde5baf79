/*
 * Lets the player pick inputs for an artifact enhancement and hands the choice to a
 * caller-supplied onConfirm callback. Selection state lives on the EnhanceInputSelectionContainter
 * component of the root object: SetSelectedIDs fills its inputList, ClearBlockIDs and AddBlockID
 * edit its consumeEquipList, and all three need rootObject to exist first. On confirm the
 * selection is scanned for high-quality entries; if any is found the common dialog asks before the
 * callback runs, otherwise the callback runs at once, and either way the frame closes after the
 * callback.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base;
using UnityEngine; 
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class ArtifactEnhanceSelectionFrame : GUIFrame
    {
        public ArtifactEnhanceSelectionFrame(int dependentFrameID)
            : base(dependentFrameID)
        {
            NeedCache = true;
        }

		internal override void RegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.RegisterHandlers(msgCenter);
            msgCenter.RegisterHandler(SysUtil.StringToHash("OnArtifactEnhanceSelectionCloseBtn"), OnCloseBtn);
            msgCenter.RegisterHandler(SysUtil.StringToHash("OnArtifactEnhanceSelectConfirm"), OnConfirmBtn);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgCenter)
        {
            // Handlers are removed before base.UnRegisterHandlers, the reverse of the order in
            // which they were added.
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("OnArtifactEnhanceSelectionCloseBtn"), OnCloseBtn);
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("OnArtifactEnhanceSelectConfirm"), OnConfirmBtn);
            base.UnRegisterHandlers(msgCenter);
        }
        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI");
        }

        private void OnCloseBtn(GUIMsg msg) 
        {
            App.CurGame.GUIFrameMgr.DeActive(this.frameID);
        }

        private void OnConfirmBtn(GUIMsg msg) 
        {
            // Without a callback, or while the frame is not active, a confirm message does
            // nothing.
            if (null != onConfirm && App.CurGame.GUIFrameMgr.IsActive(this.frameID))
            {
                var container = this.rootObject.GetComponent<EnhanceInputSelectionContainter>();
                DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                DataSysItem sysItem = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);

                
                bool hasHigherQualityItem = false;
                foreach (var selectEntry in container.inputList) 
                {
                    // Non-equip entries are looked up as artifacts and count as high quality from
                    // quality 3; equip entries need more than 3, and equips that are not found are
                    // skipped. E.g. an artifact of quality 3 sets the flag, an equip of quality 3
                    // does not, and an equip of quality 4 does. The loop stops at the first match.
                    if (!selectEntry.gidType.IsEquip())
                    {
                        var artifact = user.GetArtifactByID(selectEntry.id);
                        if (artifact.GetConfQuality() >= 3) {
                            hasHigherQualityItem = true;
                            break;
                        }
                    }else{
                        var item = sysItem.GetEquip(selectEntry.id);
                        if (null != item)
                        {
                            if (item.GetConfQuality() > 3)
                            {
                                hasHigherQualityItem = true;
                                break;
                            }       
                        }                
                    }
                }

                if (hasHigherQualityItem) {
                    App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.COMMON_DIALOG_FRAME);
                    CommonDialogFrame.m_Instance.m_ConfirmDialogStr = App.Multilanguage.GetMutiText("text_328");
                    CommonDialogFrame.m_Instance.cancelBtnShowed = true;                     

                    // The delegate captures container rather than a copy of inputList, so the
                    // callback gets the list as it stands when the player answers; a declined
                    // dialog leaves this frame open.
                    CommonDialogFrame.m_Instance.OnDialogConfirm += delegate( bool bConfirm) {
                        if (bConfirm) {                            
                            onConfirm(container.inputList);                
                            App.CurGame.GUIFrameMgr.DeActive(this.frameID);                                      
                        }                            
                    };                    
                }else{
                    onConfirm(container.inputList);                
                    App.CurGame.GUIFrameMgr.DeActive(this.frameID);                                      
                }
            }
        }


        /// <summary>
        /// Set by the caller before confirming; it receives the container's own inputList, not a
        /// copy.
        /// </summary>
        public Action<List<EnhanceInputSelectionContainter.SelectedEntry>> onConfirm;

        public void SetSelectedIDs(List<EnhanceInputSelectionContainter.SelectedEntry> selectedItems) 
        {
             var container = this.rootObject.GetComponent<EnhanceInputSelectionContainter>();
             // Clears and refills the existing list rather than replacing it, so anything holding
             // a reference to inputList sees the new selection.
             container.inputList.Clear();
             container.inputList.AddRange(selectedItems);
        }                

        public void ClearBlockIDs() 
        {
            var container = this.rootObject.GetComponent<EnhanceInputSelectionContainter>();
            container.consumeEquipList.Clear();
        }

        public void AddBlockID(long id) 
        {
            var container = this.rootObject.GetComponent<EnhanceInputSelectionContainter>();
            container.consumeEquipList.Add(id);
        }
    }
}
