/*
 * Tests the geometry tree, the node view models and the hierarchy ancestor walk. Geometry nodes
 * receive their children through CreateInternalNodes and record, in OnExpand, whether they were
 * already expanded. The tests check parent links as children are removed or cleared, the expansion
 * order, CollapseAll, and the typed factory's null checks. Node view models ask the factory found
 * through the global ServiceLocator for children on each expansion and join non-empty search paths
 * into a full path. The hierarchy test walks a dictionary-backed parent chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using NORRELIX.VAL3Studio.Interfaces.Models;
using NORRELIX.VAL3Studio.Interfaces.Services;
using NORRELIX.VAL3Studio.Interfaces.ViewModels;
using Xunit;

namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    public class GeometryTreeTests
    {
        private sealed class Node : GeometryNode
        {
            /// <summary>
            /// The children are fixed at construction and handed to the node collection when the
            /// base asks for it.
            /// </summary>
            private readonly GeometryNode[] m_children;

            public Node(string name, params GeometryNode[] children)
            {
                SearchPath = name;
                m_children = children;
            }

            public override object Data => SearchPath;

            public override string SearchPath { get; }

            public bool? ExpandedWhenExpanding { get; private set; }

            protected override GeometryReactiveNodes CreateInternalNodes() => new GeometryReactiveNodes(this, m_children);

            protected override void OnExpand() => ExpandedWhenExpanding = IsExpanded;
        }

        private sealed class Factory : GeometryNodesTypedFactory<string>
        {
            /// <summary>
            /// Each item becomes a single child node under the given parent.
            /// </summary>
            public override GeometryReactiveNodes CreateNodes(GeometryNode parent, string item) => new GeometryReactiveNodes(parent, new Node(item));
        }

        [Fact]
        public void ChildrenKnowTheirParentWhileTheyBelongToIt()
        {
            var a = new Node("a");
            var b = new Node("b");
            var root = new Node("root", a, b);

            Assert.Same(root, root.Nodes[0].Parent);
            a.Remove();
            // Removing a node that has no parent leaves its own children in place; only a's
            // removal changed root's children.
            root.Remove();
            Assert.Null(a.Parent);
            Assert.Equal(new GeometryNode[] { b }, root.Nodes);
            // Clearing the collection detaches the remaining child, so b's Parent becomes null.
            root.Nodes.Clear();
            Assert.Null(b.Parent);
            Assert.Throws<ArgumentNullException>(() => new GeometryReactiveNodes(null));
        }

        [Fact]
        public void ExpandingLoadsBeforeTheFlagChangesAndCollapseAllKeepsOneLevel()
        {
            var leaf = new Node("leaf");
            var child = new Node("child", leaf);
            var root = new Node("root", child);
            var changes = new List<string>();
            root.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);

            root.IsExpanded = true;
            root.IsExpanded = true;
            child.IsExpanded = true;
            leaf.IsExpanded = true;
            // CollapseAll collapses every descendant but leaves the node it is called on expanded.
            root.CollapseAll();

            Assert.False(root.ExpandedWhenExpanding);
            Assert.Equal(new[] { "IsExpanded", "IsExpanded", "IsExpanded" }, changes);
            Assert.True(root.IsExpanded);
            Assert.False(child.IsExpanded);
            Assert.False(leaf.IsExpanded);
            Assert.Throws<ArgumentNullException>(() => ((GeometryNode)null).CollapseAll());
        }

        [Fact]
        public void TypedFactoryIsReachedThroughTheUntypedOneAndRefusesNull()
        {
            IGeometryNodesTypedFactory factory = new Factory();
            var parent = new Node("parent");

            var nodes = factory.CreateNodes(parent, "item");

            Assert.Equal("item", nodes.Single().SearchPath);
            Assert.Same(parent, nodes.Single().Parent);
            // ParamName identifies which argument was null: the parent here, the item below.
            Assert.Equal("parent", Assert.Throws<ArgumentNullException>(() => factory.CreateNodes(null, "item")).ParamName);
            Assert.Equal("item", Assert.Throws<ArgumentNullException>(() => factory.CreateNodes(parent, null)).ParamName);
        }
    }

    public class NodeViewModelTests
    {
        private sealed class Node : WeakNodeViewModel<string>
        {
            public Node(string name) : base(name)
            {
            }

            protected override string GetSearchPath(string data) => data;
        }

        private sealed class ChildrenFactory : INodeViewModelFactoryService
        {
            public readonly List<Tuple<NodeViewModel, string>> Calls = new List<Tuple<NodeViewModel, string>>();

            public NodeViewModel CreateViewModel(object item, string viewType, int depth) => throw new NotSupportedException();

            public void CreateChildren(NodeViewModel parent, string viewType) => Calls.Add(Tuple.Create(parent, viewType));
        }

        [Fact]
        public void EachExpandAsksTheLocatedFactoryForChildren()
        {
            var factory = new ChildrenFactory();
            var locator = new Locator().Add<INodeViewModelFactoryService>(factory);
            // The locator provider is set globally, and the node reaches the children factory
            // through it.
            ServiceLocator.SetLocatorProvider(() => locator);
            var node = new Node("app") { ViewType = "CellExplorer" };

            node.IsExpanded = true;
            node.IsExpanded = true;
            node.IsExpanded = false;
            node.IsExpanded = true;

            // Only the two changes to expanded ask for children. The repeated true and the
            // collapse add no call.
            Assert.Equal(new[] { Tuple.Create<NodeViewModel, string>(node, "CellExplorer"), Tuple.Create<NodeViewModel, string>(node, "CellExplorer") }, factory.Calls);
        }

        [Fact]
        public void NodesHoldTheirTargetAndJoinNonEmptyPathsFromTheRoot()
        {
            var root = new Node("Controller1");
            // The folder's empty search path is skipped when the path is joined, so the result is
            // "Controller1\\start" with no doubled separator.
            var folder = new Node("") { Parent = root };
            var program = new Node("start") { Parent = folder };

            Assert.Equal("start", program.Data);
            Assert.Equal("start", program.SearchPath);
            Assert.Null(root.Parent);
            Assert.Equal("Controller1\\start", program.GetFullPath());
        }
    }

    public class HierarchyTests
    {
        [Fact]
        public void AncestorsAreWalkedNearestFirst()
        {
            var hierarchy = new Hierarchy();
            hierarchy.Parents["program"] = "application";
            // The chain runs program → application → 1, and 1 has no entry, so the walk stops
            // there.
            hierarchy.Parents["application"] = 1;

            Assert.Equal(new object[] { "application", 1 }, hierarchy.GetAncestors("program").Cast<object>());
            Assert.Equal(new object[] { "program", "application", 1 }, hierarchy.GetSelfAndAncestors("program").Cast<object>());
            Assert.Empty(hierarchy.GetAncestors(1));
            // GetAncestor<T> returns the nearest ancestor of type T, such as 1 for int and
            // "application" for string.
            Assert.Equal(1, hierarchy.GetAncestor<int>("program"));
            Assert.Equal("application", hierarchy.GetAncestor<string>("program"));
        }
    }
}
