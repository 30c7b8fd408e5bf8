/*
 * Typed base for delete services that blocks deletion while the debugger is running the controller
 * that owns any of the items. The constructor resolves an optional debugger service and the
 * hierarchy service. The untyped CanDelete finds each item's nearest controller, refuses when the
 * started debugger holds one of them, and otherwise defers to the typed CanDelete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using Staubli.Robotics;
using NORRELIX.Debugger.Interfaces.Services;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class DeleteTypeServiceBase<TItem> : IDeleteTypeService
    {
        protected DeleteTypeServiceBase([NotNull] IServiceLocator serviceLocator, [NotNull] Type itemType, bool isExclusive)
        {
            if (serviceLocator == null)
            {
                throw new ArgumentNullException("serviceLocator");
            }

            ItemType = itemType ?? throw new ArgumentNullException("itemType");

            IsExclusive = isExclusive;
            // GetAllInstances with FirstOrDefault leaves DebuggerService null when no debugger is
            // registered, which turns the running check off.
            DebuggerService = serviceLocator.GetAllInstances<IDebuggerService>().FirstOrDefault();
            HierarchyService = serviceLocator.GetInstance<IHierarchyService>();
        }

        private IDebuggerService DebuggerService { get; }
        private IHierarchyService HierarchyService { get; }

        public Type ItemType { get; }

        public bool IsExclusive { get; }

        private IList<IController> GetControllers(IEnumerable<TItem> items)
        {
            // Takes each item's nearest controller among itself and its ancestors, skips items
            // with none, and groups so that each controller appears once; for example, three items
            // under two controllers give two entries.
            return (from l_item in items
                    let l_controller =
                        HierarchyService.GetSelfAndAncestors(l_item).OfType<IController>().FirstOrDefault()
                    where l_controller != null
                    group l_item by l_controller
                        into l_group
                    select l_group.Key).ToList();
        }

        public abstract bool CanDelete(IEnumerable<TItem> items);

        public abstract void Delete(IEnumerable<TItem> items);

        bool IDeleteTypeService.CanDelete(IEnumerable items)
        {
            var l_isControllerRunning = false;
            // Materialized once because the items are enumerated twice, by GetControllers and by
            // the typed CanDelete.
            var l_itemsArray = items as object[] ?? items.Cast<object>().ToArray();

            if (DebuggerService != null && DebuggerService.State == DebuggerState.Started)
            {
                l_isControllerRunning = GetControllers(l_itemsArray.Cast<TItem>())
                                        .Any(l_controller => DebuggerService?.Controller == l_controller);
            }

            return !l_isControllerRunning && CanDelete(l_itemsArray.Cast<TItem>());
        }

        void IDeleteTypeService.Delete(IEnumerable items)
        {
            Delete(items.Cast<TItem>());
        }
    }
}
