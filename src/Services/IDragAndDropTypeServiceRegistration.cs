using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Registration interface for drag and drop service.</summary>
    public interface IDragAndDropTypeServiceRegistration
    {
        /// <summary>Gets the type of the drag.</summary>
        Type DragType { get; }

        /// <summary>Gets the type of the drop.</summary>
        Type DropType { get; }
    }
}
