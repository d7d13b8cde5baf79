/*
 * Builds the formation list screen by filling a grid with one cloned item for each saved
 * formation, and sets both title labels according to the shared FormationFrame.m_saveOrLoad mode.
 * InitUI reads saved formations slot by slot from the formation data system and hands each item
 * its mode, slot number and name through FormationItem.Refresh. AutoFormation hands automatic
 * arrangement over to the current Battle3DState.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;

using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;

using LittleEmpire2.GameLogic.HttpMsgSender;
using System;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// 阵型界面
    /// </summary>
    public class FormationFrameWrapper : MonoBehaviour
    {

        /// <summary>
        /// 阵型格
        /// </summary>
        public GameObject Grid;

        /// <summary>
        /// 阵型item
        /// </summary>
        public GameObject FormationItem; // 阵列Item

        public GameObject AutoButton;

        public UILabel TitleText1;

        public UILabel TitleText2;
        

        /// <summary>
        /// 初始化UI
        /// </summary>
        void InitUI()
        {
            // Old items are removed before rebuilding, so calling InitUI again does not stack
            // duplicate entries under the grid.
            Radical.DeactivateChildren(Grid.transform);
            Radical.DestroyChildren(Grid.transform);
            
            int newFormationCount = 0;
            // Slots 1 to 8 are read in order, and the loop stops at the first empty slot.
            // newFormationCount therefore counts only the unbroken run of saved formations from
            // slot 1: if slots 1, 2 and 4 are filled, the count is 2 and slot 4 is never shown.
            for (int i = 1; i <= 8; i++)
            {
                DataSysFormantion df = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Formation) as DataSysFormantion;
                PBViewLayout view = df.LoadFormation(i);
                if (view != null)
                {
                    GameObject Item = UnityEngine.Object.Instantiate(FormationItem) as GameObject;
                    Item.SetActive(true);
                    Item.transform.parent = Grid.transform;
                    Item.transform.localPosition = Vector3.zero;
                    Item.transform.localScale = Vector3.one;

                    FormationItem fi = Item.GetComponent<FormationItem>();
                    // Each loaded item gets the current mode, its own slot number and the saved
                    // formation name.
                    fi.Refresh(FormationFrame.m_saveOrLoad, i, view.name);
                }
                else
                {
                    break;
                }
                newFormationCount++;
            }

            // Only when m_saveOrLoad is 0 is an extra "new formation" item added; it is passed -1 as
            // its source and the next free slot number, e.g. 3 saved formations give slot 4.
            if (FormationFrame.m_saveOrLoad == 0)
            {
                if (newFormationCount < 8)
                {
                    GameObject Item = UnityEngine.Object.Instantiate(FormationItem) as GameObject;
                    Item.SetActive(true);
                    Item.transform.parent = Grid.transform;
                    Item.transform.localPosition = Vector3.zero;
                    Item.transform.localScale = Vector3.one;

                    FormationItem fi = Item.GetComponent<FormationItem>();
                    fi.Refresh(-1, newFormationCount+1, string.Empty);
                }

                this.TitleText1.text = App.Multilanguage.GetMutiText("text_49");
                this.TitleText2.text = App.Multilanguage.GetMutiText("text_49");
            }
            else
            {
                this.TitleText1.text = App.Multilanguage.GetMutiText("text_50");
                this.TitleText2.text = App.Multilanguage.GetMutiText("text_50");
            }

            // The grid lays out the new children only after this flag is set.
            this.Grid.GetComponent<UIGrid>().repositionNow = true;
        }

        /// <summary>
        /// 自动排阵
        /// </summary>
        public void AutoFormation()
        {
            // Requires the current game state to be a Battle3DState; in any other state the cast
            // gives null and the next call fails.
            Battle3DState aurBattle3DState = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
            aurBattle3DState.AutoFormation();
        }
    }
}
