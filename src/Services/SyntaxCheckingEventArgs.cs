/*
 * Carries the applications for a syntax check. It inherits Cancel from CancelEventArgs, so a
 * handler can signal the code that raised the event to stop.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Staubli.Robotics.Language;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public class SyntaxCheckingEventArgs : CancelEventArgs
    {
        #region Constructors

        public SyntaxCheckingEventArgs(IEnumerable<VALApplication> applications)
        {
            this.Applications = applications;
        }

        #endregion

        #region Properties

        public IEnumerable<VALApplication> Applications { get; private set; }

        #endregion
    }
}
