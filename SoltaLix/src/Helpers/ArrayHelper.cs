/*
 * Helpers that copy arrays and non-generic lists into new generic lists, reverse a list on
 * request, and map or visit array elements through callbacks that also receive a position. Every
 * method is static and keeps no state between calls. The ForEach overloads hand each callback the
 * element together with its index, so callers can act on position as well as value.
 */
using System.Collections;
using System;
using System.Collections.Generic;

namespace SoltaLix.Helpers
{
   public static class ArrayHelper
    {
       /// <summary>
       /// Copies the array element by element into a new list, so the result is independent of the
       /// array; a null array throws when enumerated.
       /// </summary>
       public static List<T> ToList<T>(T[] arrayToConvert)
       {
           List<T> returnList = new List<T>();
           foreach (T item in arrayToConvert)
           {
               returnList.Add(item);
           }

           return returnList;
       }

       /// <summary>
       /// Each element is cast to T as it is enumerated, so an element of another type throws
       /// InvalidCastException partway through.
       /// </summary>
       public static List<T> ToList<T>(IList ilistToConvert)
       {
           List<T> returnList = new List<T>();
           foreach (T item in ilistToConvert)
           {
               returnList.Add(item);
           }

           return returnList;
       }

       /// <summary>
       /// When IsRightToLeft is false, the same list instance is returned rather than a copy, so
       /// later changes through the result also change the caller's list; only the true branch
       /// builds a new list.
       /// </summary>
       public static List<T> GetListReversed<T>(List<T> ListItems, bool IsRightToLeft)
       {
           List<T> reversedList = new List<T>();
           if (IsRightToLeft == true)
           {
               for (int i = ListItems.Count - 1; i >= 0; i--)
               {
                   reversedList.Add(ListItems[i]);
               }
           }
           else
           {
               reversedList = ListItems;
           }

           return reversedList;
       }

       public delegate K ArrayConversionDelegate<T,K>(T t, int pos);
       /// <summary>
       /// Builds a new array of the same length where slot i holds converter(element i, i), calling
       /// the converter from first to last.
       /// </summary>
       public static K[] ForEach<T, K>(T[] arrayToUse, ArrayConversionDelegate<T, K> converter)
       {
           K[] returnedArray = new K[arrayToUse.Length];
           for (int i = 0; i <= arrayToUse.Length - 1; i++)
           {
               returnedArray[i] = converter.Invoke(arrayToUse[i], i);
           }
           return returnedArray;
       }

       /// <summary>
       /// Results land at the same index as ForEach would put them; only the order of converter
       /// calls is reversed, last element first.
       /// </summary>
       public static K[] ForEachReverse<T, K>(T[] arrayToUse, ArrayConversionDelegate<T, K> converter)
       {
           K[] returnedArray = new K[arrayToUse.Length];
           for (int i = arrayToUse.Length - 1; i >= 0; i--)
           {
               returnedArray[i] = converter.Invoke(arrayToUse[i], i);
           }
           return returnedArray;
       }

       /// <summary>
       /// Passes a 1-based position counted from the end instead of the index: for length 3, index
       /// 2 gets 1, index 1 gets 2 and index 0 gets 3. The result is still stored at index i.
       /// </summary>
       public static K[] ForEachReversePosition<T, K>(T[] arrayToUse, ArrayConversionDelegate<T, K> converter)
       {
           K[] returnedArray = new K[arrayToUse.Length];
           for (int i = arrayToUse.Length - 1; i >= 0; i--)
           {
               returnedArray[i] = converter.Invoke(arrayToUse[i], arrayToUse.Length - i);
           }
           return returnedArray;
       }

       public delegate void ArrayOperationDelegate<T>(T t, int pos);
       /// <summary>
       /// Runs the action on each element in order with its zero-based index and returns nothing.
       /// </summary>
       public static void ForEach<T>(T[] arrayToUse, ArrayOperationDelegate<T> action)
       {
           for (int i = 0; i <= arrayToUse.Length - 1; i++)
           {
               action.Invoke(arrayToUse[i], i);
           }
       }

       /// <summary>
       /// The string's characters are copied into a char array first, so the action sees each char
       /// with its index.
       /// </summary>
       public static void ForEach(string stringToUseAsCharArray, ArrayOperationDelegate<Char> action)
       {
           ForEach(stringToUseAsCharArray.ToCharArray(), action);
       }
    }
}
