using System;

namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    /// <summary>Powerless robots power type.</summary>
    [Flags]
    public enum PowerConnector
    {
        /// <summary>No power use. Means that this is not a powerless robot.</summary>
        None = 0,

        /// <summary>Powerless robot power is horizontal.</summary>
        Horizontal = 1,

        /// <summary>Powerless robot power is vertical.</summary>
        Vertical = 2
    }
}
