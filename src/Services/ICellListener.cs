/*
 * Callbacks for controllers added to or removed from a cell, and for a reset to a full set.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using System.Collections.Generic;
    using Staubli.Robotics;

    public interface ICellListener
    {
        void ControllerAdded(IController controller);
        void ControllerRemoved(IController controller);

        void Reset(IEnumerable<IController> controllers);
    }
}
