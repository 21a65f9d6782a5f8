/*
 * Tells whether a value counts as empty; DuplicatorHelper's merge skips empty modifier values
 * unless told to override.
 */
using System;

namespace ObjectManipulation
{
    public static class ObjectHelper
    {
        /// <summary>
        /// Starts from empty and clears that only for a non-zero int, a non-empty string, any bool,
        /// or a DateTime other than MinValue. Null and every other type, floats and decimals
        /// included, count as empty.
        /// </summary>
        public static bool ObjectIsEmpty(object objectValue)
        {
            bool retValue = true;
            if (objectValue != null)
            {
                var typeOfObjectValue = objectValue.GetType();

                if (typeOfObjectValue == typeof (int))
                {
                    if ((int) objectValue != 0)
                    {
                        retValue = false;
                    }
                }
                else if (typeOfObjectValue == typeof (String))
                {
                    if (!String.IsNullOrEmpty((String) objectValue))
                    {
                        retValue = false;
                    }
                }
                else if (typeOfObjectValue == typeof(bool))
                {
                    // A bool is never empty, so false counts as a value just as true does.
                    retValue = false;
                }
                else if (typeOfObjectValue == typeof(DateTime))
                {
                    if ((DateTime)objectValue != DateTime.MinValue)
                    {
                        retValue = false;
                    }
                }
            }

            return retValue;
        }
    }
}
