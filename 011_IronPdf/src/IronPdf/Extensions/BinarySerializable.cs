/*
 * Base for objects that write themselves through BinaryObjectWriter, with a default way to collect
 * that output as a byte array.
 */
namespace IronPdf.Extensions
{
    internal abstract class BinarySerializable
    {
        public abstract void Serialize(BinaryObjectWriter writer);

        public virtual byte[] ToBytes()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            BinaryObjectWriter writer = new BinaryObjectWriter(stream);
            writer.WriteObject(this);
            // The array holds whatever WriteObject put into the in-memory stream.
            return stream.ToArray();
        }
    }
}
