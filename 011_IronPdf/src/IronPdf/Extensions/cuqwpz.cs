/*
 * A fixed parameter set for kind qqmevm, built entirely in the constructor from embedded strings.
 * The values named modulus, coefficientA and coefficientB form a cuqwxc. A point decoded from
 * another string through that curve's llscmc becomes the generator. Curve, generator and order are
 * then bundled into a cuqxal. The encoded bytes and the identifier are exposed as they are through
 * read-only properties.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwpz : cuqwpx
    {
        private byte[] encoded;

        private cuqwxa curve;

        private cuqxal parameters;

        private string identifier;

        public cuqwqe yqjkku
        {
            get
            {
                return cuqwqe.qqmevm;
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

        public cuqwpz()
        {
            encoded = cuqwxy.cwkhyo(new cuqwwy(cuqxfn.chvyre(curcin.empldf("", 59038), curcik.emplcv(268))));
            cuqwwy modulus = new cuqwwy(cuqxfn.chvyre(curcin.empldf("", 58403), curcik.emplcv(269)), curcik.emplcv(35));
            cuqwwy coefficientA = new cuqwwy(cuqxfn.chvyre(curcin.empldf("", 59135), curcik.emplcv(271)), curcik.emplcv(35));
            cuqwwy coefficientB = new cuqwwy(cuqxfn.chvyre(curcin.empldf("", 57839), curcik.emplcv(272)), curcik.emplcv(35));
            cuqwwy order = new cuqwwy(cuqxfn.chvyre(curcin.empldf("", 59248), curcik.emplcv(274)), curcik.emplcv(35));
            // The curve has to exist before the generator line, because the point is decoded
            // through it.
            curve = new cuqwxc(modulus, coefficientA, coefficientB);
            cuqwxh generator = curve.llscmc(cuqwyn.ojiajp(cuqxfn.chvyre(curcin.empldf("", 57693), curcik.emplcv(273))));
            // Unlike the other kinds, this one passes three values to cuqxal that it built itself,
            // not four taken from a looked-up definition.
            parameters = new cuqxal(curve, generator, order);
            identifier = cuqxfn.chvyre(curcin.empldf("", 62589), curcik.emplcv(270));
        }
    }
}
