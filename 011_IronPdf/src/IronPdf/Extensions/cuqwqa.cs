/*
 * A fixed parameter set for kind qqmevn, set up once in the constructor. It does not build its
 * curve by hand. Instead it looks up a cuqxej definition by name through cuqxez.sfmibw, keeps its
 * xqqaip as the curve, and passes its four members to cuqxal. The encoded bytes and the identifier
 * come from embedded strings.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwqa : cuqwpx
    {
        private byte[] encoded;

        private cuqwxa curve;

        private cuqxal parameters;

        private string identifier;

        public cuqwqe yqjkku
        {
            get
            {
                return cuqwqe.qqmevn;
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

        public cuqwqa()
        {
            encoded = cuqwxy.cwkhyo(new cuqwwy(cuqxfn.chvyre(curcin.empldf("", 61761), curcik.emplcv(275))));
            cuqxej definition = cuqxez.sfmibw(cuqxfn.chvyre(curcin.empldf("", 57966), curcik.emplcv(277)));
            // The curve field and the first cuqxal argument are the same xqqaip object, so yqjkkw
            // and yqjkkx share one curve instance.
            curve = definition.xqqaip;
            parameters = new cuqxal(definition.xqqaip, definition.xqqaiq, definition.xqqair, definition.xqqais);
            identifier = cuqxfn.chvyre(curcin.empldf("", 58001), curcik.emplcv(276));
        }
    }
}
