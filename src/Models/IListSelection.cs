/*
 * Extends a selection with the selected items as a non-generic sequence.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    using System.Collections;

    public interface IListSelection : ISelection
    {
        IEnumerable Items { get; }
    }
}
