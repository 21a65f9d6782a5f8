/*
 * Implements ISerializer over the Newtonsoft.Json JsonSerializer for type T, caching one
 * serializer per T through CacheFactory. Writes use T as the root type, and reads deserialize the
 * whole stream as T.
 */
using System;
using System.IO;
using Cache;
using Jalnerio.aNative.Core.Serialization;
using Newtonsoft.Json;

namespace SoltaLix.Serialization
{
    internal class NewtonsoftJsonSerializerTypeCache : BaseCache<Type, JsonSerializer>
    {}

    public class NewtonsoftJsonSerializerWrapper<T> : ISerializer
    {
        private JsonSerializer serializer;

        public NewtonsoftJsonSerializerWrapper()
        {
            var cache = CacheFactory.GetCache<NewtonsoftJsonSerializerTypeCache>();
            if (cache.HasEntity(typeof(T)))
            {
                serializer = cache.GetEntity(typeof(T));
                return;
            }

            serializer = new JsonSerializer();
            // DateTime values are converted to UTC when written and read.
            serializer.DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Utc;
            
            cache.StoreEntity(typeof(T), serializer);
            
        }
        
        public void WriteObject(Stream stream, object inputEntity)
        {
            JsonTextWriter jsonWriter = new JsonTextWriter(new StreamWriter(stream));
            serializer.Serialize(jsonWriter, inputEntity,typeof(T));
            // The writer is flushed but not disposed, so the caller's stream stays open; the
            // stream receives UTF-8 without a byte order mark.
            jsonWriter.Flush();
        }

        public object ReadObject(Stream stream)
        {
            object res;
            // Disposing the reader closes the stream passed in, so it cannot be read again
            // afterwards.
            using (StreamReader sr = new StreamReader(stream))
            {
                using (JsonTextReader jsonReader = new JsonTextReader(sr))
                {
                    res = serializer.Deserialize(jsonReader, typeof(T));
                }
            }
            return res;
        }
    }
}
