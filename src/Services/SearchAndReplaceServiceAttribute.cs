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
        /// Exports under the attribute's own type, since no contract type is passed to the base.
        /// </summary>
        public Type ViewModelType { get; }
        public SearchAndReplaceServiceAttribute(Type viewModelType)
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
