using System.Collections.Generic;

namespace LittleEmpire2.Base.Algorithms
{
    /// <summary>
    /// Simple node describing the link and its value.
    /// </summary>
    public class LinkedNode<Type> where Type : class
    {
        /// <summary>
        /// Previous
        /// </summary>
        public LinkedNode<Type> Previous;

        /// <summary>
        /// Node Value
        /// </summary>
        public Type Value;

        /// <summary>
        /// Next
        /// </summary>
        public LinkedNode<Type> Next;

	    /// <summary>
	    /// Leaves Value, Previous and Next null.
	    /// </summary>
	    public LinkedNode()
	    {

	    }

        /// <summary>
        /// Create a Node given value.
        /// </summary>
        public LinkedNode(Type value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Node Path-In Finder
    /// 
    /// 节点路径发现器
    /// </summary>
    public static class NodePathFinder
    {
        /// <summary>
        /// Find the shortest path of target node.
        /// </summary>
        public static LinkedNode<INode> FindPath(INode initial, INode target)
        {
            // Create Returned List
            // 创建返回值队列
            var val = new List<LinkedNode<INode>>();

            // Create first
            var first = new LinkedNode<INode>(initial);

            // Put into Queue
            val.Add(first);

            // Loop.
            for (var i = 0; i < val.Count; i++)
            {

                // Get Current
                var initialNode = val[i];

                // Foreach Influences
                foreach (var node in initialNode.Value.Neighbours)
                {
                    // Check has contains.
                    // 检查是否已经有此节点了，有则跳过发现
                    var hasContainsFlag = false;

                    // Breadth-first search in which val is both the queue and the visited list.
                    // Only already expanded entries, those before i, are checked for duplicates.
                    for (var r = 0; r < i; r++)
                    {
                        if (val[r].Value == node)
                        {
                            hasContainsFlag = true;
                            break;
                        }
                    }

                    if (hasContainsFlag) continue;

                    // Create Next
                    var nextNode = new LinkedNode<INode>(node) { Previous = initialNode };

                    // Put into Queue.
                    val.Add(nextNode);

                    // Check Reached
                    if (node == target)
                    {
                        // Walks back from the target setting Next links, so the result can be
                        // followed from first to target. Nodes off the path keep Next null.
                        while (nextNode.Previous != null)
                        {
                            // Sync Link
                            nextNode.Previous.Next = nextNode;

                            // End
                            nextNode = nextNode.Previous;
                        }
                        // first is also returned when target is never reached. In that case
                        // first.Next stays null.
                        return first;
                    }
                }
            }

            // Return Queue
            return first;
        }
    }
}
