/*
 * Exposes the item Type that a registration applies to.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    using System;

    public interface IActiveItemTypeServiceRegistration
    {
        Type ItemType
        {
            get;
        }
    }
}
