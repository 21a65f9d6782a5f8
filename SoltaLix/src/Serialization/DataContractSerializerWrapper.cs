/*
 * Gives ISerializer access to the XML DataContractSerializer for type T. The constructor reuses a
 * serializer already cached for T through CacheFactory, or builds one and caches it.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SoltaLix.WCF;
using Cache;
using Jalnerio.aNative.Core.Serialization;

namespace SoltaLix.Serialization
{
    internal class DataContractSerializerTypeCache : BaseCache<Type, DataContractSerializer>
    {}

    public class DataContractSerializerWrapper<T> : ISerializer
    {
        private DataContractSerializer serializer;

        public DataContractSerializerWrapper()
        {
            var cache = CacheFactory.GetCache<DataContractSerializerTypeCache>();
            if (cache.HasEntity(typeof(T)))
            {
                serializer = cache.GetEntity(typeof(T));
                return;
            }

            // Built once per T with the known-types list, which is fixed at that moment for every
            // later wrapper of the same T.
            serializer = new DataContractSerializer(typeof(T), SoltaLix.WCF.KnownTypesProvider.GetKnownTypes());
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
