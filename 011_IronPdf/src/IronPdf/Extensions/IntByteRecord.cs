/*
 * Parses a fixed record of one byte, one 32-bit integer and two more bytes from an oqlhnf reader,
 * and keeps them in properties that only this class can set. The constructor passes a fixed kind
 * value to the oqlhxv base and rejects the instance unless base.ngbugr holds. ywqlty reads the
 * first byte directly. A state loop with three counters then picks which remaining read comes
 * next, until a terminal state returns.
 */
namespace IronPdf.Extensions
{
    internal sealed class IntByteRecord : oqlhxv
    {
        private int intValue;

        private byte byteValue;

        private byte secondByte;

        private byte thirdByte;

        public IntByteRecord(oqlhxv parent, oqlhwq context)
            : base(parent, context, (oqlhxe)oqlkwl.mkhgyn(32))
        {
            // Construction throws oqlhuo whenever the base reports ngbugr as false, so any
            // instance that exists has that flag set.
            if (!base.ngbugr)
                throw new oqlhuo(oqlkwk.mkhgyn(411315));
        }

        protected override void ywqlty(oqlhnf reader)
        {
            // This byte is read before the loop, so it is always consumed first, whatever path the
            // state values below take.
            ByteValue = reader.ReadByte();
            int field = oqljpd.ltwhwc(100);
            int block = 12 ^ oqlkwl.mkhgyn(248);
            int selector = oqlkwl.mkhgyn(13);
            // The loop has no exit condition of its own: it ends only through the return in the
            // field switch, and any exception from the reader passes straight out.
            while (true)
            {
                // selector is XORed with the same value on every pass, so each value assigned to
                // selector below is the encoded form of the next outer case, not the case number
                // itself.
                selector ^= oqlkwl.mkhgyn(707);
                switch (selector - 184)
                {
                    case 0:
                        block = oqlkwl.mkhgyn(2);
                        selector = oqlkwl.mkhgyn(32);
                        break;
                    case 1:
                        // block chooses the action: one case re-seeds all three counters to their
                        // start values, one runs a read chosen by field, and the others re-encode
                        // block and loop again.
                        switch (block)
                        {
                            case 182:
                                field = oqljpd.ltwhwc(100);
                                block = 12 ^ oqlkwl.mkhgyn(248);
                                selector = oqlkwl.mkhgyn(13);
                                continue;
                            case 183:
                                // Each read case stores one value and moves field on; the value
                                // field ends up with after the XOR below decides the next read.
                                switch (field)
                                {
                                    case -186:
                                        SecondByte = reader.ReadByte();
                                        field = -15;
                                        break;
                                    case -185:
                                        field = -1;
                                        break;
                                    case -184:
                                        IntValue = reader.ReadInt32();
                                        field = -14;
                                        break;
                                    case -183:
                                        ThirdByte = reader.ReadByte();
                                        field = oqljpd.ltwhwc(96);
                                        break;
                                    case -182:
                                        return;
                                    default:
                                        block = 3 ^ oqlkwl.mkhgyn(248);
                                        selector = oqlkwl.mkhgyn(13);
                                        continue;
                                }
                                break;
                            case 184:
                                block = oqlkwl.mkhgyn(76) ^ oqlkwl.mkhgyn(248);
                                selector = oqlkwl.mkhgyn(13);
                                continue;
                            case 185:
                                break;
                            default:
                                selector = 5;
                                continue;
                        }
                        // Reached after a read or through block case 185, this transforms field
                        // with a fixed XOR and resets block and selector for the next pass.
                        field ^= oqlkwl.mkhgyn(915);
                        block = oqlkwl.mkhgyn(2);
                        selector = oqlkwl.mkhgyn(32);
                        break;
                    case 2:
                        selector = 7;
                        break;
                    case 3:
                        block ^= oqlkwl.mkhgyn(248);
                        selector = oqlkwl.mkhgyn(13);
                        break;
                    default:
                        selector = oqlkwl.mkhgyn(13);
                        break;
                }
            }
        }

        internal int IntValue { get => intValue; private set => intValue = value; }
        internal byte ByteValue { get => byteValue; private set => byteValue = value; }
        internal byte SecondByte { get => secondByte; private set => secondByte = value; }
        internal byte ThirdByte { get => thirdByte; private set => thirdByte = value; }

    }
}
