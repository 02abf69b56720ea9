/*
 * Two partial classes, one for signing and one for verifying, each hold an algorithm name and an
 * asymmetric key that are checked for null when the object is built. Each also turns a big integer
 * into a byte array whose length is computed from the elliptic curve's field size.
 */
using System;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed partial class SignatureFactory : SignatureFactoryBase
    {
        private readonly string algorithm;

        private readonly AsymmetricKey key;

        /// <summary>
        /// A null argument throws before any field is set, so an instance never holds a null
        /// algorithm or key.
        /// </summary>
        public SignatureFactory(string algorithm, AsymmetricKey key)
        {
            if (algorithm == null)
            {
                throw new ArgumentNullException("来自源的签名必须不为null。");
            }
            if (key == null)
            {
                throw new ArgumentNullException("签名计算出的密钥必须不为null。");
            }
            this.algorithm = algorithm;
            this.key = key;
        }
        #region SignatureFactory 成员

        /// <summary>
        /// The length depends only on the curve's field size and not on the value, so every integer
        /// encoded for one curve gets the same byte count.
        /// </summary>
        private byte[] EncodeInteger(Org.BouncyCastle.Math.BigInteger value)
        {
            int length = BigIntegerHelper.GetByteLength(ecParameters.Curve.FieldSize);

            return BigIntegerHelper.ToFixedLengthBytes(value, length);
        }

        #endregion
    }

    internal sealed partial class VerifierFactory : VerifierFactoryBase
    {
        private readonly string algorithm;

        private readonly AsymmetricKey key;

        /// <summary>
        /// This follows the same null rule as the signing constructor, so neither stored field can
        /// be null.
        /// </summary>
        public VerifierFactory(string algorithm, AsymmetricKey key)
        {
            if (algorithm == null)
            {
                throw new ArgumentNullException("来自源的签名必须不为null。");
            }
            if (key == null)
            {
                throw new ArgumentNullException("签名计算出的密钥必须不为null。");
            }
            this.algorithm = algorithm;
            this.key = key;
        }
        #region SignatureFactory 成员

        /// <summary>
        /// The curve comes from the public key's parameters, and the width again depends on the
        /// field size alone.
        /// </summary>
        private byte[] EncodeInteger(Org.BouncyCastle.Math.BigInteger value)
        {
            int length = BigIntegerHelper.GetByteLength(ecPublicKey.Parameters.Curve.FieldSize);

            return BigIntegerHelper.ToFixedLengthBytes(value, length);
        }

        #endregion
    }
}
