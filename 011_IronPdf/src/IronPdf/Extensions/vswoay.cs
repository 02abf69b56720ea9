/*
 * Keeps a static registry linking a name, a vswnmh key and a vswnnu holder that builds curve
 * parameters from BouncyCastle BigInteger values. The static constructor fills three dictionaries
 * through DefineCurve with a single entry. rdumwq resolves a name to its key and then to the
 * holder's kvjcyw value. rdumws, rdumwr and rdumwt each perform one step of that chain.
 */
namespace IronPdf.Extensions
{
    using System.Collections;

    internal sealed class vswoay
    {
        private static readonly IDictionary objectIds;
        private static readonly IDictionary curves;
        private static readonly IDictionary names;

        private static vswmaw ConfigureCurve(vswmaw curve)
        {
            return curve;
        }

        private static Org.BouncyCastle.Math.BigInteger CreateBigInteger(string text)
        {
            return new Org.BouncyCastle.Math.BigInteger(vswqqf.ymnhmm(1), vswlwb.fuwtpk(text));
        }

        /// <summary>
        /// Writes one entry into all three dictionaries, keeping name-to-key, key-to-name and
        /// key-to-holder in step. IDictionary.Add rejects a key already present, so registering a
        /// name or key twice throws after earlier dictionaries may already hold the entry.
        /// </summary>
        private static void DefineCurve(string name, vswnmh oid, vswnnu holder)
        {
            objectIds.Add(vswlup.nalyas(name), oid);
            names.Add(oid, name);
            curves.Add(oid, holder);
        }

        static vswoay()
        {
            objectIds = vswlup.nalyao();
            curves = vswlup.nalyao();
            names = vswlup.nalyao();
            DefineCurve(vswqqi.ymnhmw("㔶", 62620), vswoaz.ldmuhg, vswoay.xsnloo.usglko);
        }

        public static vswnnt rdumwq(string name)
        {
            vswnmh oid = rdumws(name);
            // A null key means the name was never registered, and null is passed straight back.
            if (oid == null)
            {
                return null;
            }

            return rdumwr(oid);
        }

        public static vswnnt rdumwr(vswnmh oid)
        {
            vswnnu holder = (vswnnu) curves[oid];
            if (holder == null)
            {
                return null;
            }

            return holder.kvjcyw;
        }

        public static vswnmh rdumws(string name)
        {
            return (vswnmh) objectIds[vswlup.nalyas(name)];
        }

        public static string rdumwt(vswnmh oid)
        {
            return (string) names[oid];
        }

        public static IEnumerable ivchij
        {
            get
            {
                return new vswlwn(names.Values);
            }
        }

        public vswoay() { }

        internal class xsnloo : vswnnu
        {
            private xsnloo()
            {
            }

            /// <summary>
            /// Turns each fixed string into bytes with vswlwb.fuwtpk and then into a BigInteger
            /// through CreateBigInteger. It passes prime, both coefficients, order and a cofactor
            /// of one into vswmay, and decodes the base point against that curve. Everything is
            /// returned together with a null seed.
            /// </summary>
            protected override vswnnt yxqqik()
            {
                Org.BouncyCastle.Math.BigInteger prime = vswoay.CreateBigInteger(vswqqi.ymnhmw("㛜䄚㙾㆞咡卅劊勉", 60554));
                Org.BouncyCastle.Math.BigInteger coefficientA = vswoay.CreateBigInteger(vswqqi.ymnhmw("㻆㥩㽥哊㯢䄞延㧅⚰", 61687));
                Org.BouncyCastle.Math.BigInteger coefficientB = vswoay.CreateBigInteger(vswqqi.ymnhmw("䗑㦧楠㙟#", 63558));
                byte[] seed = null;
                Org.BouncyCastle.Math.BigInteger order = vswoay.CreateBigInteger(vswqqi.ymnhmw("楠㙟#", 61516));
                Org.BouncyCastle.Math.BigInteger cofactor = Org.BouncyCastle.Math.BigInteger.One;
                vswmaw curve = vswoay.ConfigureCurve(new vswmay(prime, coefficientA, coefficientB, order, cofactor));
                vswnnv basePoint = new vswnnv(curve, vswlwb.fuwtpk(vswqqi.ymnhmw("㪽䒛䧺㊿", 62871)));
                return new vswnnt(curve, basePoint, order, cofactor, seed);
            }

            internal static readonly vswnnu usglko = new vswoay.xsnloo();
        }
    }
}
