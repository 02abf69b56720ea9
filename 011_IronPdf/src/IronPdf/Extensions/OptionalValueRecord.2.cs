/*
 * Reads a record in which an integer and a short are optional: each is read only when its bits are
 * set in a flags word, and an absent value stays null.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class OptionalValueRecord : oqlhxv
    {
        private ushort flags;

        private int? intValue;

        private short? shortValue;

        public OptionalValueRecord(oqlhxv parent, oqlhwq context)
            : base(parent, context, (oqlhxe)oqlkwl.mkhgyn(14))
        {
        }

        protected override void ywqlty(oqlhnf reader)
        {
            // When base.ngbugr holds, only the flags word is read, through avzy, and both optional
            // values are left null.
            if (base.ngbugr)
            {
                Flags = reader.avzy(oqlkwl.mkhgyn(3));
                return;
            }

            ushort num2 = base.ngbugr;
            Flags = num2;
            if (HasFlag((ushort)oqlkwl.mkhgyn(2)))
                IntValue = reader.ReadInt32();

            if (HasFlag((ushort)oqlkwl.mkhgyn(4)))
                ShortValue = reader.ReadInt16();
        }

        private ushort Flags { get => flags; set => flags = value; }
        private bool HasFlag(ushort flag)
        {
            // This is true only when every bit of the mask is set, so a zero mask always passes.
            return (Flags & flag) == flag;
        }
        internal int? IntValue { get => intValue; private set => intValue = value; }
        internal short? ShortValue { get => shortValue; private set => shortValue = value; }
    }
}
