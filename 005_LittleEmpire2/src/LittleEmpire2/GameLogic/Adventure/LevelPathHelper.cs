/*
 * Links or unlinks two LevelNodes in both directions and creates or destroys the LevelEdge objects
 * drawn between them, all through a single static instance.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.Base.Algorithms;

namespace LittleEmpire2.GameLogic.Adventure {
	// This class is for setting level connection
	public class LevelPathHelper {
		/// <summary>
		/// The private constructor keeps Instance as the only object.
		/// </summary>
		private LevelPathHelper() {
		}

		private static LevelPathHelper instance = new LevelPathHelper();

		public static LevelPathHelper Instance
		{
			get { return LevelPathHelper.instance; }

		}

		private delegate void NodeOperation(LevelNode a, LevelNode connectToA);

		/// <summary>
		/// The neighbour lists skip duplicates, but a new edge object is created on every call.
		/// </summary>
		private static void Connect (LevelNode a, LevelNode connectToA) {
			if (!a.nextNodes.Contains (connectToA)) {
				a.nextNodes.Add (connectToA);
			}
			if (!connectToA.nextNodes.Contains (a)) {
				connectToA.nextNodes.Add (a);
			}
			
			GameObject prefab = Resources.Load <GameObject >("Adventure/LevelEdge");
			GameObject newConnection = (GameObject)GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity);
			LevelEdge edge = newConnection.GetComponent<LevelEdge>();

            // Edges go under UI Root/Map when that object exists, and beside node a otherwise.
            GameObject UIMap = GameObject.Find("UI Root/Map") ;   // Worldmap node is under that
            if(UIMap != null)
                newConnection.transform.parent = UIMap.transform;
            else
                newConnection.transform.parent = a.transform.parent;

			edge.SetConnection(a, connectToA);
			// Control points sit at one third and two thirds along the straight line; for example,
			// nodes at (0,0) and (3,0) give (1,0) and (2,0).
			edge.controlPoint0.transform.position = Vector3.Lerp(a.transform.position, connectToA.transform.position, 1f/3f);
			edge.controlPoint1.transform.position = Vector3.Lerp(a.transform.position, connectToA.transform.position, 2f/3f);
		}

		private static void Disconnect (LevelNode a, LevelNode disconnectFromA) {
			a.nextNodes.Remove(disconnectFromA);
			disconnectFromA.nextNodes.Remove(a);

			List<GameObject> edgesToDestroy = new List<GameObject>();

			// Every edge that joins this pair is collected first and then destroyed.
			foreach(LevelEdge edge in GameObject.FindObjectsOfType<LevelEdge>()) {
				if (edge.IsConnected(a, disconnectFromA)) {
					edgesToDestroy.Add(edge.gameObject);
				}
			}

			foreach(GameObject edObj in edgesToDestroy) {
				GameObject.Destroy(edObj);
			}
		}
	}
}
