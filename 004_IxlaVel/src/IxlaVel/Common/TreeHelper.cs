using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxlaVel.Common.Collection;

namespace IxlaVel.Common
{
    /// <summary>
    /// Class TreeHelper.
    /// </summary>
    public static class TreeHelper
    {
        /// <summary>
        /// The not loaded token
        /// </summary>
        public const String NotLoadedToken = @"Parent node not loaded";

        /// <summary>
        /// Determines whether [is descendant of] [the specified parent].
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parent">The parent.</param>
        /// <param name="child">The child.</param>
        /// <param name="parentSelector">The parent selector.</param>
        /// <returns><c>true</c> if [is descendant of] [the specified parent]; otherwise, <c>false</c>.</returns>
        public static Boolean IsDescendantOf<T>(T parent, T child, Func<T, T> parentSelector) where T : class
        {
            // Walks from child up through its ancestors, so a node counts as its own descendant; a
            // cycle in parentSelector never ends the loop.
            for (var current = child; current != null; current = parentSelector(current))
            {
                // Equals is called on the walked node, so a type that overrides equality decides
                // the match.
                if (current.Equals(parent))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Nexts the sibling.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="treeNode">The item.</param>
        /// <param name="parentSelector">The parent selector.</param>
        /// <param name="childrenSelector">The get child selector.</param>
        /// <returns>T.</returns>
        /// <exception cref="System.ArgumentNullException">item</exception>
        public static T NextSibling<T>(T treeNode, Func<T, T> parentSelector, Converter<T, IEnumerable<T>> childrenSelector) where T : class
        {
            if (treeNode == null)
                throw new ArgumentNullException("item");

            var parent = parentSelector(treeNode);
            if (parent == null)
                return null;
            var parentsChildren = childrenSelector(parent);

            // IndexOf comes from the Collection extension and returns a negative value when the
            // node is not among its parent's children.
            var idx = parentsChildren.IndexOf(treeNode);

            // The children sequence is enumerated again by Count and ElementAt, so
            // childrenSelector must return a sequence that keeps the same order on each pass.
            if (idx < 0 || idx == parentsChildren.Count() - 1)
                return null;

            return parentsChildren.ElementAt(idx + 1);
        }

        /// <summary>
        /// Previouses the sibling.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="treeNode">The item.</param>
        /// <param name="parentSelector">The parent selector.</param>
        /// <param name="childrenSelector">The get child selector.</param>
        /// <param name="comparitor">An optional equality comparitor to compare type T with</param>
        /// <returns>T.</returns>
        /// <exception cref="System.ArgumentNullException">item</exception>
        public static T PreviousSibling<T>(T treeNode, Func<T, T> parentSelector, Converter<T, IEnumerable<T>> childrenSelector, IEqualityComparer<T> comparitor = null) where T : class
        {
            if (treeNode == null)
                throw new ArgumentNullException("item");

            var parent = parentSelector(treeNode);
            if (parent == null)
                return null;
            var parentsChildren = childrenSelector(parent);

            // A null comparitor is passed straight through, which NextSibling never does.
            var idx = parentsChildren.IndexOf(treeNode, comparitor);

            // Index zero means the node is first, so there is no previous sibling.
            if (idx <= 0)
                return null;

            return parentsChildren.ElementAt(idx - 1);
        }

        /// <summary>
        /// Retrieves a collection of the terminal leaf nodes in the tree.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parent">The parent.</param>
        /// <param name="getChildNodesFn">The get child nodes fn.</param>
        /// <returns>IEnumerable&lt;T&gt;.</returns>
        public static IEnumerable<T> Leaves<T>(T parent, Converter<T, IEnumerable<T>> getChildNodesFn) where T : class
        {
            // getChildNodesFn runs a second time for every node to test for leaves, so it should
            // be cheap and free of side effects.
            return AllNodes(parent, getChildNodesFn).Where(node => getChildNodesFn(node).IsEmpty());
        }

        /// <summary>
        /// Gets the path to root.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item">The item.</param>
        /// <param name="parentSelector">The parent selector.</param>
        /// <returns>IEnumerable&lt;T&gt;.</returns>
        public static IEnumerable<T> PathToRoot<T>(T item, Func<T, T> parentSelector) where T : class
        {
            var nextNode = item;
            while (nextNode != null)
            {
                // The item itself comes first and the root last; a null item yields an empty
                // sequence.
                yield return nextNode;
                nextNode = parentSelector(nextNode);
            }
        }

        /// <summary>
        /// Returns all nodes in the tree, level by level
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="rootNodes">An enumeration of the root nodes at the same level</param>
        /// <param name="getChildNodesFn">The function that will be used to traverse the tree</param>
        /// <returns>IEnumerable&lt;T&gt;.</returns>
        public static IEnumerable<T> AllNodesLevelByLevel<T>(this IEnumerable<T> rootNodes, Converter<T, IEnumerable<T>> getChildNodesFn)
        {
            // All roots are yielded first, then the same roots are enumerated again, so rootNodes
            // must be safe to enumerate twice.
            foreach (var item in rootNodes)
                yield return item;

            var queue = new Queue<IEnumerator<T>>();
            queue.Enqueue(rootNodes.GetEnumerator());

            while (queue.Count > 0)
            {
                if (queue.Peek().MoveNext())
                {
                    T next = queue.Peek().Current;

                    // Each node's children are yielded as one group, and the queue walks the
                    // groups in the order they were met, so each level comes out whole.
                    foreach (var child in getChildNodesFn(next))
                        yield return child;

                    // getChildNodesFn is called twice per node, once to yield the children and
                    // once to queue them for the walk.
                    queue.Enqueue(getChildNodesFn(next).GetEnumerator());
                }
                else
                {
                    queue.Dequeue();
                }
            }
        }

        /// <summary>
        /// Gets all the nodes in the tree, level by level
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="rootNode">The root node</param>
        /// <param name="getChildNodesFn">The function that will be used to traverse the tree</param>
        /// <returns>IEnumerable&lt;T&gt;.</returns>
        public static IEnumerable<T> AllNodesLevelByLevel<T>(T rootNode, Converter<T, IEnumerable<T>> getChildNodesFn)
        {
            return AllNodesLevelByLevel(rootNode.WrapItemInEnumerator(), getChildNodesFn);
        }


        /// <summary>
        /// returns all nodes in the tree, depth first
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="rootNodes">An enumeration of the root nodes at the same level</param>
        /// <param name="getChildNodesFn">The function that will be used to traverse the tree</param>
        /// <returns>IEnumerable&lt;T&gt;.</returns>
        public static IEnumerable<T> AllNodes<T>(this IEnumerable<T> rootNodes, Converter<T, IEnumerable<T>> getChildNodesFn)
        {
            foreach (var item in rootNodes)
            {
                var stack = new Stack<IEnumerator<T>>();
                // Each root is wrapped in a one element enumerator so it is yielded through the
                // same path as its descendants, parent before children.
                stack.Push(((IEnumerable<T>)new[] { item }).GetEnumerator());

                while (stack.Count > 0)
                {
                    if (stack.Peek().MoveNext())
                    {
                        T next = stack.Peek().Current;

                        yield return next;

                        // The enumerator stack replaces recursion, so deep trees cannot overflow
                        // the call stack; a node that reaches itself again never ends the walk.
                        stack.Push(getChildNodesFn(next).GetEnumerator());
                    }
                    else
                    {
                        stack.Pop();
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves the entire tree
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="rootNode">The root node.</param>
        /// <param name="getChildNodesFn">The get child nodes fn.</param>
        /// <returns>IEnumerable&lt;T&gt;.</returns>
        public static IEnumerable<T> AllNodes<T>(T rootNode, Converter<T, IEnumerable<T>> getChildNodesFn)
        {
            return AllNodes(rootNode.WrapItemInEnumerator(), getChildNodesFn);
        }

        /// <summary>
        /// Selects the node from path.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <param name="fullPath">The full path separated by \</param>
        public static void SelectNodeFromPath(TreeView treeView, String fullPath)
        {
            var elements = fullPath.Split('\\');

            TreeNode current = null;
            TreeNode[] results = null;

            foreach (var name in elements)
            {
                if (current == null)
                    results = treeView.Nodes.Find(name, true);
                else
                    results = current.Nodes.Find(name, false);

                if (results.Length == 0)
                    break;

                // With duplicate keys the first match wins, and each node is expanded along the
                // way so the selected node is visible.
                current = results[0];
                current.Expand();
            }

            if (current != null)
                treeView.SelectedNode = current;
        }
    }
}
