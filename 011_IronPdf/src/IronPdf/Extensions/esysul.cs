/*
 * Keeps a registry, filled once by the static constructor, that maps a name to an esysfu key, the
 * key to a holder, and the key back to the name. Name lookups pass the name through esyqoc.ttwfku
 * before using it as a key. icorsi chains icorsk and icorsj to go from a name to the holder's
 * unrjpo. The nested bhwsgk supplies the one registered holder, whose ysxcle builds an esyshg from
 * several BigInteger values and an esyshi.
 */
using System.Collections;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class esysul
    {
        private static readonly IDictionary namesToOids;

        private static readonly IDictionary oidsToHolders;

        private static readonly IDictionary oidsToNames;

        private static esyquj ConfigureCurve(esyquj curve)
        {
            return curve;
        }

        private static BigInteger FromHex(string hex)
        {
            return new BigInteger(esyylg.vnctql(2), esyqpo.inpefp(hex));
        }

        private static void DefineCurve(string name, esysfu oid, esyshh holder)
        {
            // IDictionary.Add rejects duplicate keys, so each name (after ttwfku) and each key can
            // be registered only once. The name is stored unmodified in oidsToNames, so icorsl
            // returns it exactly as passed here.
            namesToOids.Add(esyqoc.ttwfku(name), oid);
            oidsToHolders.Add(oid, holder);
            oidsToNames.Add(oid, name);
        }

        static esysul()
        {
            // The dictionaries must exist before DefineCurve adds to them.
            namesToOids = esyqoc.ttwfkq();
            oidsToNames = esyqoc.ttwfkq();
            oidsToHolders = esyqoc.ttwfkq();
            DefineCurve(esyylf.vnctqi(434637), esysum.klcfjs, esysul.bhwsgk.xgljgb);
        }

        public static esyshg icorsi(string name)
        {
            esysfu oid = icorsk(name);
            // A null key means the name is not registered, so null is returned instead of
            // throwing.
            if (oid != null)
            {
                return icorsj(oid);
            }

            return null;
        }

        public static esyshg icorsj(esysfu oid)
        {
            esyshh holder = (esyshh)oidsToHolders[oid];
            if (holder != null)
            {
                return holder.unrjpo;
            }

            return null;
        }

        public static esysfu icorsk(string name)
        {
            return (esysfu)namesToOids[esyqoc.ttwfku(name)];
        }

        public static string icorsl(esysfu oid)
        {
            return (string)oidsToNames[oid];
        }

        public static IEnumerable savaqs
        {
            get
            {
                return new esyqqa(oidsToNames.Values);
            }
        }

        internal class bhwsgk : esyshh
        {
            private bhwsgk()
            {
            }

            protected override esyshg ysxcle()
            {
                BigInteger fieldPrime = FromHex(esyylf.vnctqi(434678));
                BigInteger coefficientA = FromHex(esyylf.vnctqi(434615));
                BigInteger coefficientB = FromHex(esyylf.vnctqi(434544));
                byte[] seed = null;
                BigInteger order = FromHex(esyylf.vnctqi(434481));
                // The cofactor is fixed at one and the seed is left null; both are passed on into
                // the result.
                BigInteger cofactor = BigInteger.One;
                esyquj curve = ConfigureCurve(new esyqul(fieldPrime, coefficientA, coefficientB, order, cofactor));
                esyshi generator = new esyshi(curve, esyqpo.inpefp(esyylf.vnctqi(435954)));
                return new esyshg(curve, generator, order, cofactor, seed);
            }

            internal static readonly esyshh xgljgb = new bhwsgk();
        }
    }
}
