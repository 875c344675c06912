/*
 * Adds extension methods for lists, dictionaries and sequences: trimming a matching prefix, adding
 * and reading keys without exceptions, joining items into a string, picking the element with the
 * largest or smallest key, and filtering lazily.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System;

namespace Util
{
    /// <summary>
    /// List 扩展功能
    /// </summary>
    public static class CollectionsHelper
    {
        //remove before 

        public static void RemoveUntil<T>(this List<T> source, System.Func<T, bool> predicate)
        {
            // Removes only the leading run of matching items; for example [1, 2, 5, 1] with x < 3
            // becomes [5, 1], and an empty list stays unchanged.
            int max = source.Count;

            int removeTo = 0;

            for (int i = 0; i < max; i++)
            {
                if (!predicate(source[i]))
                {
                    break;
                }
                else
                {
                    removeTo++;
                }
            }

            source.RemoveRange(0, removeTo);
        }


        //Dictionary extend
        public static bool SafeAdd<TKey, TValue>(this Dictionary<TKey, TValue> source, TKey key, TValue value)
        {
            // An existing key keeps its value and the call returns false instead of throwing.
            if (source.ContainsKey(key))
            {
                return false;
            }
            source.Add(key, value); return true;
        }

        public static TValue TryGetValue<TKey, TValue>(this Dictionary<TKey, TValue> source, TKey key)
        {
            TValue result;
            // A missing key gives default(TValue), which cannot be told apart from a stored
            // default value.
            source.TryGetValue(key, out result);
            return result;
        }

        public static string JoinToString<T>(this IEnumerable<T> value, string separator)
        {
            return value.GetEnumerator().JoinToString(separator);
        }

        public static string JoinToString<T>(this IEnumerator<T> values, string separator)
        {
            // Separators go only between items, so an empty sequence gives "" and a single item
            // appears with no separator.
            StringBuilder sb = new StringBuilder(1024);

            if (values.MoveNext())
                sb.Append(values.Current.ToString());

            while (values.MoveNext())
            {
                sb.Append(separator);
                sb.Append(values.Current.ToString());
            }

            return sb.ToString();
        }

        public static T MaxElement<T, TResult>(this IEnumerable<T> values, Func<T, TResult> func)
        {
            IEnumerator<T> enumerator = values.GetEnumerator();

            // An empty sequence returns default(T).
            T maxElement = enumerator.MoveNext() ? enumerator.Current : default(T);

            Comparer<TResult> comparer = Comparer<TResult>.Default;

            while (enumerator.MoveNext())
            {
                // It replaces the element only on a strictly greater key, so among equal maximum
                // keys the first one is kept.
                if (comparer.Compare(func(maxElement), func(enumerator.Current)) < 0)
                {
                    maxElement = enumerator.Current;
                }
            }

            return maxElement;
        }

        public static T MinElement<T, TResult>(this IEnumerable<T> values, Func<T, TResult> func)
        {
            IEnumerator<T> enumerator = values.GetEnumerator();

            T minElement = enumerator.MoveNext() ? enumerator.Current : default(T);

            Comparer<TResult> comparer = Comparer<TResult>.Default;

            while (enumerator.MoveNext())
            {
                // It replaces the element only on a strictly smaller key, so among equal minimum
                // keys the first one is kept.
                if (comparer.Compare(func(minElement), func(enumerator.Current)) > 0)
                {
                    minElement = enumerator.Current;
                }
            }

            return minElement;
        }

        public static IEnumerable<T> FindAll<T>(this IEnumerable<T> source, System.Func<T, bool> match)
        {
            // This is an iterator: nothing is tested until the result is enumerated, and each
            // enumeration runs over the source again.
            using (var iter = source.GetEnumerator())
            {
                while (iter.MoveNext())
                {
                    if (match(iter.Current))
                    {
                        yield return iter.Current;
                    }
                }
            }
        }
    }
}
