/*
 * Base view model for tree nodes. A node holds its child collections in Nodes and a weak link to
 * its parent, and the first time it is expanded it has a shared INodeViewModelFactoryService
 * create its children. Subclasses supply Data and the SearchPath segment used to build and look up
 * paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reactive.Linq;
using CommonServiceLocator;
using ReactiveUI;
using NORRELIX.VAL3Studio.Interfaces.Services;

namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    public abstract class NodeViewModel : ReactiveObject
    {
        #region Constructors
        protected NodeViewModel()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Resolved from the service locator on first access and then shared by all nodes, so the
        /// locator must be configured before any node is expanded.
        /// </summary>
        static Lazy<INodeViewModelFactoryService> NodeViewModelFactoryService { get; } = new Lazy<INodeViewModelFactoryService>(() => ServiceLocator.Current.GetInstance<INodeViewModelFactoryService>());

        public IEnumerable Nodes { get; set; }
        public string ViewType { get; set; }
        public IDisposable SubscriptionsDisposable { get; protected set; }
        public abstract object Data { get; }
        public abstract string SearchPath { get; }
        bool m_isExpanded;
        /// <summary>
        /// The parent is held weakly, so a child does not keep its parent alive; the getter returns
        /// null when no parent was set or the parent has been collected.
        /// </summary>
        public NodeViewModel Parent
        {
            get
            {
                NodeViewModel nodeViewModel = null;
                m_parentReference?.TryGetTarget(out nodeViewModel);
                return nodeViewModel;
            }
            set
            {
                m_parentReference = new WeakReference<NodeViewModel>(value);
            }
        }

        /// <summary>
        /// Expanding calls CreateChildren before the flag flips, on every false-to-true change, so
        /// collapsing and then expanding again asks the factory again. Collapsing only clears the
        /// flag.
        /// </summary>
        public bool IsExpanded
        {
            get => m_isExpanded;
            set
            {
                if (value != m_isExpanded)
                {
                    if (value)
                    {
                        NodeViewModelFactoryService.Value.CreateChildren(this, ViewType);
                    }
                    m_isExpanded = value;
                    this.RaisePropertyChanged(nameof(IsExpanded));
                }
            }
        }

        #endregion

        #region Fields

        #endregion
        private WeakReference<NodeViewModel> m_parentReference;
    }
}
