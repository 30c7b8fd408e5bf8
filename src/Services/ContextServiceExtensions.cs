/*
 * Typed wrapper that casts the result of IContextService.GetOne to T.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Services
{
    public static class ContextServiceExtensions
    {
        public static T GetOne<T>(this IContextService service)
        {
            return (T)service.GetOne(typeof(T));
        }
    }
}
