using System.Collections.Generic;

namespace Torvitec.Utilities.Common
{
    public static class EnumerableHelpers
    {
        /// <summary>
        /// Repeats the source without end; the caller takes what it needs.
        /// </summary>
        public static IEnumerable<T> Loop<T>(this IEnumerable<T> source)
        {
            while (true)
            {
                foreach (var item in source)
                    yield return item;
            }
        }
    }
}
