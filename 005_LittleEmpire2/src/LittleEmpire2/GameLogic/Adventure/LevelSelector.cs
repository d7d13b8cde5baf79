/*
 * Moves a selection marker across the level map along LevelEdge curves. MoveTo asks NodePathFinder
 * for a path from the selected node and fills nodeQueue with the nodes still to reach. Update then
 * walks the marker along each edge, makes each reached node the selected one and caches its id for
 * the chapter. currentConnection, interpolator and direction together describe the edge being
 * crossed: interpolator runs from 0 at node0 to 1 at node1, and direction is the sign of its
 * change. MoveToImmediately drops all of that and jumps straight to a node. When enabled, the
 * marker restores the cached selection or falls back to a root node.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using LittleEmpire2.Base.Algorithms;
using LittleEmpire2.GameLogic.Adventure;
using LittleEmpire2.GameLogic.Storage.Data.Adventure;
using LittleEmpire2.GameLogic.Storage.Data.Adventure.v0;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class LevelSelector : MonoBehaviour
    {
        /// <summary>
        /// Edge parameter units per second, so crossing any edge takes about 1/1.5 ≈ 0.67 s,
        /// whatever its length.
        /// </summary>
        const float MOVE_SPEED = 1.5f;
        /// <summary>
        /// Distance on the XY plane at which the marker counts as having arrived at the next queued
        /// node.
        /// </summary>
        const float CLOSE_ENOUGH_TO_NODE_MARGIN = 0.1f;

        /// <summary>
        /// Nodes still to reach, in path order; the head is the node currently being walked toward.
        /// </summary>
        private Queue<LevelNode> nodeQueue = new Queue<LevelNode>();
        private LevelNode selectedNode;
        private LevelEdge currentConnection = null;
        private float interpolator = 0;
        private float direction = 1;

        public LevelNode SelectedNode
        {
            get { return this.selectedNode; }
            set
            {
                // Deselects the previous node and moves the marker onto the new one while keeping
                // the marker's own z.
                if (selectedNode != null)
                {
                    selectedNode.Selected = false;
                }

                this.selectedNode = value;
                this.transform.position = new Vector3(selectedNode.transform.position.x,
                                                      selectedNode.transform.position.y,
                                                      transform.position.z);

                // The node is flagged Selected only when no walk is pending, so nodes passed on
                // the way stay unflagged.
                if (nodeQueue.Count == 0)
                {
                    selectedNode.Selected = true;
                }

            }

        }

        void OnEnable()
        {
            Logger.Log("Level selector enabled.");
            if (this.SelectedNode == null)
            {
                LevelNode lastLevelNode = null;

                var nodes = FindObjectsOfType<LevelNode>().Select(n => n.GetComponent < LevelNode > ()).ToList();

                foreach (var node in nodes)
                {
                    // Restores the first node whose LevelGID the cached status marks as selected.
                    if (AdventureCachedStatus.CachedStatus.IsLevelIDSelected(node.LevelGID))
                    {
                        lastLevelNode = node;
                        break;
                    }
                }

                // Falls back to the first root node; when nothing is cached the scene must contain
                // a root node, because First throws on an empty sequence.
                if (lastLevelNode == null)
                {
                    var mapNodes = FindObjectsOfType<LevelNode>().Where (n => n.GetComponent<LevelNode>().IsRootNode)
                                                                .Select(n => n.GetComponent<LevelNode>());
                    lastLevelNode = mapNodes.First();
                }

                this.SelectedNode = lastLevelNode;
            }

            this.transform.position = new Vector3(this.SelectedNode.transform.position.x,
                                                      this.SelectedNode.transform.position.y,
                                               transform.position.z);

            // Reset node queue
            nodeQueue.Clear();
            // The coroutine sets Selected again after one frame has passed.
            StartCoroutine(SetCurrentNodeSelected());

            currentConnection = null;
        }

        IEnumerator SetCurrentNodeSelected()
        {
            yield return null;
            this.SelectedNode.Selected = true;
        }

        /// <summary>
        /// Update is called every frame, if the MonoBehaviour is enabled.
        /// </summary>
        void Update()
        {
            if (nodeQueue.Count > 0)
            {
                // On arrival the marker snaps to the node, which becomes the selected node and is
                // stored as the chapter's selected level.
                if (CloseEnoughToNextNode())
                {
                    transform.position = new Vector3(nodeQueue.Peek().transform.position.x,
                                                     nodeQueue.Peek().transform.position.y,
                                                     transform.position.z);
                    this.SelectedNode = nodeQueue.Dequeue();
                    AdventureCachedStatus.CachedStatus.SetSelectedLevelID(ChapterContainer.Instance.CurrentChapter, this.SelectedNode.LevelGID);

                    if (nodeQueue.Count > 0)
                    {
                        // Starts the next edge from the end that matches the node just reached:
                        // interpolator 0 counting up from node0, or 1 counting down from node1.
                        currentConnection = LookForEdge(this.SelectedNode, nodeQueue.Peek());
                        if (this.SelectedNode == currentConnection.node0)
                        {
                            interpolator = 0;
                            direction = 1;
                        }
                        else
                        {
                            interpolator = 1;
                            direction = -1;
                        }
                    }
                    else
                    {
                        currentConnection = null;
                        interpolator = 0;
                    }
                }
                else if (currentConnection != null)
                {
                    // Advances the edge parameter; for example, at 60 fps with direction 1 each
                    // frame adds about 0.025.
                    var p = currentConnection.Interpolate(interpolator += Time.deltaTime * MOVE_SPEED * direction);
                    transform.position = new Vector3(p.x, p.y, transform.position.z);
                }
            }
        }

        /// <summary>
        /// Scans all edges and returns the last one that joins a and b, or null if none does.
        /// </summary>
        private LevelEdge LookForEdge(LevelNode a, LevelNode b)
        {
            LevelEdge edge = null;

            LevelEdge[] edges = FindObjectsOfType<LevelEdge>();

            foreach (LevelEdge e in edges)
            {
                if (e.IsConnected(a, b))
                {
                    edge = e;
                }
            }

            return edge;
        }

        private bool CloseEnoughToNextNode()
        {
            if (nodeQueue.Count > 0)
            {
                // Takes the node's own z so that only the XY distance counts.
                Vector3 pos = new Vector3(transform.position.x, transform.position.y,
                                          nodeQueue.Peek().transform.position.z);
                return (pos - nodeQueue.Peek().transform.position).magnitude < CLOSE_ENOUGH_TO_NODE_MARGIN;
            }

            return false;
        }

        /// <summary>
        /// Logs the path as instance ids joined by " - ".
        /// </summary>
        private void DumpPath(LinkedNode<INode> node)
        {
            StringBuilder sb = new StringBuilder("Found Path: ");
            if (node != null)
            {
                sb.Append(((LevelNode)node.Value).GetInstanceID());
                node = node.Next;
            }
            for (; node != null; node = node.Next)
            {
                sb.Append(" - ").Append(((LevelNode)node.Value).GetInstanceID());
            }
            Logger.Log(sb);
        }

        /// <summary>
        /// Clears the queue and edge state before calling the setter, so the node is flagged
        /// Selected at once.
        /// </summary>
        public void MoveToImmediately(LevelNode node)
        {
            if (SelectedNode != node && SelectedNode != null)
            {
                SelectedNode.Selected = false;
            }
            nodeQueue.Clear();
            currentConnection = null;
            interpolator = 0;
            this.SelectedNode = node;
        }

        public void MoveTo(LevelNode node)
        {

            if (this.SelectedNode != node && SelectedNode != null)
            {
                this.SelectedNode.Selected = false;
            }

            // The steps below treat the head of the path as the node the marker is on.
            LinkedNode<INode> path = NodePathFinder.FindPath(SelectedNode, node);

            DumpPath(path);

            Logger.Log("Current Node: " + this.SelectedNode.GetInstanceID());

            // When this is set, the current interpolator is kept, so the marker carries on from
            // its spot on the edge.
            bool isDirectionSet = false;

            // Standing on a node: drop the head, since the marker is already there.
            if (currentConnection == null)
            {
                path = path.Next;
            }
            else
            {
                // Mid-edge with a one-node path, meaning the target is the node last left: turn
                // back toward it. For example, after leaving node0 the direction becomes -1, so
                // interpolator falls back toward 0.
                if (path.Next == null)
                {
                    if ((LevelNode)path.Value == this.SelectedNode)
                    {
                        direction = (this.SelectedNode == currentConnection.node0) ? - 1 : 1;
                        isDirectionSet = true;
                    }
                }
                else
                {
                    // Example: walking from A (node0) toward B at interpolator 0.4 with queue [B].
                    // A path A-B-C gives queue [B,C] with the direction unchanged, while a path
                    // A-D reverses to direction -1 with queue [A,D].
                    if ((LevelNode)path.Value == this.SelectedNode)
                    {
                        if (nodeQueue.Count > 0 && (LevelNode)path.Next.Value == nodeQueue.Peek())
                        {
                            path = path.Next;
                        }
                        else
                        {
                            direction = (this.SelectedNode == currentConnection.node0) ? -1 : 1;
                        }
                        isDirectionSet = true;
                    }

                }

            }
            nodeQueue.Clear();

            while (path != null)
            {
                nodeQueue.Enqueue((LevelNode)path.Value);
                path = path.Next;
            }

            // Only a fresh start looks up the first edge and sets interpolator to the end at
            // SelectedNode.
            if (!isDirectionSet && nodeQueue.Count > 0)
            {
                this.currentConnection = LookForEdge(this.SelectedNode, nodeQueue.Peek());
                if (currentConnection != null)
                {
                    if (this.SelectedNode == currentConnection.node0)
                    {
                        this.interpolator = 0;
                        this.direction = 1;
                    }
                    else
                    {
                        this.interpolator = 1;
                        this.direction = -1;
                    }
                }
            }

            Logger.Log("Direction: " + this.direction + ", inter = " + this.interpolator + ", current edge: " + (this.currentConnection == null ? "null" : this.currentConnection.node0 + " - " + this.currentConnection.node1));
        }
    }
}
