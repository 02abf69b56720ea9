/*
 * Parses a fixed record of two 16-bit integers and two bytes from an oqlhnf reader into properties
 * that only this class can set. The constructor gives the oqlhxv base a fixed kind value and
 * refuses to build unless base.ngbugr holds. ywqlty reads the first short directly. A state loop
 * with selector, block and field counters then picks each further read until the field switch
 * returns.
 */
namespace IronPdf.Extensions
{
    internal sealed class ShortByteRecord : oqlhxv
    {
        private short firstShort;

        private byte firstByte;

        private byte secondByte;

        private short secondShort;

        protected ShortByteRecord(oqlhxv parent, oqlhwq context)
            : base(parent, context, (oqlhxe)oqlkwl.mkhgyn(26))
        {
            // A false ngbugr on the base makes construction throw oqlhuo, so the parse method only
            // ever runs on instances where that flag is set.
            if (!base.ngbugr)
                throw new oqlhuo(oqlkwk.mkhgyn(411288));
        }

        protected override void ywqlty(oqlhnf reader)
        {
            // This short is read ahead of the loop, so it is always the first value consumed from
            // the reader.
            FirstShort = reader.ReadInt16();
            int field = oqlkwl.mkhgyn(32);
            int block = oqlkwl.mkhgyn(412) ^ oqlkwl.mkhgyn(746);
            int selector = oqlgbc.pschsx(107);
            while (true)
            {
                // The same XOR is applied at the top of every pass, so the values stored into
                // selector elsewhere are encoded and only become outer case numbers here.
                selector ^= oqlkwl.mkhgyn(913);
                switch (selector + 190)
                {
                    case 0:
                        // Offsetting block by 189 maps its meaningful values onto cases 0 to 3:
                        // case 0 performs a read chosen by field, case 1 resets all three
                        // counters, and cases 2 and 3 re-encode block.
                        switch (block - 189)
                        {
                            case 0:
                                // Each read case stores one value and moves field to a new value;
                                // case 192 is the only way out of the method.
                                switch (field)
                                {
                                    case 188:
                                        field = 4;
                                        break;
                                    case 189:
                                        SecondShort = reader.ReadInt16();
                                        field = 120;
                                        break;
                                    case 190:
                                        FirstByte = reader.ReadByte();
                                        field = oqlkwl.mkhgyn(33);
                                        break;
                                    case 191:
                                        SecondByte = reader.ReadByte();
                                        field = 5;
                                        break;
                                    case 192:
                                        return;
                                    default:
                                        // An unknown field value reroutes block and skips the XOR
                                        // below, so field itself is left unchanged.
                                        block = oqlkwl.mkhgyn(746);
                                        selector = oqlgbc.pschsx(107);
                                        continue;
                                }
                                // After a successful read, field is transformed by a fixed XOR,
                                // and block and selector are reset so the next pass lands back in
                                // the dispatch.
                                field ^= oqlkwl.mkhgyn(915);
                                block = oqlkwl.mkhgyn(3);
                                selector = -13;
                                break;
                            case 1:
                                field = oqlkwl.mkhgyn(32);
                                block = oqlkwl.mkhgyn(412) ^ oqlkwl.mkhgyn(746);
                                selector = oqlgbc.pschsx(107);
                                break;
                            case 2:
                                block = 1 ^ oqlkwl.mkhgyn(746);
                                selector = oqlgbc.pschsx(107);
                                break;
                            case 3:
                                field ^= oqlkwl.mkhgyn(915);
                                block = oqlkwl.mkhgyn(3);
                                selector = -13;
                                break;
                            default:
                                // An unexpected block value sets selector directly, and the XOR at
                                // the top of the loop maps it to another outer case.
                                selector = -11;
                                break;
                        }
                        break;
                    case 1:
                        block = oqlkwl.mkhgyn(3);
                        selector = -13;
                        break;
                    case 2:
                        selector = -14;
                        break;
                    case 3:
                        block ^= oqlkwl.mkhgyn(746);
                        selector = oqlgbc.pschsx(107);
                        break;
                    default:
                        selector = oqlgbc.pschsx(107);
                        break;
                }
            }
        }

        internal short FirstShort { get => firstShort; private set => firstShort = value; }
        internal byte FirstByte { get => firstByte; private set => firstByte = value; }

        internal byte SecondByte { get => secondByte; private set => secondByte = value; }
        internal short SecondShort { get => secondShort; private set => secondShort = value; }

    }
}
