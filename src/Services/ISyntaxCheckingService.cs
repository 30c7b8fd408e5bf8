using System;
using System.Collections.Generic;
using System.ComponentModel;
using Staubli.Robotics.Language;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>
    /// Provides syntax checking service.
    /// </summary>
    public interface ISyntaxCheckingService : INotifyPropertyChanged
    {
        /// <summary>Occurs when syntax checking is launched.</summary>
        event EventHandler<SyntaxCheckingEventArgs> SyntaxChecking;

        /// <summary>Gets a value indicating whether this syntax checking is busy.</summary>
        /// <value><c>true</c> if busy; otherwise, <c>false</c>.</value>
        bool IsBusy { get; }

        /// <summary>Checks the syntax of the specified applications.</summary>
        /// <param name="applications">The applications.</param>
        void CheckSyntax(IEnumerable<VALApplication> applications);

        /// <summary>Cancels for next occurences.</summary>
        void CancelCheckSyntax();
    }
}
