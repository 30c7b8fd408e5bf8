/*
 * Converts an item to a string. CanAdapt tests whether Adapt accepts the item.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface IPathComparerAdapter
    {
        bool CanAdapt(object item);

        string Adapt(object item);
    }
}
