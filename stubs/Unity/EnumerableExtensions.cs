// Stand-in for Microsoft.Practices.ObjectBuilder2's EnumerableExtensions (shipped with Unity): ForEach
// over any sequence.
namespace Microsoft.Practices.ObjectBuilder2
{
    using System;
    using System.Collections.Generic;

    public static class EnumerableExtensions
    {
        public static void ForEach<TItem>(this IEnumerable<TItem> sequence, Action<TItem> action)
        {
            foreach (var item in sequence)
            {
                action(item);
            }
        }
    }
}
