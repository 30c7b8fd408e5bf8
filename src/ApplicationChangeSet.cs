/*
 * Wraps a sequence of application changes so they travel as one unit; both constructors reject
 * null, and the params form called with no arguments gives an empty set.
 */
using System;
using System.Collections.Generic;
using NORRELIX.VAL3Studio.Interfaces.Services;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public class ApplicationChangeSet
    {
        public ApplicationChangeSet([NotNull] IEnumerable<IApplicationChange> changes)
        {
            Changes = changes ?? throw new ArgumentNullException("changes");
        }

        public ApplicationChangeSet(params IApplicationChange[] changes)
        {
            Changes = changes ?? throw new ArgumentNullException("changes");
        }

        public IEnumerable<IApplicationChange> Changes { get; }
    }
}
