/*
 * Bit flags as powers of two that combine; for example, Move|Copy = 3.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using System;

    [Flags]
    public enum DragAndDropEffects
    {
        None    =0,
        Move    =1,
        Copy    =2,
        Link    =4
    }
}
