/*
 * List selection whose items also carry their chain of tree parents.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    using System.Collections.Generic;

    public interface ITreeSelection : IListSelection
    {
        IEnumerable<ITreeSelectionItem> TreeItems { get; }
    }
}
