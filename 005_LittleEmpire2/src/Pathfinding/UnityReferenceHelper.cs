using UnityEngine;
using Pathfinding.Util;

namespace Pathfinding {
	/** Helper for keeping references between game sessions in the Unity editor.
	 *
	 * What this component does is that it stores a string which can be used as a key to keep references between different game instances.
	 * The key can be read with <see cref="UnityReferenceHelper.GetGUID"/>.
	 * If another UnityReferenceHelper in the scene already uses the same key, a new one is generated.
	 */
	public class UnityReferenceHelper : MonoBehaviour {
		[SerializeField]
		private string guid;

		public string GetGUID () {
			return guid;
		}

		public void Awake () {
			Reset ();
		}

		public void Reset () {
			// Also runs from Awake, so every instance gets a key. An empty string counts as having
			// no key.
			if (guid == null || guid == string.Empty) {
				guid = Pathfinding.Util.Guid.NewGuid().ToString();
				Debug.Log ("Created new GUID - "+guid);
			} else {
				//Search the scene for other UnityReferenceHelpers with the same GUID
				UnityReferenceHelper[] obs = FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				// On a duplicate only this instance is given a new key, and the other keeps its
				// own. It stops at the first match.
				foreach (var ob in obs) {
					if (ob != this && guid == ob.guid) {
						//Four leaf clover! Assign a new GUID to this instance
						guid = Pathfinding.Util.Guid.NewGuid().ToString();
						Debug.Log ("Created new GUID - "+guid);
						return;
					}
				}
			}
		}
	}
}
