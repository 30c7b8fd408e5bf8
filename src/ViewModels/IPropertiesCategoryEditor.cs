using System.Collections.Generic;

namespace NORRELIX.VAL3Studio.Interfaces.ViewModels
{
    /// <summary>Provides properties editor categories.</summary>
    public interface IPropertiesCategoryEditor
    {
        /// <summary>Gets the category.</summary>
        /// <value>The category.</value>
        string Category { get; }

        /// <summary>Gets the properties names.</summary>
        /// <value>The properties names.</value>
        IReadOnlyList<string> PropertyNames { get; }

        /// <summary>Gets the editor's data template.</summary>
        /// <value>The data template.</value>
        object DataTemplate { get; }
    }
}
