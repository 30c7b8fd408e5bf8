/*
 * Pairs a Source object with Adapt, which returns a string without taking arguments.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IPathComparerViewModelAdapter
    {
        string Adapt();

        object Source { get; }
    }
}
