/*
 * Feeds optional fields into one lmbsuy generator and wraps whatever it generates as a PfxPdu.
 * Every setter ignores null, so a skipped or null value leaves the generator as it was, and the
 * setters can be called in any order.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal class PfxPduBuilder
    {
        private readonly lmbsuy generator = new lmbsuy();

        public PfxPduBuilder Set(lmbsnv value)
        {
            if (value != null)
                generator.iboalv(value);

            return this;
        }

        public PfxPduBuilder SetIssuer(lmbsop issuer)
        {
            if (issuer != null)
                generator.iboals(issuer);

            return this;
        }

        public PfxPduBuilder SetSerialNumber(BigInteger serialNumber)
        {
            // The BigInteger is wrapped in an lmbskf before it reaches the generator.
            if (serialNumber != null)
                generator.iboalq(new lmbskf(serialNumber));

            return this;
        }

        public PfxPduBuilder SetSubject(lmbsop subject)
        {
            if (subject != null)
                generator.iboalu(subject);

            return this;
        }

        public PfxPdu Build()
        {
            // The generator is not reset here, so repeated Build calls all draw on the same
            // accumulated fields.
            return new PfxPdu(new lmbsyt(generator.iboalz()));
        }
    }
}
