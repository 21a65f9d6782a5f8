/*
 * Snapshots the settable, readable properties of one object, or of each item in a list, into fresh
 * instances of T, and later writes them back. Copy(T) fills CopyObject and Restore(T) reads it.
 * Copy(IList<T>) fills CopyObjectArray with one snapshot per item, and Restore(IList<T>) rebuilds
 * the list from them. Property values are passed through as read, and no nested object is copied
 * here.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using SoltaLix.Reflection;

// ReSharper disable once CheckNamespace
namespace ObjectManipulation
{
	public class ShallowCopy<T> where T : new()
	{
		private T copyObject;
		private IList<ShallowCopy<T>> copyObjectArray;

        public static ShallowCopy<T> Copy(IList<T> source)
        {
            var returnObject = new ShallowCopy<T>();

            foreach (var item in source)
            {
                // Each item gets its own snapshot; the outer object's CopyObject stays unset, so
                // only the list form of Restore suits it.
                var copyObject = Copy(item);
                returnObject.AddCopyToArray(copyObject);
            }

            return returnObject;
        }

        private void AddCopyToArray(ShallowCopy<T> shallowCopy)
        {
            if (copyObjectArray == null)
            {
                copyObjectArray = new List<ShallowCopy<T>>();
            }
            copyObjectArray.Add(shallowCopy);
        }

        public ShallowCopy()
		{
			copyObjectArray = new List<ShallowCopy<T>>();
		}

		public static ShallowCopy<T> Copy(T source)
		{
			var returnObject = new ShallowCopy<T>();
			var newCopyObject = new T();

			foreach (var propertyInfo in source.GetProperties())
			{
				if (propertyInfo.PropertyHasSetMethod() &&
					propertyInfo.PropertyHasGetMethod())
				{
					var propertyValue = source.GetPropertyValue(propertyInfo);
					newCopyObject.TrySetPropertyValue(propertyInfo, propertyValue);
				}
			}
			returnObject.CopyObject = newCopyObject;

			return returnObject;
		}

		public void Restore(IList<T> targetArray)
		{
			// The target list is emptied first and refilled with new T instances, so the original
			// item references are not kept. An empty snapshot list leaves the target empty.
			targetArray.Clear();
			foreach (var shallowCopy in copyObjectArray)
			{
				var newTarget = new T();
				shallowCopy.Restore(newTarget);
				targetArray.Add(newTarget);
			}
		}

		public void Restore(T target)
		{
			foreach (var propertyInfo in copyObject.GetProperties())
			{
				if (propertyInfo.PropertyHasSetMethod() &&
					propertyInfo.PropertyHasGetMethod())
				{
					var propertyValue = copyObject.GetPropertyValue(propertyInfo);
					target.TrySetPropertyValue(propertyInfo, propertyValue);
				}
			}
		}

		public T CopyObject
		{
			get { return copyObject; }
			set { copyObject = value; }
		}

		public IList<ShallowCopy<T>> CopyObjectArray
		{
			get { return copyObjectArray; }
			set { copyObjectArray = value; }
		}
	}
}
