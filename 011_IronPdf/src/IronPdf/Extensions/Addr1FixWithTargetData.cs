/*
 * Reads a target-data fixup. A 16-bit target is either read from the stream or copied from
 * TargetIndex, and its bits then decide which optional offsets follow. MapCode is a separate
 * static lookup from specific integer codes to fixed negative results.
 */
namespace IronPdf.Extensions
{
    internal sealed class Addr1FixWithTargetData : Addr1Fix
    {
        /// <summary>
        /// This backing store for Target is also the flag word that HasFlag tests.
        /// </summary>
        private ushort _targetFlags;

        public Addr1FixWithTargetData(Addr1Fix originalFix, RelocationRecord originalRecord) :
            base(originalFix, originalRecord, Addr1FixType.TargetData)
        {
        }

        protected override void ReadValues(BinaryDataReader reader)
        {
            // An explicit target consumes 16 bits from the stream. Otherwise TargetIndex is reused
            // and no bytes are read.
            if (this.IsExplicitTarget)
            {
                this.Target = reader.ReadUInt16();
            }
            else
            {
                this.Target = this.TargetIndex;
            }

            // The flag bits are tested after Target is set. For example, a Target of 6 reads a
            // 32-bit section offset and then a 16-bit segment offset, while 4 reads only the
            // segment offset. An offset whose bit is clear stays null.
            if (HasFlag(2))
            {
                this.SecByteOffset = reader.ReadInt32();
            }

            if (HasFlag(4))
            {
                this.SegByteOffset = reader.ReadInt16();
            }
        }

        internal int? SecByteOffset { get; private set; }

        private ushort Target
        {
            get => this._targetFlags;
            set => this._targetFlags = value;
        }

        internal short? SegByteOffset { get; private set; }

        private bool HasFlag(ushort flag)
        {
            // All bits in flag must be set for this to return true; for the single-bit values 2
            // and 4 that is a plain bit test.
            return (this.Target & flag) == flag;
        }

        /// <summary>
        /// Only the ten listed codes map to their own negative values. Any other input, such as
        /// 108, falls through to -1.
        /// </summary>
        internal static int MapCode(int value)
        {
            switch (value)
            {
                case 107:
                    return -18;
                case 117:
                    return -256;
                case 120:
                    return -248;
                case 121:
                    return -252;
                case 122:
                    return -22;
                case 123:
                    return -16;
                case 128:
                    return -249;
                case 130:
                    return -247;
                case 132:
                    return -254;
                case 133:
                    return -20;
                default:
                    return -1;
            }
        }
    }
}
