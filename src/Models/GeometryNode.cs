/*
 * Base for tree nodes shown through ReactiveUI. Each node builds its child collection the first
 * time Nodes is read, and that collection sets each child's Parent as it is added. Remove relies
 * on that Parent link to detach a node. Expanding a node calls OnExpand before the flag changes
 * and the notification is raised, so a subclass can fill its children on demand. CollapseAll walks
 * the whole subtree depth first.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using ReactiveUI;

namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public abstract class GeometryNode : ReactiveObject
    {
        public abstract object Data { get; }

        public GeometryReactiveNodes Nodes
        {
            get
            {
                // The collection is created on the first read. Subclasses can supply it through
                // the protected setter or by overriding CreateInternalNodes.
                return this.m_nodes ?? (this.m_nodes = this.CreateInternalNodes());
            }
            protected set
            {
                this.m_nodes = value;
            }
        }

        public GeometryNode Parent { get; internal set; }

        public bool IsExpanded
        {
            get
            {
                return this.m_isExpanded;
            }
            set
            {
                if (value != this.m_isExpanded)
                {
                    // OnExpand runs only on a change from collapsed to expanded, while IsExpanded
                    // still reads false. Collapsing calls no hook.
                    if (value)
                    {
                        this.OnExpand();
                    }
                    this.m_isExpanded = value;
                    this.RaisePropertyChanged("IsExpanded");
                }
            }
        }

        public abstract string SearchPath { get; }

        public void Remove()
        {
            GeometryNode parent = this.Parent;
            if (parent == null)
            {
                // A root node, or one never added to a collection, has no parent, so Remove does
                // nothing.
                return;
            }
            parent.Nodes.Remove(this);
        }

        protected virtual GeometryReactiveNodes CreateInternalNodes()
        {
            return new GeometryReactiveNodes(this, new GeometryNode[0]);
        }

        protected virtual void OnExpand()
        {
        }

        private GeometryReactiveNodes m_nodes;

        private bool m_isExpanded;
    }

    public static class GeometryNodeExtension
    {
        public static void CollapseAll(this GeometryNode vm)
        {
            if (vm == null)
            {
                throw new ArgumentNullException("vm");
            }

            CollapseNode(vm);
            // After every node in the subtree is collapsed, the starting node is expanded again.
            // Its direct children stay visible while all deeper levels are closed.
            vm.IsExpanded = true;
        }

        private static void CollapseNode(GeometryNode vm)
        {
            if (vm == null)
            {
                throw new ArgumentNullException("vm");
            }

            vm.IsExpanded = false;

            // Reading Nodes here creates child collections, through CreateInternalNodes, for nodes
            // that did not have one yet.
            foreach (var child in vm.Nodes)
            {
                CollapseNode(child);
            }
        }
    }
}
