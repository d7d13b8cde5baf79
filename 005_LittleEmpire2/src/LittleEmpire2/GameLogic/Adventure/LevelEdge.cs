using UnityEngine;

namespace LittleEmpire2.GameLogic.Adventure
{
    /// <summary>
    /// The path drawn between two level nodes of the map: a curve from node0 to node1 through two
    /// control points, along which the level selector moves.
    /// </summary>
    public class LevelEdge : MonoBehaviour
    {
        public LevelNode node0;
        public LevelNode node1;
        public GameObject controlPoint0;
        public GameObject controlPoint1;

        void Awake()
        {
            if (controlPoint0 == null)
                controlPoint0 = transform.Find("ControlPoint0").gameObject;
            if (controlPoint1 == null)
                controlPoint1 = transform.Find("ControlPoint1").gameObject;
        }

        public void SetConnection(LevelNode a, LevelNode b)
        {
            node0 = a;
            node1 = b;
        }

        public bool IsConnected(LevelNode node)
        {
            return node0 == node || node1 == node;
        }

        public bool IsConnected(LevelNode a, LevelNode b)
        {
            return (node0 == a && node1 == b) || (node0 == b && node1 == a);
        }

        /// <summary>
        /// The point at t on the curve: 0 is node0, 1 is node1.
        /// </summary>
        public Vector3 Interpolate(float t)
        {
            float u = 1f - t;
            return u * u * u * node0.transform.position
                + 3f * u * u * t * controlPoint0.transform.position
                + 3f * u * t * t * controlPoint1.transform.position
                + t * t * t * node1.transform.position;
        }
    }
}
