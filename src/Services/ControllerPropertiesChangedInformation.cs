/*
 * Wraps the controller whose properties changed; the constructor throws on null, so Controller is
 * never null.
 */
using System;
using Staubli.Robotics;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public class ControllerPropertiesChangedInformation
    {
        public IController Controller { get; }
        public ControllerPropertiesChangedInformation(IController controller)
        {
            this.Controller = controller ?? throw new ArgumentNullException(nameof(controller));
        }
    }
}
