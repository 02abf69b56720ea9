namespace IronPdf.Extensions
{
    internal sealed class BSTR : IPTR
    {
        /// <summary>
        /// Only code inside this class can call this constructor; Copy uses it to start from an
        /// empty instance and then set its fields.
        /// </summary>
        protected BSTR()
            : base()
        { }

        public BSTR(IPTRContext value)
            : base(value)
        { }

        /// <summary>
        /// Each call builds a new BSON, adds two tag pairs in a fixed order, then writes the given
        /// size.
        /// </summary>
        internal override BSON BendianTag(int size)
        {
            BSON b = new BSON(ByteSize.Default());
            b.BigEndian(TagNames.ASCII, (StringTag)TagNames.UCHAR);
            b.BigEndian(TagNames.BYTE, (StringTag)TagNames.INT);
            b.WriteSize(size);
            return b;
        }

        public override ValueObject Copy
        {
            get
            {
                // Only these five address fields are carried over to the new instance.
                return new BSTR() { IPADRAMADDRESS = IPADRAMADDRESS, IPADRESSMASK = IPADRESSMASK, IPADDRLINKLO = IPADDRLINKLO, IPADDRLINKHI = IPADDRLINKHI, IPADDRCONNLOCAL = IPADDRCONNLOCAL };
            }
        }
    }
}
