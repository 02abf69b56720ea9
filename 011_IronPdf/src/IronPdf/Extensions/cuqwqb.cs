/*
 * A fixed parameter set for kind qqmevo, shaped like cuqwqa. The constructor looks up a cuqxej
 * definition by name via cuqxez.sfmibw and keeps xqqaip as the curve. It passes all four
 * definition members to cuqxal and decodes the encoded bytes and the identifier from embedded
 * strings.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwqb : cuqwpx
    {
        private byte[] encoded;

        private cuqwxa curve;

        private cuqxal parameters;

        private string identifier;

        public cuqwqe yqjkku
        {
            get
            {
                return cuqwqe.qqmevo;
            }
        }

        public byte[] yqjkkv
        {
            get
            {
                return encoded;
            }
        }

        public cuqwxa yqjkkw
        {
            get
            {
                return curve;
            }
        }

        public cuqxal yqjkkx
        {
            get
            {
                return parameters;
            }
        }

        public string yqjkky
        {
            get
            {
                return identifier;
            }
        }

        public cuqwqb()
        {
            encoded = cuqwxy.cwkhyo(new cuqwwy(cuqxfn.chvyre(curcin.empldf("", 62101), curcik.emplcv(278))));
            cuqxej definition = cuqxez.sfmibw(cuqxfn.chvyre(curcin.empldf("", 63197), curcik.emplcv(279)));
            // The curve field and the first cuqxal argument are the same xqqaip object, so yqjkkw
            // and yqjkkx refer to one shared curve.
            curve = definition.xqqaip;
            parameters = new cuqxal(definition.xqqaip, definition.xqqaiq, definition.xqqair, definition.xqqais);
            identifier = cuqxfn.chvyre(curcin.empldf("", 61094), curcik.emplcv(280));
        }
    }
}
