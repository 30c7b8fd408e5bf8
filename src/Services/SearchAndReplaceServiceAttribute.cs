using System;
using System.ComponentModel.Composition;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides a metadata attribute for <see cref="ISearchAndReplaceServiceRegistration" />
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public class SearchAndReplaceServiceAttribute : ExportAttribute, ISearchAndReplaceServiceRegistration
    {
        /// <summary>
        /// Exports the class as ISearchAndReplaceService; this is the metadata used to pick the
        /// service for a view model.
        /// </summary>
        public Type ViewModelType { get; }
        public SearchAndReplaceServiceAttribute(Type viewModelType)
            : base(typeof(ISearchAndReplaceService))
        {
            // A view model type is required.
            if (viewModelType == null)
            {
                throw new ArgumentNullException("viewModelType");
            }

            this.ViewModelType = viewModelType;
        }
    }
}
