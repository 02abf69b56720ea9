/*
 * Base for self-serializing objects; subclasses write their own content, and ToBytes captures one
 * serialization into an in-memory byte array.
 */
using System.IO;
using System.Linq;
namespace IronPdf.Extensions
{
    abstract class SerializableObject
    {
        public abstract void WriteTo(ObjectWriter writer);
        public virtual byte[] ToBytes()
        {
                MemoryStream stream = new MemoryStream();
                ObjectWriter writer = new ObjectWriter(stream);
                writer.WriteObject(this);
                // ToArray returns the stream's entire contents regardless of its current position.
                return stream.ToArray();
        }
    }
}
