using System;

namespace NORRELIX.Interfaces.Models.Properties
{
    /// <summary>
    /// Tells, per property name, whether the property is shown.
    /// </summary>
    public interface IPropertyVisibility
    {
        IObservable<bool> GetPropertyVisibilityAsync(string propertyName);
    }
}
