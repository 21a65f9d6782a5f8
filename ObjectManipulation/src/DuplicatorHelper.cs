/*
 * Copies and merges object state through reflection. Duplicate builds or fills a second object
 * from the fields and settable properties of a first. Merge walks the original object's settable
 * properties recursively and writes modifier values into it. MergeObjects sends lists, simple
 * values and nested objects down separate paths, and OriginalValueShouldBeOverriden with
 * ObjectHelper.ObjectIsEmpty decides whether a simple value is taken. CopyProperties copies values
 * between property pairs named by expressions built through SourceTargetPair. The class has no
 * fields, so nothing is kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using Logging;

namespace ObjectManipulation
{
    public static class DuplicatorHelper
    {
        /// <summary>
        /// Copies with no property ignored; T needs a parameterless constructor because the result
        /// is created fresh.
        /// </summary>
        public static T Duplicate<T>(T objectToDuplicate) where T : new()
        {
            return Duplicate(objectToDuplicate, null);
        }

        public delegate bool ShouldIgnoreInDuplicateDelegate(PropertyInfo propertyInfo);

        /// <summary>
        /// The copy is shallow: each field and property value is assigned as read, so
        /// reference-typed members end up shared between the original and the duplicate.
        /// </summary>
        public static T Duplicate<T>(T objectToDuplicate, ShouldIgnoreInDuplicateDelegate shouldIgnoreInDuplicateDelegate) where T : new()
        {
            T returnObject = new T();

            // Only fields declared on T itself are visited here, and the ignore delegate is not
            // consulted for them; fields declared on a base type are not copied in this pass.
            foreach (var field in typeof(T).GetTypeInfo().DeclaredFields)
            {
                if (!field.IsStatic)
                {
                    field.SetValue(returnObject, field.GetValue(objectToDuplicate));
                }
            }

            // Properties are copied after the fields, so a setter runs against an object whose
            // declared fields already hold the original's values.
            foreach (var propertyInfo in typeof(T).GetRuntimeProperties())
            {
                if (propertyInfo.SetMethod != null)
                {
                    var copyAllowed = true;
                    // The delegate only filters properties; a property it rejects keeps whatever
                    // the field pass or T's constructor gave it.
                    if (shouldIgnoreInDuplicateDelegate != null && shouldIgnoreInDuplicateDelegate(propertyInfo))
                    {
                        copyAllowed = false;
                    }
                    if (copyAllowed)
                    {
                        if (propertyInfo.GetMethod != null && propertyInfo.SetMethod != null)
                        {
                            propertyInfo.SetValue(returnObject, propertyInfo.GetValue(objectToDuplicate, null), null);
                        }
                    }
                }
            }
            
            return returnObject;
        }

        /// <summary>
        /// Copies onto an existing target instead of creating one, so K needs no parameterless
        /// constructor, and members of T with no same-named counterpart on K are skipped.
        /// </summary>
        public static void Duplicate<T, K>(T originalObject, K targetObject, ShouldIgnoreInDuplicateDelegate shouldIgnoreInDuplicateDelegate)
        {

            foreach (var field in typeof(T).GetTypeInfo().DeclaredFields)
            {
                // Fields are matched by name only; a same-named field on K must also accept the
                // type of the value read from T, or SetValue throws.
                var targetField = typeof(K).GetTypeInfo().GetDeclaredField(field.Name);
                if(targetField != null && !targetField.IsStatic)
                {
                    targetField.SetValue(targetObject, field.GetValue(originalObject));
                }
            }

            foreach (var propertyInfo in typeof(T).GetRuntimeProperties())
            {
                // The value read from T's property is written through K's property of the same
                // name, so K need not be T or derive from it.
                var targetProperty = typeof(K).GetRuntimeProperty(propertyInfo.Name);
                if (targetProperty != null && targetProperty.SetMethod != null)
                {
                    // The delegate receives T's property, not K's.
                    if (shouldIgnoreInDuplicateDelegate == null || !shouldIgnoreInDuplicateDelegate(propertyInfo))
                    {
                        targetProperty.SetValue(targetObject, propertyInfo.GetValue(originalObject, null), null);
                    }
                }
            }
        }

        public delegate bool ObjectInListShouldBeMergedDelegate(object firstObject, object secondObject);
        public delegate bool ShouldIgnoreInMergeDelegate(PropertyInfo propertyInfo);

        /// <summary>
        /// Empty modifier values are skipped, list items are not matched, and no property is
        /// ignored.
        /// </summary>
        public static void Merge<T>(T originalObject, T modifierObject)
        {
            Merge(originalObject, modifierObject, false, null, null);
        }

        public static void Merge<T>(T originalObject, T modifierObject, ObjectInListShouldBeMergedDelegate objectInListShouldBeMergedDelegate, ShouldIgnoreInMergeDelegate shouldIgnoreInMerge)
        {
            Merge(originalObject, modifierObject, false, objectInListShouldBeMergedDelegate, shouldIgnoreInMerge);
        }

        public static void Merge<T>(T originalObject, T modifierObject, bool overrideOriginalObjectWithEmptyValuesFromModifierObject)
        {
            Merge(originalObject, modifierObject, overrideOriginalObjectWithEmptyValuesFromModifierObject, null, null);
        }

        /// <summary>
        /// The original object is passed as its own container with no property. A list or simple
        /// value passed directly as originalObject is therefore never replaced, though a list may
        /// still be changed in place.
        /// </summary>
        public static void Merge<T>(T originalObject, T modifierObject, bool overrideOriginalObjectWithEmptyValuesFromModifierObject, ObjectInListShouldBeMergedDelegate objectInListShouldBeMerged, ShouldIgnoreInMergeDelegate shouldIgnoreInMerge)
        {
            Logger.LogInfo("Merging objects of type " + typeof(T).Name, Logger.LogSources.ObjectManipulation);
            MergeObjects(null, originalObject, modifierObject, originalObject, overrideOriginalObjectWithEmptyValuesFromModifierObject, objectInListShouldBeMerged, shouldIgnoreInMerge);
        }

        /// <summary>
        /// Decides by the runtime type of the first non-null argument, so null with "x" counts as a
        /// string and null with null gives false. Only string, int, float, double, decimal and bool
        /// count; DateTime, enums and other value types take the nested-object path.
        /// </summary>
        private static bool ObjectIsBaseType(object originalValue, object modifierValue)
        {
            Type objectType = null;
            var checkObject = true;
            if (originalValue == null)
            {
                if (modifierValue != null)
                {
                    objectType = modifierValue.GetType();
                }
                else
                {
                    checkObject = false;
                }
            }
            else
            {
                objectType = originalValue.GetType();
            }

            var baseType = false;

            if (checkObject)
            {
                baseType = objectType == typeof(string) || objectType == typeof(int) || objectType == typeof(float) ||
                           objectType == typeof(double) || objectType == typeof(decimal) || objectType == typeof(bool);
            }
            return baseType;
        }

        /// <summary>
        /// currentPropertyInfo names the property of originalContainerObject that holds
        /// originalValue. It is null at the top level and for list items, and then no value is
        /// assigned back.
        /// </summary>
        private static void MergeObjects(PropertyInfo currentPropertyInfo, object originalValue, object modifierValue, object originalContainerObject, bool overrideObjectToMergeToWithEmptyValuesFromObjectToMergeWith, ObjectInListShouldBeMergedDelegate objectInListShouldBeMerged, ShouldIgnoreInMergeDelegate shouldIgnoreInMerge)
        {
            if (modifierValue is IList && !ObjectIsBaseType(modifierValue, originalValue))
            {
                var objectToMergeWith = (IList)modifierValue;
                var objectToMergeTo = (IList)originalValue;

                // Without a matching delegate the modifier list replaces the property value by
                // reference, and its items are not merged one by one.
                if (objectInListShouldBeMerged != null)
                {
                    if (currentPropertyInfo != null)
                    {
                        Logger.LogInfo("Merging lists for property " + currentPropertyInfo.Name, Logger.LogSources.ObjectManipulation);
                    }
                    // A null original list ends the merge with only a log entry; the modifier list
                    // is not assigned in its place.
                    if (objectToMergeTo != null)
                    {
                        var mergedItems = new List<object>();
                        // Each incoming item is merged in place into the first existing item the
                        // delegate accepts, then remembered so it is not appended later. With an
                        // empty original list this step is skipped, and every incoming item is a
                        // candidate for appending.
                        if (objectToMergeTo.Count > 0)
                        {
                            foreach (var itemToMergeFrom in objectToMergeWith)
                            {
                                foreach (var itemToMergeTo in objectToMergeTo)
                                {
                                    if (objectInListShouldBeMerged(itemToMergeFrom, itemToMergeTo))
                                    {
                                        MergeObjects(null, itemToMergeTo, itemToMergeFrom, itemToMergeTo, overrideObjectToMergeToWithEmptyValuesFromObjectToMergeWith, objectInListShouldBeMerged, shouldIgnoreInMerge);
                                        mergedItems.Add(itemToMergeFrom);
                                        break;
                                    }
                                }
                            }
                        }
                        // The same delegate is then asked about the two lists themselves. Example:
                        // original [a], modifier [a2, b], with the delegate matching a2 to a: a
                        // has already taken a2's values, and b is appended only if the delegate
                        // also accepts the lists. If it refuses, the item merges stay but nothing
                        // is appended.
                        if (objectInListShouldBeMerged(originalValue, modifierValue))
                        {
                            var mergeable = originalValue as IMergeable;
                            if (mergeable != null)
                            {
                                // An IMergeable list builds the combined result itself, and that
                                // result replaces the property value. With no property, as at the
                                // top level, the result is not assigned back.
                                var newValues = mergeable.MergeLists((IList) originalValue, (IList) modifierValue);
                                if (currentPropertyInfo != null)
                                {
                                    currentPropertyInfo.SetValue(originalContainerObject, newValues, null);
                                }
                                return;
                            }
                            // mergedItems.Contains compares with Equals, so an incoming item equal
                            // to one already merged is also left out.
                            foreach (var itemToMergeFrom in objectToMergeWith)
                            {
                                // Appending adds the incoming items that were not merged above.
                                if (!mergedItems.Contains(itemToMergeFrom))
                                    objectToMergeTo.Add(itemToMergeFrom);
                            }
                        }
                        else
                        {
                            Logger.LogInfo("Lists are not defined as mergeable", Logger.LogSources.ObjectManipulation);
                            return;
                        }
                    }
                    else
                    {
                        Logger.LogInfo("Original list is null, will not merge lists", Logger.LogSources.ObjectManipulation);
                        return;
                    }
                }
                else
                {
                    // At the top level there is no property, so the replacement is skipped.
                    if (currentPropertyInfo != null)
                    {
                        currentPropertyInfo.SetValue(originalContainerObject, objectToMergeWith, null);
                    }
                }
            }
            else if (ObjectIsBaseType(originalValue, modifierValue))
            {
                // The ignore delegate is asked with currentPropertyInfo, which is null when the
                // value is a list item or the top-level object.
                var conitnue = true;
                if (shouldIgnoreInMerge != null)
                {
                    if (shouldIgnoreInMerge(currentPropertyInfo))
                    {
                        conitnue = false;
                    }
                }
                if (conitnue)
                {
                    // Example: with the flag off, a modifier of 0 or "" leaves the original alone,
                    // while false is still copied because ObjectIsEmpty never treats a bool as
                    // empty. With the flag on, even a null modifier string overwrites.
                    if (OriginalValueShouldBeOverriden(modifierValue, overrideObjectToMergeToWithEmptyValuesFromObjectToMergeWith))
                    {
                        if (currentPropertyInfo != null)
                        {
                            currentPropertyInfo.SetValue(originalContainerObject, modifierValue, null);
                        }
                        return;
                    }
                }
            }
            else
            {
                // If either side is null the nested object is left as it is; a null original is
                // not created from the modifier.
                if (originalValue != null && modifierValue != null)
                {
                    // Properties come from the original's runtime type and are read from the
                    // modifier with the same PropertyInfo. The modifier must therefore be an
                    // instance of the type declaring each property, or GetValue throws.
                    foreach (var propertyInfo in originalValue.GetType().GetRuntimeProperties())
                    {
                        var hasSetMethod = propertyInfo.SetMethod != null;
                        var allowedToProcess = true;
                        if (shouldIgnoreInMerge != null)
                        {
                            if (shouldIgnoreInMerge(propertyInfo))
                            {
                                allowedToProcess = false;
                            }
                        }
                        // A property without a setter is skipped as a whole, so a getter-only
                        // nested object or list is not merged into either.
                        if (hasSetMethod && allowedToProcess)
                        {
                            var modifierInnerValue = propertyInfo.GetValue(modifierValue, null);
                            var originalInnerValue = propertyInfo.GetValue(originalValue, null);

                            MergeObjects(propertyInfo, originalInnerValue, modifierInnerValue, originalValue, overrideObjectToMergeToWithEmptyValuesFromObjectToMergeWith, objectInListShouldBeMerged, shouldIgnoreInMerge);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true whenever the flag is set; otherwise true only for values that ObjectIsEmpty
        /// does not count as empty.
        /// </summary>
        private static bool OriginalValueShouldBeOverriden(object modifierValue, bool overrideObjectToMergeToWithEmptyValuesFromObjectToMergeWith)
        {
            var returnValue = false;
            if (overrideObjectToMergeToWithEmptyValuesFromObjectToMergeWith)
            {
                returnValue = true;
            }
            else
            {
                if (ObjectHelper.ObjectIsEmpty(modifierValue))
                {
                    returnValue = false;
                }
                else
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Each pair's expressions must be lambdas whose body is a direct member access naming a
        /// property, such as x =&gt; x.Name. Another body shape fails the cast, and a member that
        /// is not a property gives null, which the next lines dereference. Pairs apply in list
        /// order, so a later pair naming the same target property wins.
        /// </summary>
        public static void CopyProperties<S, T>(S source, T target, List<SourceTargetPropertyPair<S, T>> sourceTargetPropertyPairs)
        {
            foreach (var propertyPair in sourceTargetPropertyPairs)
            {
                var sourcePropertyInfo = ((MemberExpression)((LambdaExpression)propertyPair.SourceProperty).Body).Member as PropertyInfo;
                var targetPropertyInfo = ((MemberExpression)((LambdaExpression)propertyPair.TargetProperty).Body).Member as PropertyInfo;
                var sourceValue = sourcePropertyInfo.GetValue(source, null);
                targetPropertyInfo.SetValue((object)target, sourceValue, null);
            }
        }
    }
}
