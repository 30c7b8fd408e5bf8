/*
 * A selected tree node and its parent node, allowing a walk toward the root.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public interface ITreeSelectionItem
    {
        object Item { get; }

        ITreeSelectionItem Parent { get; }
    }
}
