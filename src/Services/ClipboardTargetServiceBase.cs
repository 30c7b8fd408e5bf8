using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using NORRELIX.Debugger.Interfaces.Services;
using Staubli.Robotics;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Base class for a target that can paste data from a clipboard, using the specified item type as data
    /// </summary>
    /// <typeparam name="TItem">The item type</typeparam>
    /// <typeparam name="TTarget">The target type</typeparam>
    public abstract class ClipboardTargetServiceBase<TItem, TTarget> : IClipboardTargetService
    {
        #region Properties

        /// <summary>
        /// Optional import: when no debugger service is composed, the debug-session check never
        /// blocks a paste.
        /// </summary>
        [Import(AllowDefault = true)]
        protected IDebuggerService DebuggerService { get; set; }

        [Import]
        protected IHierarchyService HierarchyService { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns each distinct controller that is an ancestor of at least one item; items with no
        /// controller ancestor are dropped.
        /// </summary>
        private IEnumerable<IController> GetControllers(params object[] items)
        {
            return from item in items
                   let controller = HierarchyService.GetAncestor<IController>(item)
                   where controller != null
                   group item by controller into controllerGroup
                   select controllerGroup.Key;
        }

        /// <summary>
        /// True only while the debugger is running and its controller is the same instance as the
        /// target's controller ancestor.
        /// </summary>
        private bool IsDebugSession(object target)
        {
            bool isDebugSession = false;
            if (DebuggerService != null && DebuggerService.State == DebuggerState.Running)
            {
                isDebugSession = GetControllers(target)
                    .Where(controller => ReferenceEquals(DebuggerService.Controller, controller))
                    .Any();
            }
            return isDebugSession;
        }

        #endregion

        #region IClipboardTargetService Members

        /// <summary>
        /// Paste is refused during a debug session on the target's controller; the target is cast
        /// to TTarget, so a target of another type throws.
        /// </summary>
        bool IClipboardTargetService.CanPaste(object target, bool move, IDataObject dataObject)
        {
            return !IsDebugSession(target) && CanPaste((TTarget)target, move, dataObject);
        }

        /// <summary>
        /// Returns null instead of pasted items while a debug session blocks the paste.
        /// </summary>
        IEnumerable IClipboardTargetService.CopyPaste(object target, IDataObject dataObject)
        {
            if (!IsDebugSession(target))
            {
                return CopyPaste((TTarget)target, dataObject);
            }
            return null;
        }

        /// <summary>
        /// Same rule as copy-paste: null is returned when the target's controller is being
        /// debugged.
        /// </summary>
        IEnumerable IClipboardTargetService.CutPaste(object target, IDataObject dataObject)
        {
            if (!IsDebugSession(target))
            {
                return CutPaste((TTarget)target, dataObject);
            }
            return null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Determines whether the data can be pasted on the target
        /// </summary>
        /// <param name="target">The target</param>
        /// <param name="move">True for a move, false for a copy</param>
        /// <param name="dataObject">The data</param>
        /// <returns>True if a paste is possible; otherwise false</returns>
        public virtual bool CanPaste(TTarget target, bool move, IDataObject dataObject)
        {
            // The format check comes first so that GetData is only reached when data of type TItem
            // is present.
            return dataObject.GetDataPresent(typeof(TItem)) && CanPaste(target, move, GetData(dataObject));
        }

        /// <summary>
        /// Pastes a copy of the data on the target
        /// </summary>
        /// <param name="target">The target</param>
        /// <param name="dataObject">The data</param>
        /// <returns>The pasted items</returns>
        public virtual IEnumerable CopyPaste(TTarget target, IDataObject dataObject)
        {
            // GetData may return null when the stored data is not an IEnumerable of TItem, and
            // ToArray would then throw.
            var items = GetData(dataObject);
            return CopyPaste(items.ToArray(), target);
        }

        /// <summary>
        /// Moves the data to the target
        /// </summary>
        /// <param name="target">The target</param>
        /// <param name="dataObject">The data</param>
        /// <returns>The pasted items</returns>
        public virtual IEnumerable CutPaste(TTarget target, IDataObject dataObject)
        {
            var items = GetData(dataObject);
            return CutPaste(items.ToArray(), target);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Determines whether the items can be pasted on the target
        /// </summary>
        /// <param name="target">The target</param>
        /// <param name="move">True for a move, false for a copy</param>
        /// <param name="items">The items</param>
        /// <returns>True if a paste is possible; otherwise false</returns>
        protected virtual bool CanPaste(TTarget target, bool move, IEnumerable<TItem> items)
        {
            // Defaults to false, so a derived class must override this to allow any paste.
            return false;
        }

        /// <summary>
        /// Gets the items from the data
        /// </summary>
        /// <param name="dataObject">The data</param>
        /// <returns>The items</returns>
        protected virtual IEnumerable<TItem> GetData(IDataObject dataObject)
        {
            // The cast yields null when the data is present but not an IEnumerable of TItem.
            return dataObject.GetData(typeof(TItem)) as IEnumerable<TItem>;
        }

        /// <summary>
        /// Pastes a copy of the items on the target
        /// </summary>
        /// <param name="items">The items</param>
        /// <param name="target">The target</param>
        /// <returns>The pasted items</returns>
        protected virtual IEnumerable CopyPaste(TItem[] items, TTarget target)
        {
            throw new NotImplementedException("CopyPaste is not implemented");
        }

        /// <summary>
        /// Moves the items to the target
        /// </summary>
        /// <param name="items">The items</param>
        /// <param name="target">The target</param>
        /// <returns>The pasted items</returns>
        protected virtual IEnumerable CutPaste(TItem[] items, TTarget target)
        {
            throw new NotImplementedException("CutPaste is not implemented");
        }

        #endregion
    }
}
