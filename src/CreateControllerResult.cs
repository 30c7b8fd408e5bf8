/*
 * Mutable outcome of one controller creation: the controller, its error value and its name.
 */
using Staubli.Robotics;
using NORRELIX.VAL3Studio.Interfaces.Services;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public class CreateControllerResult
    {
        public IController Controller { get; set; }

        public CreateControllerError Error { get; set; }

        public string ControllerName { get; set; }
    }
}
