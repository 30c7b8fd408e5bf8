/*
 * Pairs a text snapshot range with an action to run; only the action is checked for null.
 */
using System;

using ActiproSoftware.Text;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public class Definition
    {
        public TextSnapshotRange SnapshotRange { get; }

        public Action Action { get; }

        public Definition(TextSnapshotRange snapshotRange, Action action)
        {
            this.SnapshotRange = snapshotRange;
            this.Action = action ?? throw new ArgumentNullException("action");
        }
    }
}
