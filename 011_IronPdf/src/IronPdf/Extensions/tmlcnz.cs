/*
 * An immutable value that holds an int, a tmlcoa kind, an optional tmlbwf payload and a uint of
 * flags, all set once by the constructor and read back through properties.
 */
namespace IronPdf.Extensions
{
    internal readonly struct tmlcnz
    {
        private readonly int number;
        private readonly tmlcoa kind;
        private readonly tmlbwf payload;
        private readonly uint flags;
        /// <summary>
        /// Payload defaults to null and flags to zero, so callers may pass only the number and the
        /// kind.
        /// </summary>
        public tmlcnz(int number, tmlcoa kind, tmlbwf payload = null, uint flags = 0u)
        {
            this.number = number;
            this.kind = kind;
            this.payload = payload;
            this.flags = flags;
        }
        public int cvqyth
        {
            get
            {
                return number;
            }
        }
        public tmlcoa cvqyti
        {
            get
            {
                return kind;
            }
        }
        public tmlbwf cvqytj
        {
            get
            {
                return payload;
            }
        }
        public uint cvqytk
        {
            get
            {
                return flags;
            }
        }
        public bool cvqytl
        {
            get
            {
                // The kind is cast through uint to int. The result is true only when that int
                // equals one of the four values returned by tmless.cilcdv for the listed
                // arguments.
                int kindValue = (int)(uint)cvqyti;
                return kindValue == tmless.cilcdv(5265)
                    || kindValue == tmless.cilcdv(5266)
                    || kindValue == tmless.cilcdv(5267)
                    || kindValue == tmless.cilcdv(5268);
            }
        }
    }
}
