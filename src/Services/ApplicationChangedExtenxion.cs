/*
 * Extension methods that build close and reload change records for a VALApplication, taking the
 * controller name from the application's factory and using the logical full path as the
 * application identity.
 */
using System;
using Staubli.Robotics.Language;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public static class ApplicationChangedExtenxion
    {
        public static IApplicationChange CreateClose(this VALApplication app)
        {
            if (app==null)
            {
                throw new ArgumentNullException(nameof(app));
            }
            // A null controller name throws InvalidOperationException here rather than reaching
            // the ApplicationChange constructor's ArgumentNullException.
            var controllerName = app.applicationFactory.Controller.Name ?? throw new InvalidOperationException();
            return new ApplicationChange(ApplicationChangeReason.Close, controllerName, app.path.logicalFullPath);
        }

        public static IApplicationChange CreateReload(this VALApplication app)
        {
            if (app == null)
            {
                throw new ArgumentNullException(nameof(app));
            }

            // Same lookup as CreateClose; only the reason differs.
            var controllerName = app.applicationFactory.Controller.Name ?? throw new InvalidOperationException();
            return new ApplicationChange(ApplicationChangeReason.Reload, controllerName, app.path.logicalFullPath);
        }
    }
}
