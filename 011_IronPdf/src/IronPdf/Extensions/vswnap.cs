/*
 * Sealed vswnao subtype: both constructors pass the same static four-byte identifierBytes to the
 * base, and yxcrwg clones the instance through the copy constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswnap : vswnao
    {
        private static readonly byte[] identifierBytes = new byte[] {
            40,
            141,
            19,
            15
        };

        public override string ywndtc {get{return vswqqi.ymnhmw("", 61720);
        }}
        public vswnap() : base(identifierBytes)
        {
        }

        public vswnap(vswnap source) : base(identifierBytes)
        {
            // Only the copy constructor hands the source to yxcrwi, after the base has received
            // identifierBytes; the parameterless constructor does not call yxcrwi.
            yxcrwi(source);
        }

        public override int yxcrwj()
        {
            return (int)vswqqf.ymnhmm(38);
        }

        public override vswlum yxcrwg()
        {
            return new vswnap(this);
        }

    }
}
