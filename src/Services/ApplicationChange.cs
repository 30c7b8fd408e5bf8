/*
 * Immutable record of how an application on a controller changed, identified by the controller
 * name and the application path.
 */
using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    class ApplicationChange : IApplicationChange
    {
        public ApplicationChange(ApplicationChangeReason changeReason, string controllerName, string applicationPath)
        {
            ChangeReason = changeReason;
            // A null controller name or path throws here, so ToString and consumers can rely on
            // both; the reason is an enum and is not checked.
            ControllerName = controllerName ?? throw new ArgumentNullException(nameof(controllerName));
            ApplicationPath = applicationPath ?? throw new ArgumentNullException(nameof(applicationPath));
           
        }


       
        public ApplicationChangeReason ChangeReason { get; }

        public string ControllerName { get; }
        public string ApplicationPath { get; }

        public override string ToString()
        {
            // For example, reason Close, controller "C1" and path "P" give "ChangeReason: Close,
            // FullId: C1-P".
            return $"{nameof(ChangeReason)}: {this.ChangeReason}, FullId: {this.ControllerName}-{this.ApplicationPath}";
        }
    }
}
