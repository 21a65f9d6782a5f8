using System.IO;

namespace Jalnerio.aNative.Core.Serialization
{
    public enum SerializerTypeEnum
    {
        DataContract,
        DataContractJson,
        NewtonsoftJson
    }

    /// <summary>
    /// Writes an object to a stream and reads it back.
    /// </summary>
    public interface ISerializer
    {
        void WriteObject(Stream stream, object obj);
        object ReadObject(Stream stream);
    }

    /// <summary>
    /// Builds the serializer of a type.
    /// </summary>
    public interface ISerializerFactory
    {
        ISerializer BuildSerializer<T>(SerializerTypeEnum serializerType);
    }
}
