using Newtonsoft.Json;

namespace BrideRia.Common.Globals.Helpers
{
    /// <summary>
    /// Provides funcitonality to clone objects
    /// </summary>
    public static class CloneObjectHelper
    {
        /// <summary>
        /// Clones an object of type T
        /// </summary>
        /// <typeparam name="T">The object's type</typeparam>
        /// <param name="source">The object to clone</param>
        /// <returns>A cloned object</returns>
        public static T CloneObject<T>(this T source)
        {
            // A null source returns default(T) without serializing, so reference types come back
            // null and value types come back zeroed.
            var clonedObject = default(T);

            if (source != null)
            {
                var jsonObject = JsonConvert.SerializeObject(source);

                // Allowing non-public default constructors lets types without a public
                // parameterless constructor be rebuilt; only members that Json.NET serializes
                // survive the copy.
                var settings = new JsonSerializerSettings() { ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor };

                clonedObject = JsonConvert.DeserializeObject<T>(jsonObject, settings);
            }

            return clonedObject;
        }
    }
}
