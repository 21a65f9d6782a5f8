/*
 * Extension-method versions of list and dictionary helpers, plus a lazy intersection of two sorted
 * sequences and grouping of a list into a dictionary by key. AddIfNotContainsKey here takes no
 * lock, unlike the version in CollectionHelper; SplitList still goes through CollectionHelper's
 * locked method. Merge builds on AddIfNotContainsKey, so keys already in the target dictionary
 * keep their values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoltaLix.Helpers
{
    public static class ExtensionCollectionHelper
    {
        public static void AddIfNotContains<T>(this IList<T> list, T entity)
        {
            if (list.Contains(entity) == false)
            {
                list.Add(entity);
            }
        }
        public static bool AddIfNotContainsKey<T, K>(this Dictionary<T, K> dictionary, T key, K entity)
        {
            bool entityWasAdded = false;
            if (dictionary.ContainsKey(key) == false)
            {
                dictionary.Add(key, entity);
                entityWasAdded = true;
            }
            return entityWasAdded;
        }

        /// <summary>
        /// A null input returns null rather than an empty list.
        /// </summary>
        public static List<T> ConvertToList<T>(this IList<T> items)
        {
            List<T> returnedList = null;

            if (items != null)
            {
                returnedList = new List<T>(items.Count);
                returnedList.AddRange(items);
            }

            return returnedList;
        }

        /// <summary>
        /// Both sequences must be sorted ascending by the same comparer. It walks them together,
        /// advancing whichever side is smaller, and yields lazily: [1, 3, 5] and [2, 3, 5] give 3,
        /// 5. Equal items pair off one to one, so [2, 2, 3] and [2, 2, 2] give 2, 2.
        /// </summary>
        public static IEnumerable<T> IntersectSorted<T>(this IEnumerable<T> sequence1, IEnumerable<T> sequence2, IComparer<T> comparer)
        {
            using (var cursor1 = sequence1.GetEnumerator())
            using (var cursor2 = sequence2.GetEnumerator())
            {
                if (cursor1.MoveNext() && cursor2.MoveNext())
                {
                    var item1 = cursor1.Current;
                    var item2 = cursor2.Current;

                    while (true)
                    {
                        var cmpResult = comparer.Compare(item1, item2);

                        if (cmpResult < 0)
                        {
                            if (!cursor1.MoveNext())
                                break;
                            item1 = cursor1.Current;
                        }
                        else if (cmpResult > 0)
                        {
                            if (!cursor2.MoveNext())
                                break;
                            item2 = cursor2.Current;
                        }
                        else
                        {
                            // On a match the item from sequence1 is yielded, then both sides
                            // advance; the first side to run out ends the enumeration.
                            yield return item1;

                            if (!cursor1.MoveNext())
                                break;
                            if (!cursor2.MoveNext())
                                break;
                            item1 = cursor1.Current;
                            item2 = cursor2.Current;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Groups items by their computed key, keeping input order inside each group; the
        /// dictionary's key order follows the first time each key appears.
        /// </summary>
        public static Dictionary<T, List<K>> SplitList<T, K>(this List<K> items, Func<K, T> itemKeyFunc)
        {
            Dictionary<T, List<K>> itemsInEachGroup = new Dictionary<T, List<K>>();
            foreach (K item in items)
            {
                T itemKey = itemKeyFunc.Invoke(item);
                CollectionHelper.AddIfNotContainsKey(itemsInEachGroup, itemKey, new List<K>());
                itemsInEachGroup[itemKey].Add(item);
            }

            return itemsInEachGroup;
        }

        /// <summary>
        /// Keys already in source keep their values; only new keys from additional are added.
        /// </summary>
        public static void Merge<T, K>(this Dictionary<T, K> source, Dictionary<T, K> additional)
        {
            foreach (KeyValuePair<T, K> kvp in additional)
            {
                source.AddIfNotContainsKey(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Same test as CollectionHelper.IsAnyOf, usable as an extension; a null entry in items
        /// throws NullReferenceException.
        /// </summary>
        public static bool IsAnyOf<T>(this T itemToSearch, params T[] items)
        {
            bool itemIsEqual = false;
            foreach (T item in items)
            {
                if (item.Equals(itemToSearch))
                {
                    itemIsEqual = true;
                    break;
                }
            }

            return itemIsEqual;
        }

    }
}
