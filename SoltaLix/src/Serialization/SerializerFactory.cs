/*
 * Builds an ISerializer for type T according to the requested SerializerTypeEnum. Each call
 * creates a new wrapper, while the wrapper itself reuses a serializer cached for T.
 */
using Cache;
using Jalnerio.aNative.Core.Serialization;
using Jalnerio.aNative.Core.ServicesProvider;

namespace SoltaLix.Serialization
{
    [Service(typeof (ISerializerFactory))]
    public class SerializerFactory : ISerializerFactory
    {
        public ISerializer BuildSerializer<T>(SerializerTypeEnum serializerType)
        {
            ISerializer serializer = null;

            switch(serializerType)
            {
                case SerializerTypeEnum.DataContract:
                    {
                        serializer = new DataContractSerializerWrapper<T>();
                        break;
                    }
                case SerializerTypeEnum.DataContractJson:
                    {
                        serializer = new DataContractJsonSerializerWrapper<T>();
                        break;
                    }
                case SerializerTypeEnum.NewtonsoftJson:
                    {
                        serializer = new NewtonsoftJsonSerializerWrapper<T>();
                        break;
                    }
            }

            // A value outside the three handled cases falls through the switch, and null is
            // returned rather than an exception thrown.
            return serializer;
        }
    }
}
