/*
 * Static list and dictionary utilities: copying keys, values and non-generic lists into List<T>,
 * list-style intersection, subtraction and union, chunking, searching with delegates, and joining
 * items into text. Most methods build a new list and leave their inputs unchanged. The exceptions
 * are AddIfNotContains, RemoveIfContains, AddIfNotContainsKey and AddOrUpdateKey, which change the
 * collection passed in. The last two share one static lock so their check-then-write steps run one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;

namespace SoltaLix.Helpers
{
    public static class CollectionHelper
    {
        /// <summary>
        /// A single lock shared by every dictionary handled here; it serialises only callers that
        /// go through AddIfNotContainsKey and AddOrUpdateKey.
        /// </summary>
        static object lockObject = new object();

        public static List<K> ConvertDictionaryValuesToList<T, K>(Dictionary<T, K> dict)
        {
            List<K> returnedList = new List<K>();
            foreach (K item in dict.Values)
            {
                returnedList.Add(item);
            }

            return returnedList;
        }

        public static List<T> ConvertDictionaryKeysToList<T, K>(Dictionary<T, K> dict)
        {
            List<T> returnedList = new List<T>();
            foreach (T item in dict.Keys)
            {
                returnedList.Add(item);
            }

            return returnedList;
        }

        /// <summary>
        /// Capacity is preset to items.Count; each element is cast to T while enumerating, so a
        /// mismatched element throws InvalidCastException.
        /// </summary>
        public static List<T> ConvertIListToList<T>(IList items)
        {
            List<T> returnedList = new List<T>(items.Count);
            foreach (T item in items)
            {
                returnedList.Add(item);
            }

            return returnedList;
        }

        /// <summary>
        /// A null input gives null back instead of an empty list.
        /// </summary>
        public static List<T> ConvertIListToList<T>(IList<T> items)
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
        /// The result follows secondList's order and keeps its duplicates: first [a, b] and second
        /// [b, b, c] give [b, b].
        /// </summary>
        public static List<T> IntersectLists<T>(ICollection<T> firstList, ICollection<T> secondList)
        {
            List<T> returnedList = new List<T>();

            foreach (T item in secondList)
            {
                if (firstList.Contains(item) == true)
                {
                    returnedList.Add(item);
                }
            }

            return returnedList;
        }

        /// <summary>
        /// List.Remove drops only the first match, so each item in secondList cancels one
        /// occurrence: [a, a, b] minus [a] gives [a, b]. Items not found are ignored.
        /// </summary>
        public static List<T> SubstractListFromList<T>(List<T> firstList, List<T> secondList)
        {
            List<T> returnedList = new List<T>(firstList);

            foreach (T item in secondList)
            {
                returnedList.Remove(item);
            }

            return returnedList;
        }

        public static IList<T> SubstractListFromList<T>(IList<T> firstList, IList<T> secondList)
        {
            IList<T> returnedList = new List<T>(firstList);

            foreach (var item in secondList)
            {
                returnedList.Remove(item);
            }

            return returnedList;
        }

        /// <summary>
        /// Keys are removed whatever their values are in either dictionary; the copy keeps
        /// firstList's comparer only if it is the default, since the copy constructor uses the
        /// default comparer.
        /// </summary>
        public static Dictionary<T, K> SubstractListFromList<T, K>(Dictionary<T, K> firstList, Dictionary<T, K> secondList)
        {
            Dictionary<T, K> returnedDictionaryCollection = new Dictionary<T, K>(firstList);

            foreach (KeyValuePair<T, K> item in secondList)
            {
                returnedDictionaryCollection.Remove(item.Key);
            }

            return returnedDictionaryCollection;
        }


        /// <summary>
        /// Duplicates already in firstList stay, and an item repeated in secondList is added once,
        /// because the check runs against the growing result: [a, a] and [b, b] give [a, a, b].
        /// </summary>
        public static List<T> UnionLists<T>(List<T> firstList, List<T> secondList)
        {
            List<T> returnedList = new List<T>(firstList);

            foreach (T item in secondList)
            {
                if (returnedList.Contains(item) == false)
                {
                    returnedList.Add(item);
                }
            }

            return returnedList;
        }

        public static IList<T> UnionLists<T>(IList<T> firstList, IList<T> secondList)
        {
            IList<T> returnedList = new List<T>(firstList);

            foreach (var item in secondList)
            {
                if (returnedList.Contains(item) == false)
                {
                    returnedList.Add(item);
                }
            }

            return returnedList;
        }

        /// <summary>
        /// The containment check and the add run under the shared lock, so two callers using this
        /// method cannot both add the same key. Returns true only when this call did the add.
        /// </summary>
        public static bool AddIfNotContainsKey<T, K>(Dictionary<T, K> dictionary, T key, K entity)
        {
            bool entityWasAdded;
            lock (lockObject)
            {
                entityWasAdded = false;
                if (dictionary.ContainsKey(key) == false)
                {
                    dictionary.Add(key, entity);
                    entityWasAdded = true;
                }
            }
            return entityWasAdded;
        }

        /// <summary>
        /// Each new value is checked against the list as it grows, so duplicates inside newValues
        /// are added only once.
        /// </summary>
        public static void AddIfNotContains<T>(IList<T> list, IList<T> newValues)
        {
            foreach (var item in newValues)
            {
                AddIfNotContains(list, item);
            }
        }

        public static void AddIfNotContains<T>(IList<T> list, T entity)
        {
            if (list.Contains(entity) == false)
            {
                list.Add(entity);
            }
        }

        public static void RemoveIfContains<T>(IList<T> list, T entity)
        {
            if (list.Contains(entity))
            {
                list.Remove(entity);
            }
        }

        /// <summary>
        /// The constraint T : K lets each item be added as K with an implicit reference or identity
        /// conversion, with no cast check.
        /// </summary>
        public static List<K> ConvertListType<T, K>(List<T> list) where T : K
        {
            List<K> returnListConverted = new List<K>();
            foreach (T item in list)
            {
                returnListConverted.Add(item);
            }

            return returnListConverted;
        }

        public delegate bool CompareEqualListItemsFunc<T>(T firstItem, T secondItem);
        /// <summary>
        /// Returns true when the delegate matches any pair drawn from the two lists. It tests every
        /// pair, so the cost is the product of the two counts; an empty list on either side gives
        /// false.
        /// </summary>
        public static bool ContainsAtLeastOne<T>(List<T> firstList, List<T> secondList, CompareEqualListItemsFunc<T> itemsAreEqual)
        {
            bool atLeastOnExists = false;
            foreach (T firstListItem in firstList)
            {
                foreach (T secondListItesm in secondList)
                {
                    if (itemsAreEqual(firstListItem, secondListItesm) == true)
                    {
                        atLeastOnExists = true;
                    }
                }
            }

            return atLeastOnExists;
        }

        /// <summary>
        /// Uses each candidate's Equals, so a null entry in items throws NullReferenceException. An
        /// empty items array gives false.
        /// </summary>
        public static bool IsAnyOf<T>(T itemToSearch, params T[] items)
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

        /// <summary>
        /// Copies the list into an array so the params overload can do the comparison.
        /// </summary>
        public static bool IsAnyOf<T>(this T requestedListItem, IList<T> list)
        {
            T[] copyOfArray = new T[list.Count];
            list.CopyTo(copyOfArray, 0);

            return IsAnyOf(requestedListItem, copyOfArray);
        }


        /// <summary>
        /// Splits the collection into chunks of itemCount elements in order: 5 items with itemCount
        /// 2 give [a, b], [c, d], [e]. A zero itemCount or an empty collection returns a
        /// one-element list holding the original collection itself, not a copy.
        /// </summary>
        public static List<T> SplitList<T>(T collection, int itemCount) where T : IList, new()
        {
            List<T> returnedList = new List<T>();
            if (itemCount == 0 || collection.Count == 0)
            {
                returnedList.Add(collection);
            }
            else
            {
                T tempCollection = new T();
                int currentCollectionItemsCount = 0;
                for (int i = 0; i <= collection.Count - 1; i++)
                {
                    // A chunk is closed only when the next element arrives, so the last chunk is
                    // added after the loop and is never empty.
                    if (currentCollectionItemsCount >= itemCount)
                    {
                        returnedList.Add(tempCollection);
                        currentCollectionItemsCount = 0;
                        tempCollection = new T();
                    }

                    tempCollection.Add(collection[i]);
                    currentCollectionItemsCount++;
                }

                returnedList.Add(tempCollection);
            }

            return returnedList;
        }

        public delegate K TransformFunctionDelegate<T, K>(T entity);
        public static List<K> TransformList<T, K>(IList<T> entities, TransformFunctionDelegate<T, K> func)
        {
            List<K> returnedList = new List<K>();
            foreach (T entity in entities)
            {
                returnedList.Add(func(entity));
            }
            return returnedList;
        }

        /// <summary>
        /// Returns the first element or null when the list is empty; a null list throws.
        /// </summary>
        public static T GetFirstOrNull<T>(List<T> entities) where T : class
        {
            if (entities.Count >= 1)
            {
                return entities[0];
            }
            return null;
}

        public delegate bool ListItemSelectorDelegate<T, K>(T entity, K requestedListItem);
        /// <summary>
        /// Linear search that returns the first item the delegate accepts for requestedListItem, or
        /// null when none match.
        /// </summary>
        public static T FindInList<T, K>(IList<T> list, K requestedListItem, ListItemSelectorDelegate<T, K> func) where T : class
        {
            foreach (T item in list)
            {
                if (func(item, requestedListItem) == true)
                {
                    return item;
                }
            }

            return null;
        }
        public delegate bool ListItemSelectorDelegate<T>(T entity);

        public static T FindInList<T>(IList<T> list, ListItemSelectorDelegate<T> func) where T : class
        {
            foreach (T item in list)
            {
                if (func(item) == true)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Same search as FindInList but reports only whether a match exists, so a matching null
        /// item still counts.
        /// </summary>
        public static bool IsInList<T, K>(IList<T> list, K requestedListItem, ListItemSelectorDelegate<T, K> func) where T : class
        {
            foreach (T item in list)
            {
                if (func(item, requestedListItem) == true)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsInList<T>(IList<T> list, ListItemSelectorDelegate<T> func) where T : class
        {
            foreach (T item in list)
            {
                if (func(item) == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Overwrites an existing key or adds a new one under the shared lock.
        /// </summary>
        public static void AddOrUpdateKey<T,K>(Dictionary<T,K> dictionary,T key,K value)
        {
            lock (lockObject)
            {
                if (dictionary.ContainsKey(key) == true)
                {
                    dictionary[key] = value;
                }
                else
                {
                    dictionary.Add(key, value);
                }
            }
        }

        /// <summary>
        /// Appends every item followed by the separator, then removes the final separator: [1, 2,
        /// 3] with "|" becomes "1|2|3|" and then "1|2|3". A null or empty separator becomes ",". A
        /// null item throws on ToString.
        /// </summary>
        public static string JoinString<T>(this IEnumerable<T> entities, string joinTextBetweenItems)
        {
            StringBuilder builder = new StringBuilder();
            if (string.IsNullOrEmpty(joinTextBetweenItems) == true)
            {
                joinTextBetweenItems = ",";
            }
            foreach (T item in entities)
            {
                builder.AppendFormat("{0}{1}", item.ToString(), joinTextBetweenItems);
            }

            if (builder.Length > 0)
            {
                builder = builder.Remove(builder.Length - joinTextBetweenItems.Length, joinTextBetweenItems.Length);
            }
            return builder.ToString();
        }

        public static string JoinString<T>(this IEnumerable<T> entities)
        {
            return JoinString<T>(entities, ",");
        }

        /// <summary>
        /// A missing key gives default(K), which cannot be told apart from a stored default value.
        /// </summary>
        public static K TryGetValue<T, K>(Dictionary<T, K> dictionary, T key)
        {
            K returnedObj = default(K);
            if (dictionary.ContainsKey(key) == true)
            {
                returnedObj = dictionary[key];
            }

            return returnedObj;
        }


        /// <summary>
        /// Treats a null list the same as an empty one.
        /// </summary>
        public static bool IsEmpty<T>(List<T> collection)
        {
            bool isEmpty = false;
            if (collection == null)
            {
                isEmpty = true;
            }
            else if (collection.Count == 0)
            {
                isEmpty = true;
            }

            return isEmpty;
        }

        /// <summary>
        /// Presets capacity to the full input size and keeps items in their original order.
        /// </summary>
        public static List<T> FilterList<T>(IList<T> items, Func<T, bool> filterFunc)
        {
            List<T> filteredItems = new List<T>(items.Count);
            foreach (var item in items)
            {
                if (filterFunc.Invoke(item) == true)
                {
                    filteredItems.Add(item);
                }
            }

            return filteredItems;
        }
    }
}
