/*
 * Lets an object say whether a named property may be edited.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public interface ICanEditProperty
    {
        bool CanEdit(string propertyName);
    }
}
