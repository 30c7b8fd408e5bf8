/*
 * Minimal selection contract that only reports whether anything is selected.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models
{
    public interface ISelection
    {
        bool IsEmpty { get; }
    }
}
