using System;

namespace NORRELIX.Interfaces.Models.Properties
{
    /// <summary>
    /// Tells, per property name, whether the property is read-only.
    /// </summary>
    public interface IPropertyReadOnly
    {
        IObservable<bool> GetPropertyReadOnlyAsync(string propertyName);
    }
}
