/*
 * Moves the level selector to the level node the player taps on the level map. Phones take the tap
 * from press events, and the Windows and macOS editors take it from click events. Both paths pick
 * an object through SelectObj and then run ExecuteSelection.
 */
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.GameLogic.Adventure;
using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Operation
{
	public class AdventureLevelMapOperationMgr : OperationMgr
	{
		/// <summary>
		/// Object picked by the latest tap; it is null when SelectObj found nothing.
		/// </summary>
		private LogicObj m_logicObj;

		public AdventureLevelMapOperationMgr()
		{
			mInputActionListener = new InputActionListener
			{
				isEnabled = true,
				LeftInputAction = CaptureInputAction,
				value = InputActionPrior.INPUT_OP
			};

			App.Input.RegisterListener(mInputActionListener);
		}

		public override void Release()
		{
			App.Input.UnRegisterListener(mInputActionListener);
		}

		protected override void CaptureInputAction(InputAction ia)
		{
			Logger.Log("Capture Input Action.");
			if (ia.ActionID == InputActionID.ONE_POINT_PRESS)
			{
				// Press events act only on iPhone and Android builds, and click events only in the
				// two editors.
				if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
				{
					IA_OnePointPress click = ia as IA_OnePointPress;
					m_logicObj = App.CurGame.LogicSceneMgr.SelectObj(click.Position, 500);
					ExecuteSelection();
				}
			}
			
			if (ia.ActionID == InputActionID.ONE_POINT_CLICK)
			{
				if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
				{
					IA_OnePointClick click = ia as IA_OnePointClick;
					m_logicObj = App.CurGame.LogicSceneMgr.SelectObj(click.Position, 500);
					ExecuteSelection();
				}
			}
		}

		private void ExecuteSelection()
		{
			// A tap that hit nothing, or an object with no game object, leaves the selector where
			// it is.
			if (m_logicObj != null && m_logicObj.GameObj != null)
			{
				string name = m_logicObj.GameObj.name;
				Logger.Log("Tap action detected: " + name);
				var go = GameObject.Find("LevelSelector");
				var levelSelector = go.GetComponent<LevelSelector>();
				levelSelector.MoveTo(m_logicObj.GameObj.GetComponent<LevelNode>());
			}
		}
	}
}
