/*
 * Links one wall end to another as a two-way pair and toggles a connection mesh to match. Each
 * change of link flips the mesh's renderer and calls FireOnTested on the owning ConnectionComp.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
	internal class WallConnection
	{
		internal WallConnection	node = null;
		private ConnectionComp connectionComp = null;
		private GameObject connectionGO = null;
		private bool bNormal = false;
		
		public WallConnection(ConnectionComp connectionComp, bool normal)
		{
			this.connectionComp = connectionComp;
			this.bNormal = normal;
		}
		
		public void Initiate(GameObject connectionGO, GameObject obj, Quaternion rotation)
		{
			bool startVisible = false;
			this.connectionGO = connectionGO;
			// Renderer shows visible XOR bNormal: normal pieces are shown while unlinked and
			// hidden once linked, others the reverse.
			connectionGO.renderer.enabled = startVisible ^ bNormal;
			connectionGO.transform.parent = obj.transform;
			connectionGO.transform.localPosition = Vector3.zero;
			if (rotation != Quaternion.identity)
			{
				connectionGO.transform.rotation = rotation;
			}
		}
		
		public void AddConnection(WallConnection otherNode)
		{
			bool visible = true;
			// Mutual recursion ends here: node is set before calling
			// otherNode.AddConnection(this), so the call back into this finds node already equal
			// and returns.
			if (node != otherNode)
			{
				// Any existing partner is unlinked first, so a node is paired with at most one
				// other.
				RemoveConnection();
				
				node = otherNode;
				otherNode.AddConnection(this);
				
				if (connectionGO != null)
				{
					connectionGO.renderer.enabled = visible ^ bNormal;
					connectionComp.FireOnTested();
				}
			}
		}
		
		public void RemoveConnection()
		{
			bool visible = false;

			if (node != null)
			{
				// The partner's link is cleared before its RemoveConnection runs, so that call
				// skips back-linking and only updates its own mesh.
				node.node = null;
				node.RemoveConnection();
				node = null;
			}
			
			if (connectionGO != null)
			{
				connectionGO.renderer.enabled = visible ^ bNormal;
				connectionComp.FireOnTested();
			}	
		}
	}
}
