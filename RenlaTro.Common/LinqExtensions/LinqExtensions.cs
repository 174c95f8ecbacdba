/*
 * Splits a sequence into consecutive chunks of a fixed size, and the last chunk holds any
 * remainder. The public Batch checks its arguments at once, then hands off to an iterator that
 * fills a new array for each chunk and yields the chunk when it is full.
 */
namespace RenlaTro.Common.LinqExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class LinqExtensions
    {
        public static IEnumerable<IEnumerable<TSource>> Batch<TSource>(this IEnumerable<TSource> source, int size)
        {
            return Batch(source, size, x => x);
        }

        /// <summary>
        /// Not an iterator itself, so bad arguments throw at the call rather than at the first
        /// enumeration.
        /// </summary>
        private static IEnumerable<TResult> Batch<TSource, TResult>(this IEnumerable<TSource> source, int size, Func<IEnumerable<TSource>, TResult> resultSelector)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (size <= 0)
            {
                throw new ArgumentOutOfRangeException("size");
            }

            if (resultSelector == null)
            {
                throw new ArgumentNullException("resultSelector");
            }

            return BatchImpl(source, size, resultSelector);
        }
        
        /// <summary>
        /// Example: seven items with size 3 yield [1,2,3], [4,5,6], then [7] through Take(count);
        /// an empty source yields nothing.
        /// </summary>
        private static IEnumerable<TResult> BatchImpl<TSource, TResult>(this IEnumerable<TSource> source, int size, Func<IEnumerable<TSource>, TResult> resultSelector)
        {
            TSource[] buffer = null;
            var count = 0;

            foreach (var item in source)
            {
                if (buffer == null)
                {
                    buffer = new TSource[size];
                }

                buffer[count++] = item;

                if (count != size)
                {
                    continue;
                }

                yield return resultSelector(buffer.Select(x => x));
                
                // A fresh array is allocated for the next chunk, so chunks already yielded are not
                // overwritten.
                buffer = null;
                count = 0;
            }

            if (buffer != null && count > 0)
            {
                yield return resultSelector(buffer.Take(count));
            }
        }
    }
}
