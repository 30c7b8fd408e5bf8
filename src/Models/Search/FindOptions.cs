/*
 * Bit flags for a search, to be combined; for example MatchCase|SearchUp = 5.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models.Search
{
    using System;

    [Flags]
    public enum FindOptions
    {
        None = 0,
        MatchCase = 1,
        MatchWholeword = 2,
        SearchUp = 4,
    };
}
