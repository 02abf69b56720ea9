/*
 * A fixed parameter set for kind qqmevp, built like cuqwqa from a cuqxej definition found by name
 * via cuqxez.sfmibw. All four definition members go to cuqxal, and xqqaip is also kept as the
 * curve returned by yqjkkw.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwqc : cuqwpx
    {
        private byte[] encoded;

        private cuqwxa curve;

        private cuqxal parameters;

        private string identifier;

        public cuqwqe yqjkku
        {
            get
            {
                return cuqwqe.qqmevp;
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

        public cuqwqc()
        {
            // The cuqwwy for the encoded bytes uses the two-argument constructor with emplcv(35)
            // here. cuqwpz uses the same form for its modulus and coefficients, while cuqwqa and
            // cuqwqb use the one-argument form.
            encoded = cuqwxy.cwkhyo(new cuqwwy(cuqxfn.chvyre(curcin.empldf("", 60984), curcik.emplcv(281)), curcik.emplcv(35)));
            cuqxej definition = cuqxez.sfmibw(cuqxfn.chvyre(curcin.empldf("", 62413), curcik.emplcv(283)));
            curve = definition.xqqaip;
            parameters = new cuqxal(definition.xqqaip, definition.xqqaiq, definition.xqqair, definition.xqqais);
            identifier = cuqxfn.chvyre(curcin.empldf("", 60225), curcik.emplcv(282));
        }
    }
}
