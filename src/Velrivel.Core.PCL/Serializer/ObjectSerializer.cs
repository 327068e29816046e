using System;
using System.IO;
using System.Xml.Serialization;

namespace Velrivel.Core.PCL.Serializer
{
    /// <summary>
    /// Reads XML into the type given to the constructor.
    /// </summary>
    public class ObjectSerializer
    {
        private readonly XmlSerializer _serializer;

        public ObjectSerializer(Type type)
        {
            _serializer = new XmlSerializer(type);
        }

        /// <summary>
        /// The text is plain XML, not compressed; the object read is returned as T.
        /// </summary>
        public T DeserializeObjectNoDecompress<T>(string text)
        {
            using (var reader = new StringReader(text))
                return (T)_serializer.Deserialize(reader);
        }
    }
}
