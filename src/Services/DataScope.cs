/*
 * Scope of a data item: global, parameter or local.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public enum DataScope
    {
        Global,
        Parameter,
        Local
    }
}
