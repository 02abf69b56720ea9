using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a shape attribute as a dictionary object instance.
    /// </summary>
    internal sealed class dqutix : dqutiy
    {
        /// <summary>
        /// The array of bytes written at the start of the dictionary.
        /// </summary>
        private static readonly byte[] headerBytes = dqutdt.lcnfjw(dquyji.rdaihe(515229));

        /// <summary>
        /// Private field to hold the properties of the shape attribute.
        /// </summary>
        private readonly dqutgu attributes;

        /// <summary>
        /// Private field to hold the name of the shape attribute.
        /// </summary>
        private readonly string name = string.Empty;

        /// <summary>
        /// Creates a new instance for the specified owner and shape attribute.
        /// </summary>
        /// <param name="owner">The object representing the owner of this instance.</param>
        /// <param name="attribute">The shape attribute.</param>
        public dqutix(dqutje owner, dqutdj attribute) : base(owner)
        {
            // The name is copied at construction, so later changes to the attribute's name do not
            // change what this instance writes.
            this.name = attribute.bvdtry;
            // The properties share the owner passed to the base class. The attribute must also be
            // a dqutey, because this cast throws InvalidCastException if it is not.
            this.attributes = new dqutgu(owner, (dqutey)attribute);
        }

        /// <summary>
        /// Writes the header of the object instance as a dictionary.
        /// </summary>
        /// <param name="stream">Represents a stream to write the contents to.</param>
        protected override void vmeobs(Stream stream)
        {
            // The header order is fixed: the static header bytes, then the separator, then the
            // name.
            stream.Write(headerBytes, 0, headerBytes.Length);
            stream.Write(dqutiy.sauprg, 0, dqutiy.sauprg.Length);
            sauprq.ilsfcp(stream, this.name, true, true);
        }

        /// <summary>
        /// Writes the attributes held in this instance as a simple dictionary.
        /// </summary>
        /// <param name="stream">Represents a stream to write the contents to.</param>
        protected override void vmeobt(Stream stream)
        {
            // The body holds only the wrapped properties. The header, including the name, is
            // written separately by vmeobs.
            this.attributes.ysifim(stream);
        }
    }
}
