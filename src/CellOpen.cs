/*
 * Result of opening a cell, pairing the required cell with controller creation results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Staubli.Robotics.Models;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public class CellOpen
    {
        public CellOpen([NotNull] Cell cell, IEnumerable<CreateControllerResult> results = null)
        {
            if (cell == null)
            {
                throw new ArgumentNullException("cell");
            }

            Cell = cell;
            // A null results argument becomes an empty list; ToList copies the sequence, so later
            // changes to the source do not show through.
            Errors = (results ?? new CreateControllerResult[0]).ToList().AsReadOnly();
        }

        public Cell Cell { get; }

        public ReadOnlyCollection<CreateControllerResult> Errors { get; }
    }
}
