/*
 * Adapts DataContractJsonSerializer to the ISerializer interface for type T. One serializer per T
 * is kept in a cache obtained from CacheFactory, so later wrappers for the same T reuse it.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using SoltaLix.WCF;
using Cache;
using Jalnerio.aNative.Core.Serialization;

namespace SoltaLix.Serialization
{
    internal class DataContractJsonSerializerTypeCache :BaseCache<Type, DataContractJsonSerializer>
    {}
    
    public class DataContractJsonSerializerWrapper<T> : ISerializer
    {
        private DataContractJsonSerializer serializer;

        public DataContractJsonSerializerWrapper()
        {
            var cache = CacheFactory.GetCache<DataContractJsonSerializerTypeCache>();
            if (cache.HasEntity(typeof(T)))
            {
                serializer = cache.GetEntity(typeof(T));
                return;
            }

            // Known types come from KnownTypesProvider, so derived data contracts from the scanned
            // assemblies can be read and written as T.
            serializer = new DataContractJsonSerializer(typeof(T),SoltaLix.WCF.KnownTypesProvider.GetKnownTypes());
            cache.StoreEntity(typeof(T), serializer);
        }

        public void WriteObject(Stream inputMemoryStream, object inputEntity)
        {
            serializer.WriteObject(inputMemoryStream, inputEntity);
        }

        public object ReadObject(Stream stream)
        {
            return serializer.ReadObject(stream);
        }
    }
}
