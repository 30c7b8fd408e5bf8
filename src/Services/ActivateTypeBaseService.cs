/*
 * Bridges a typed activation service to the non-generic IActivateItemTypeService and exports it
 * through MEF with its item type as metadata. Subclasses implement the typed CanActivate and
 * Activate, and the explicit interface members cast each element of the untyped sequence to TItem
 * before delegating to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Staubli.Robotics.Language;
using Staubli.Robotics.Language.Values;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public abstract class ActivateTypeBaseService<TItem> : IActivateItemTypeService
    {
        public abstract bool CanActivate(IEnumerable<TItem> items);

        public abstract void Activate(IEnumerable<TItem> items);

        /// <summary>
        /// Cast is lazy, so an element that is not a TItem throws InvalidCastException only when
        /// the typed method enumerates it.
        /// </summary>
        bool IActivateItemTypeService.CanActivate(IEnumerable items) => CanActivate(items.Cast<TItem>());

        void IActivateItemTypeService.Activate(IEnumerable items) => Activate(items.Cast<TItem>());
    }

    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ActivateTypeServiceExportAttribute : ExportAttribute, IActiveItemTypeServiceRegistration
    {

        #region Constructors

        /// <summary>
        /// Every class carrying this attribute is exported under IActivateItemTypeService; because
        /// it is a MetadataAttribute, ItemType appears in the export metadata so importers can pick
        /// the service for a given item type.
        /// </summary>
        public ActivateTypeServiceExportAttribute(Type itemType) : base(typeof(IActivateItemTypeService))
        {
            this.ItemType = itemType;
        }

        #endregion

        #region Properties

        #endregion

        #region IActiveItemTypeServiceRegistration 

        public Type ItemType { get; private set; }

        #endregion
    }
}
