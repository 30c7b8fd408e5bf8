using System.Collections.Generic;
using System.Linq;

namespace NORRELIX.VAL3Studio.Interfaces
{
    public static class EnumerableExtension
    {
        /// <summary>
        /// Skips the null items, keeping the others in order.
        /// </summary>
        public static IEnumerable<T> WhereNotNull<T>(this IEnumerable<T> source) where T : class
        {
            return source.Where(item => item != null);
        }
    }
}
