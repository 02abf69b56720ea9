/*
 * Two sealed ctcpgf subclasses each pass a static byte array to the base constructor, report a
 * size through yrdcgh and clone via a copy constructor in yrdcgf. ctcpgg also overrides yrdcgi to
 * return only a leading slice of the base output.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ctcpgg : ctcpgf
    {
        private static readonly byte[] initialValues;

        public override string ymwobe
        {
            get
            {
                return ctcrsw.rxbajm("", 61806);
            }
        }

        public ctcpgg() : base(initialValues)
        {
        }

        public ctcpgg(ctcpgg other) : base(initialValues)
        {
            // Construction starts from initialValues, then yrdcgg takes over the other instance's
            // state.
            yrdcgg(other);
        }

        public override int yrdcgh() => ctcrst.rxbajm(38);

        public override int yrdcgi(byte[] output, int offset)
        {
            // The base writes into a scratch buffer of ctcrst.rxbajm(64) bytes; only
            // ctcrst.rxbajm(38) bytes reach output at offset, and that count is returned.
            byte[] buffer = new byte[ctcrst.rxbajm(64)];
            base.yrdcgi(buffer, ctcrst.rxbajm(0));
            Array.Copy(buffer, ctcrst.rxbajm(0), output, offset, ctcrst.rxbajm(38));
            return ctcrst.rxbajm(38);
        }

        public override ctcoad yrdcgf() => new ctcpgg(this);
    }

    internal sealed class ctcpgh : ctcpgf
    {
        private static readonly byte[] initialValues = new byte[ctcrst.rxbajm(64)];

        public override string ymwobe
        {
            get
            {
                return ctcrsw.rxbajm("", 59706);
            }
        }

        public ctcpgh() : base(initialValues)
        {
        }

        public ctcpgh(ctcpgh other) : base(initialValues)
        {
            yrdcgg(other);
        }

        public override int yrdcgh() => ctcrst.rxbajm(64);

        public override ctcoad yrdcgf() => new ctcpgh(this);
    }
}
