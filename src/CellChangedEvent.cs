/*
 * Event payload for a cell change: an optional cell plus the params options array itself, which is
 * empty when no options are passed.
 */
using System.Collections.Generic;
using Staubli.Robotics.Models;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public sealed class CellChangedEvent
    {
        public CellChangedEvent(Cell cell = null, params CellOption[] options)
        {
            Cell = cell;
            Options = options;
        }

        public Cell Cell { get; }

        public ICollection<CellOption> Options { get; }
    }
}
