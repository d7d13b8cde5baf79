/*
 * Turns touch input on the adventure chapter screen into camera moves and chapter openings. The
 * constructor registers the input listener and Release removes it. Clicks are raycast into the
 * scene, and vertical drags move the camera step by step. When a drag ends, the vertical distance
 * from its start decides whether to swipe forward or back. AutoMoveForward blocks input until its
 * camera move finishes. ActiveChapterByID only queues an instance id, and the next Update opens
 * that chapter through ActivateChapter after checking config, progress and player level.
 */
using System;
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.GameLogic.Adventure;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Operation
{
	public class AdventureChapterOperationMgr : OperationMgr
	{
		/// <summary>
		/// Screen position of the first drag event of the current swipe, compared with the release
		/// position when the drag ends.
		/// </summary>
		private Vector2 m_dragStartPos;
		/// <summary>
		/// Becomes true on the first drag event of a swipe and is cleared at drag exit. That first
		/// event only records the start, and later events move the camera.
		/// </summary>
		private bool m_isInMoveing;
		/// <summary>
		/// True while AutoMoveForward's camera move runs, so clicks and drags cannot start other
		/// camera moves. The caller's callback runs before the flag is cleared.
		/// </summary>
		private bool m_willIgnoreInput;

		public AdventureChapterOperationMgr()
		{
			mInputActionListener = new InputActionListener
			{
				isEnabled = true,
				LeftInputAction = CaptureInputAction,
				value = InputActionPrior.INPUT_OP
			};

			App.Input.RegisterListener(mInputActionListener);
			m_isInMoveing = false;
		}

		public override void Release()
		{
			// The drag flag is set during drags and normally cleared at drag exit, which no longer
			// reaches this listener once it is unregistered.
			InputMgr.bFireDragEvent = false;
			App.Input.UnRegisterListener(mInputActionListener);
		}

		public void AutoMoveForward(Action act)
		{
			Action onFinish = act;
			var cameraAI = (AdventureChapterCameraAI) App.CurGame.LogicSceneMgr.GameCamera.m_AI;

			m_willIgnoreInput = true;
			cameraAI.MoveForward(() =>
			{
				if (onFinish != null)
					onFinish();
				
				m_willIgnoreInput = false;
			});
		}

		protected override void CaptureInputAction(InputAction ia)
		{
			//执行模型场景操作: 选中一个模型按钮
			var cameraAI = (AdventureChapterCameraAI) App.CurGame.LogicSceneMgr.GameCamera.m_AI;

			switch (ia.ActionID)
			{
				case InputActionID.ONE_POINT_CLICK:
					// Clicks are dropped while the camera is animating or auto-moving.
					if (!cameraAI.m_isInAnimation && !m_willIgnoreInput)
					{
						IA_OnePointClick click = (IA_OnePointClick) ia;

						Ray ray = cameraAI.GameCamera.camera.ScreenPointToRay(new Vector3(click.Position.x, click.Position.y));
						RaycastHit hitInfo;

						if (Physics.Raycast(ray, out hitInfo))
						{
							Logger.Log("Object hit: " + hitInfo.collider.gameObject.name);
							OnModelButtonClick(hitInfo.collider.gameObject);
						}
					}
					break;

				case InputActionID.ONE_POINT_DRAG:
					// Set before the guard, so the drag flag reflects the gesture even when camera
					// movement is being ignored.
					InputMgr.bFireDragEvent = true;
					
					if (!cameraAI.m_isInAnimation && !m_willIgnoreInput)
					{
						var oneDrag = (IA_OnePointDrag) ia;

						//标记玩家已经开始转屏
						if (m_isInMoveing == false)
						{
							m_isInMoveing = true;
							m_dragStartPos = oneDrag.Position;
						}
						else
						{
                            // Only the vertical part of the drag delta moves the camera;
                            // horizontal motion has no effect.
                            cameraAI.MoveDelta(oneDrag.Delta.y);
						}
                    }
					break;

				case InputActionID.ONE_POINT_DRAG_EXIT:
					InputMgr.bFireDragEvent = false;

					if (!cameraAI.m_isInAnimation && !m_willIgnoreInput)
					{
						var oneExit = (IA_OnePointDragExit) ia;

						// Example: a drag starting at y 200 and released at y 350 gives 150, so
						// MoveBack runs; released at y 199.95 it falls inside the ±0.1 dead zone
						// and nothing happens.
						float vDelta = oneExit.Position.y - m_dragStartPos.y;
						if (vDelta > 0.1f)
						{
							cameraAI.MoveBack();
						}
						else if (vDelta < -0.1f)
						{
							cameraAI.MoveForward(null);
						}
					}

					// Reset even when the drag ends during an animation, so the next swipe takes
					// its own start position.
					m_isInMoveing = false;
					break;
			}
		}

		private void OnModelButtonClick(GameObject go)
		{
		}

		/// <summary>
		/// Takes a config index, not an instance id. UI buttons switch at once, while the level
		/// canvas, chest board and mask are only shown in the callback after the camera push ends.
		/// Each failed check shows a toast or a log line instead.
		/// </summary>
		public void ActivateChapter(int id, bool hasCameraAnimation = true)
		{
			var chapterContainer = ChapterContainer.Instance;

			InstanceConfig instance = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(id);

			if (instance != null)
			{
				if (chapterContainer.LevelMapCloseObj != null)
				{
					var sysAdventure = (DataSysAdventure) App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
					// When the last level reached is finished, the chapter starting one level
					// after it is open too.
					if (sysAdventure.LastLevelId >= instance.firstLevelId - (sysAdventure.IsNormalConquered ? 1 : 0))
					{
						var sysUser = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
						if (sysUser.MainUser.level >= instance.levelDict[instance.firstLevelId].FbLimit)
						{

							var camAi = (AdventureChapterCameraAI) App.CurGame.LogicSceneMgr.GameCamera.m_AI;
							var buttons = GameObject.Find("ChapterButtonModels").GetComponent<ChapterModelButtons>();
							// CameraAnchors and ChapterModels must have an entry at the same index
							// as the config.
							camAi.PushToChapter(buttons.CameraAnchors[id].position, buttons.CameraAnchors[id].rotation, buttons.ChapterModels[id], hasCameraAnimation,
								() =>
								{
									AdventureLevelCanvas.Instance.gameObject.SetActive(true);
									AdventureLevelCanvas.Instance.SetChapter(instance.instanceId);

									chapterContainer.ChestInfoBoard.GetComponent<AdventureChestInfoBoard>().SetInstanceID(instance.instanceId);
									chapterContainer.ChestInfoBoard.SetActive(true);
									chapterContainer.LevelMaskObj.SetActive(true);
									// The alpha is zeroed and the tween rewound, so each opening
									// plays the mask tween from its start state.
									chapterContainer.LevelMaskObj.GetComponent<UISprite>().alpha = 0f;
									chapterContainer.LevelMaskObj.GetComponent<UITweener>().ResetToBeginning();
									chapterContainer.LevelMaskObj.GetComponent<UITweener>().PlayForward();
									chapterContainer.ChapterButtonSet.SetActive(false);
								});
							chapterContainer.ModeButtonObj.SetActive(false);
							chapterContainer.ChapterMapCloseObj.SetActive(false);
							chapterContainer.LevelMapCloseObj.SetActive(true);
							// A running guide step that points at this chapter button is moved on
							// to its next step.
							if (App.CurGame.NewbieGuideManager.CurrentGuide != null)
							{
								if (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "UI Root/ChapterButtonSet/ChapterButton81000001")
								{
									App.CurGame.NewbieGuideManager.NextStep();
								}
							}
						}
						else
						{
							UICommon.ShowToast(String.Format(App.Multilanguage.GetMutiText("text_667"), instance.levelDict[instance.firstLevelId].FbLimit + 1));
						}
					}
					else
					{
						UICommon.ShowToast(App.Multilanguage.GetMutiText("text_666"));
					}
				}
				else
				{
					Logger.Log("[Error] Failed to get chapter close button.");
				}
			}
			else
			{
				UICommon.ShowToast("Oops~! This chapter (#" + id + ") is still under construction. Please wait...");
			}
		}

		/// <summary>
		/// Instance id waiting to be opened on the next Update. Zero means nothing is pending, so
		/// an instance id of 0 cannot be queued.
		/// </summary>
		private int m_chapterIdCacheForAutoOpen;

		public void ActiveChapterByID(int index)
		{
			m_chapterIdCacheForAutoOpen = index;
		}

		private void ActiveChapterByIDNow(int instanceId)
		{
			// Converts the instance id to the config index that ActivateChapter expects, then
			// opens without camera animation.
			var index = App.CurGame.ConfigManager.InstanceConfig.GetInstanceIndex(instanceId);
			ActivateChapter(index, false);
		}

		public override void Update()
		{
			base.Update();
			// The id is cleared after the call, so each request opens the chapter once.
			if (m_chapterIdCacheForAutoOpen != 0)
			{
				ActiveChapterByIDNow(m_chapterIdCacheForAutoOpen);
				m_chapterIdCacheForAutoOpen = 0;
			}
		}
	}
}
