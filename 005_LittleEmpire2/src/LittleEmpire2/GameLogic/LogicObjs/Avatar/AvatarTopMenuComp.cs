/*
 * Keeps a "TopMenuUI" menu positioned over an avatar on screen. OnResLoaded creates the menu
 * hidden, OnEnableInternal places it at the avatar's position and shows it, and Update then moves
 * its "MenuPos" anchor every frame. Each placement projects a world point through the game camera
 * to screen space and back through the menu's own "Camera" child.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
	/// <summary>
	/// 角色顶部菜单。
	/// </summary>
	public class AvatarTopMenuComp : LogicObjComp
	{
		GameObject menu = null;
		
		public AvatarTopMenuComp()
		{

		}

		public override int CompID
		{
			get { return LogicObjCompID.Euler; }
		}

		void Update()
		{
			Vector3 newpos = Owner.GameObj.transform.position;
			MeshRenderer renderer = Owner.GameObj.GetComponentInChildren<MeshRenderer>();
			if (null != renderer)
			{
				// Raises the anchor by the first child mesh's height so the menu sits above the
				// model rather than at its feet.
				newpos.y += renderer.bounds.size.y;
			}
			Vector3 screenpos = App.CurGame.LogicSceneMgr.GameCamera.camera.WorldToScreenPoint(newpos);
			// ScreenToWorldPoint takes z as distance from the camera; zero maps the point onto the
			// menu camera's own plane instead of the game camera's depth.
			screenpos.z = 0.0f;
			
			if (menu != null)
			{
				Transform cameraT = menu.transform.FindChild("Camera");

				Vector3 diff = cameraT.camera.ScreenToWorldPoint(screenpos);
				
				Transform t = menu.transform.FindChild("Camera/Anchor/Panel/MenuPos");
				if (t != null)
				{
					t.position = diff;
				}
			}
		}
		
		protected override void OnEnableInternal()
		{
			base.OnEnableInternal();
			
			Vector3 node_position = Owner.GameObj.transform.position;
			Vector3 screenpos = App.CurGame.LogicSceneMgr.GameCamera.camera.WorldToScreenPoint(node_position);
			
			Transform cameraT = menu.transform.FindChild("Camera");

			Vector3 diff = cameraT.camera.ScreenToWorldPoint(screenpos);

			Transform t = menu.transform.FindChild("Camera/Anchor/Panel/MenuPos");
			if (t != null)
			{
				t.position = diff;
			}
			menu.SetActive(true);
		}
		
		protected override void OnDisableInternal ()
		{
			base.OnDisableInternal ();
			if (Owner == null)
				return;
			if (menu != null)
			{
				menu.SetActive(false);
			}
		}
		
		void OnDestroy()
		{
			if (menu != null)
			{
				GameObject.Destroy(menu);
				menu = null;
			}
		}


		protected override void OnResLoaded(GameObject go)
		{
			base.OnResLoaded(go);

			// The menu exists only after resources load; Update skips placement while it is null.
			menu = GameObject.Instantiate(App.Resource.LoadRes("TopMenuUI")) as GameObject;
			menu.SetActive(false);
		}
	}
}
