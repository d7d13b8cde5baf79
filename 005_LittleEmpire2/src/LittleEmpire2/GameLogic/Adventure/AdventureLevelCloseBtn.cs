/*
 * Closes a chapter's level view. OnClick hides the level canvas and the level-related chapter UI
 * at once, then asks the chapter camera to pop back. When the pop completes, it hides this button
 * and shows the chapter buttons again. If an instance was newly opened, it also plays that chapter
 * button's unlock animation, after an automatic forward move when the instance's island sub-index
 * is 0. The newly opened instance is then reset.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Adventure;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.Operation;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class AdventureLevelCloseBtn : MonoBehaviour {
    	void OnClick() {
            var chapterContainer = GameObject.FindObjectOfType<ChapterContainer>();

            var cameraAi = (AdventureChapterCameraAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI;
            // This callback runs only when the camera finishes popping. The lines after this call
            // run immediately.
            cameraAi.PopFromChapter(() => {
                gameObject.SetActive(false);
                chapterContainer.ChapterButtonSet.SetActive(true);
                var adventureDs = (DataSysAdventure)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure));
                if (adventureDs.NewlyOpenedInstance != null) {
                    AdventureChapterButton newUnlockBtn = null;
                    var ButtonSetsBtns = chapterContainer.ChapterButtonSet.transform.GetComponentsInChildren<AdventureChapterButton>();
                    foreach (var btn in ButtonSetsBtns) {
                        newUnlockBtn = btn;
                        if (newUnlockBtn.ChapterId == adventureDs.NewlyOpenedInstance.Value) {
                            // A sub-index above 0 plays the unlock at once. Otherwise the
                            // operation manager first moves forward automatically.
                            if (App.CurGame.ConfigManager.InstanceConfig.GetIslandSubIndexByID(adventureDs.NewlyOpenedInstance.Value) > 0) {
                                newUnlockBtn.PlayUnlockAnimation();
                            } else {
                                var opMgr =  (AdventureChapterOperationMgr)App.CurGame.LogicSceneMgr.OperationMgr;
                                // Runs after the move animation, so the button is checked against
                                // null again before use.
                                opMgr.AutoMoveForward(() => { // Callback is called after the animation
                                    if (newUnlockBtn != null)
                                        newUnlockBtn.PlayUnlockAnimation();
                                });
                            }
                            break;
                        }
                    }
                    // Reset after the search, whether or not a matching button was found.
                    adventureDs.ResetNewlyOpenInstance();
                }
            });

            chapterContainer.ModeButtonObj.SetActive(true);
            chapterContainer.ChapterMapCloseObj.SetActive(true);
            chapterContainer.ChestInfoBoard.SetActive(false);
            chapterContainer.LevelMaskObj.SetActive(false);
            AdventureLevelCanvas.Instance.gameObject.SetActive(false);

        }
    }
}
