/*
 * Builds a certificate request from a key and a big-integer number, attaching one extra entry made
 * of a single identifier paired with a single value. The constructor only stores two keys and a
 * name for the instance.
 */
using System.Collections.Generic;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class CertificateRequestFactory : curamt
    {
        private readonly cuqxll mPrimaryKey;
        private readonly cuqxll mSecondaryKey;
        private readonly string mName;

        public CertificateRequestFactory(cuqxll primaryKey, cuqxll secondaryKey, string name)
        {
            mPrimaryKey = primaryKey;
            mSecondaryKey = secondaryKey;
            mName = name;
        }

        /// <summary>
        /// Construction order matters: the request object is passed to the builder first, then the
        /// identifier and value lists are wrapped and added, and only then is the finished result
        /// taken from the builder.
        /// </summary>
        private static cuqxrr BuildRequest(cuqxll key, BigInteger number)
        {
            var request = new cuqxrp(curcin.empldf("", 60898), key, number);
            var builder = new cuqxrs();
            builder.vttaue(request);
            // The two lists are parallel, so the entry at each index in oids pairs with the entry
            // at the same index in values; both must stay the same length.
            var oids = new List<object>();
            var values = new List<object>();
            oids.Add(cuqzll.hameem);
            values.Add(new cuqziq(false, new cuqzen(new cuqzen(curaoh.opcwyk()).eldwtu())));
            builder.vttaui(new cuqzir(oids, values));
            return builder.vttauk();
        }
    }
}
