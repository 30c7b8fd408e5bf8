/*
 * Tree helpers for NodeViewModel: building a backslash-separated path from SearchPath segments up
 * the parent chain, collapsing a subtree, and expanding the tree along given paths to return the
 * nodes found there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    public static class NodeViewModelExtension
    {
        /// <summary>
        /// Walks from the node up to the root, pushing each non-empty SearchPath onto a stack so
        /// the segments come out root first. Example: root "A", a child with an empty path and a
        /// grandchild "C" give "A\C".
        /// </summary>
        public static string GetFullPath(this NodeViewModel model)
        {
            Stack<string> parts = new Stack<string>();

            NodeViewModel node = model;

            do
            {
                if (!string.IsNullOrEmpty(node.SearchPath))
                {
                    parts.Push(node.SearchPath);
                }
                node = node.Parent;
            } while (!Equals(node, null));

            return string.Join("\\", parts);
        }

        public static void CollapseAll(this NodeViewModel vm)
        {
            if (vm==null)
            {
                throw new ArgumentNullException(nameof(vm));
            }
            CollapseNode(vm);

            // The root is expanded again after its subtree collapses, so only its direct children
            // stay visible; this expansion calls the factory's CreateChildren again.
            vm.IsExpanded = true;
        }

        static void CollapseNode(NodeViewModel vm)
        {
            if (vm == null)
            {
                throw new ArgumentNullException(nameof(vm));
            }
            vm.IsExpanded = false;
            // Nodes must hold CollectionContainer items whose collections contain NodeViewModel
            // objects; anything else throws InvalidCastException.
            foreach (var node in vm.Nodes)
            {
                foreach (var item in ((CollectionContainer)node).Collection)
                {
                    CollapseNode((NodeViewModel)item);
                }
            }
        }

        /// <summary>
        /// Each path is resolved on its own, starting at the root level of nodes. A path that is
        /// not fully found adds nothing, so the result may hold fewer entries than pathes.
        /// </summary>
        public static IList<NodeViewModel> SelectPathes(this IEnumerable<NodeViewModel> nodes, string[] pathes )
        {
            if (nodes==null)
            {
                throw new ArgumentNullException(nameof(nodes));
            }
            if (pathes==null)
            {
                throw new ArgumentNullException(nameof(pathes));
            }
            if (!pathes.Any())
            {
                return Enumerable.Empty<NodeViewModel>().ToList();
            }
        
           
            var result= new List<NodeViewModel>();
            //各ブランチのルートから指定されたパスを探す
            foreach (var path in pathes)
            {
                var enumerator = path.Split(new char[]{'\\'}, StringSplitOptions.RemoveEmptyEntries).GetEnumerator();
                // The default collection view applies any sorting or filtering set on it, so the
                // first root is the first one in view order.
                var view=  CollectionViewSource.GetDefaultView(nodes);

                //rootから指定パスまで展開する
                NodeViewModel current = view.Cast<NodeViewModel>().FirstOrDefault();
                // Each step expands the current node and then matches the next segment in the
                // current view. Expanding comes first because the factory creates children only on
                // expansion. Example with "A\B": the first root is expanded, A is found among the
                // roots, A is expanded, and B is found among A's children. B itself is not
                // expanded.
                while (current!=null&&enumerator.MoveNext())
                {
                    current.IsExpanded = true;
                    current=SelectPath((string)enumerator.Current, view.Cast<NodeViewModel>() );
                    if (current!=null)
                    {
                        view = CollectionViewSource.GetDefaultView(current.Nodes);
                    }
                }

                if (current!=null)
                {
                    result.Add(current);
                }
            }
           
            return result;
        }

        /// <summary>
        /// Looks for an exact ordinal match on SearchPath; a null or empty segment returns null,
        /// which ends the walk.
        /// </summary>
        static NodeViewModel SelectPath(string path, IEnumerable<NodeViewModel> nodes)
        {
            if (nodes ==null)
            {
                throw new ArgumentNullException(nameof(nodes));
            }
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            return nodes.FirstOrDefault(o => string.Equals(o.SearchPath, path));
        }
    }
}
