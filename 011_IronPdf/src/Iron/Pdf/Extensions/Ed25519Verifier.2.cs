using System;
using System.Numerics;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Self-contained Ed25519 signature verification (RFC 8032).
    ///
    /// Uses extended Edwards coordinates over GF(2^255-19) and SHA-512 via <see cref="System.Security.Cryptography.SHA512"/>.
    /// It uses no secret key material, so timing leakage is not a concern.
    /// </summary>
    internal static class Ed25519Verifier
    {
        private static readonly BigInteger FieldPrime;
        private static readonly BigInteger GroupOrder;
        private static readonly BigInteger CurveD;
        private static readonly BigInteger SqrtMinusOne;
        private static readonly EdwardsPoint BasePoint;
        private static readonly EdwardsPoint Identity;

        /// <summary>
        /// Order matters here. ModP and Invert read FieldPrime, and CreateBasePoint calls RecoverX,
        /// which reads CurveD and SqrtMinusOne, so all three must be set before the base point.
        /// </summary>
        static Ed25519Verifier()
        {
            FieldPrime = BigInteger.Pow(atcdth.fcrhsa(5), atcdth.fcrhsa(331)) - atcdth.fcrhsa(79); // 2^255 - 19, the field prime
            GroupOrder = BigInteger.Pow(atcdth.fcrhsa(5), atcdth.fcrhsa(328)) + BigInteger.Parse(atcdtg.fcrhrx(138323)); // the group order L

            // Curve constant d, computed as a quotient modulo p.
            CurveD = ModP(atcdth.fcrhsa(1353) * Invert(atcdth.fcrhsa(1354)));

            // sqrt(-1) mod p.
            SqrtMinusOne = BigInteger.ModPow(atcdth.fcrhsa(5), (FieldPrime - atcdth.fcrhsa(1)) / atcdth.fcrhsa(21), FieldPrime);

            // The Ed25519 base point B, constructed in extended coordinates as (x, y, 1, x*y).
            BasePoint = CreateBasePoint();
            // This is the neutral point (0, 1) with Z = 1 and T = 0. Multiply starts from it, so a
            // zero scalar yields it.
            Identity = new EdwardsPoint(BigInteger.Zero, BigInteger.One, BigInteger.One, BigInteger.Zero);
        }

        /// <summary>Ed25519 signature length in bytes.</summary>
        public const int SignatureLength = 64;

        /// <summary>Ed25519 public key length in bytes.</summary>
        public const int PublicKeyLength = 32;

        /// <summary>
        /// Verify a 64 byte Ed25519 signature over <paramref name="message"/> under <paramref name="publicKey"/> per RFC 8032 5.1.7.
        /// No exception escapes: any malformed input or mathematical failure returns <c>false</c>.
        /// </summary>
        public static bool Verify(byte[] signature, byte[] message, byte[] publicKey)
        {
            try
            {
                return VerifyCore(signature, message, publicKey);
            }
            catch (Exception ex)
            {
                // The exception message is logged first, so a failure caused by an error can be
                // told apart from an ordinary mismatch.
                IronSoftware.Logger.Log(atcdtg.fcrhrx(138704) + ex.Message + atcdtg.fcrhrx(138263), ConsoleColor.DarkRed);
                return atcdth.fcrhsa(0) != 0;
            }
        }

        private static bool VerifyCore(byte[] signature, byte[] message, byte[] publicKey)
        {
            // Null or wrongly sized inputs are rejected before fixed offsets are copied. An empty
            // message is still valid input.
            if (signature == null || message == null || publicKey == null || signature.Length != atcdth.fcrhsa(150) || publicKey.Length != atcdth.fcrhsa(42))
            {
                return atcdth.fcrhsa(0) != 0;
            }

            // Split the 64 byte signature into the 32 byte encoded R and the 32 byte little-endian S scalar.
            byte[] encodedR = new byte[atcdth.fcrhsa(42)];
            byte[] scalarBytes = new byte[atcdth.fcrhsa(42)];
            Array.Copy(signature, atcdth.fcrhsa(0), encodedR, atcdth.fcrhsa(0), atcdth.fcrhsa(42));
            Array.Copy(signature, atcdth.fcrhsa(42), scalarBytes, atcdth.fcrhsa(0), atcdth.fcrhsa(42));

            // S must be a reduced scalar (< L); a non canonical S is rejected outright.
            BigInteger signatureScalar = FromLittleEndian(scalarBytes);
            // Accepting S + L would let a second valid signature be formed from any valid one.
            if (signatureScalar >= GroupOrder)
            {
                return atcdth.fcrhsa(0) != 0;
            }

            // Only the key is decoded. R is never decoded and is checked only by comparing
            // encodings at the end.
            if (!TryDecode(publicKey, out EdwardsPoint publicPoint))
            {
                return atcdth.fcrhsa(0) != 0;
            }

            // h = SHA-512(R || A || message) mod L binds the nonce commitment, the public key, and the exact bytes to the signature.
            BigInteger challenge = Mod(HashToScalar(encodedR, publicKey, message), GroupOrder);

            // Check SB == R + h.A by computing SB + (-h).A and comparing its encoding with R.
            EdwardsPoint combined = Add(Multiply(signatureScalar, BasePoint), Multiply(challenge, Negate(publicPoint)));
            // Encode always yields the canonical form, so a non-canonical R can never match.
            return FixedTimeEquals(Encode(combined), encodedR);
        }

        private static BigInteger HashToScalar(byte[] first, byte[] second, byte[] third)
        {
            // The order R, key, message is fixed. Changing it alters h, and signatures made
            // elsewhere then fail to verify.
            byte[] buffer = new byte[first.Length + second.Length + third.Length];
            Array.Copy(first, atcdth.fcrhsa(0), buffer, atcdth.fcrhsa(0), first.Length);
            Array.Copy(second, atcdth.fcrhsa(0), buffer, first.Length, second.Length);
            Array.Copy(third, atcdth.fcrhsa(0), buffer, first.Length + second.Length, third.Length);

            using var sha512 = SHA512.Create();
            // The 64-byte digest is read little-endian and can exceed L, so the caller reduces it.
            return FromLittleEndian(sha512.ComputeHash(buffer));
        }

        /// <summary>Reduce an integer into the canonical range [0, p).</summary>
        private static BigInteger ModP(BigInteger value)
        {
            return Mod(value, FieldPrime);
        }

        /// <summary>Modulo reduction normalised to a non negative result for a possibly negative dividend.</summary>
        private static BigInteger Mod(BigInteger value, BigInteger modulus)
        {
            BigInteger remainder = value % modulus;
            // C# % keeps the dividend's sign. For example, -3 % 7 is -3, which becomes 4 here.
            return remainder.Sign < atcdth.fcrhsa(0) ? remainder + modulus : remainder;
        }

        /// <summary>Modular inverse by Fermat's little theorem, valid because p is prime and the operand is reduced into [0, p) first.</summary>
        private static BigInteger Invert(BigInteger value)
        {
            // A zero input yields zero rather than an error.
            return BigInteger.ModPow(ModP(value), FieldPrime - atcdth.fcrhsa(5), FieldPrime);
        }

        /// <summary>Interpret little-endian bytes as a non negative integer.</summary>
        private static BigInteger FromLittleEndian(byte[] bytes)
        {
            // The extra zero byte stops the top bit being read as a sign: byte 0xFF gives 255, not
            // -1.
            byte[] padded = new byte[bytes.Length + atcdth.fcrhsa(1)];
            Array.Copy(bytes, padded, bytes.Length);
            return new BigInteger(padded);
        }

        /// <summary>Encode a non negative integer as little-endian bytes of a fixed length.</summary>
        private static byte[] ToLittleEndian(BigInteger value, int length)
        {
            var output = new byte[length];
            byte[] source = value.ToByteArray();
            // ToByteArray may append a sign byte (255 gives FF 00) or return fewer bytes. Excess
            // high bytes are dropped and missing ones stay zero, so the value must already fit.
            Array.Copy(source, output, Math.Min(source.Length, length));
            return output;
        }

        /// <summary>Build the Ed25519 base point B from its standard y coordinate, recovering the even x root of the curve equation.</summary>
        private static EdwardsPoint CreateBasePoint()
        {
            BigInteger baseY = ModP(atcdth.fcrhsa(21) * Invert(atcdth.fcrhsa(6))); // y = 4/5 mod p
            BigInteger? baseX = RecoverX(baseY, hasSignBit: false); // the base point has an even x coordinate
            // .Value is read without a check. A null here would surface as a type initialisation
            // failure.
            BigInteger baseXValue = baseX.Value;
            return new EdwardsPoint(baseXValue, baseY, BigInteger.One, ModP(baseXValue * baseY));
        }

        /// <summary>Add two points on a = -1 twisted Edwards curve using the 2008 HWCD "add-2008-hwcd" extended coordinate formulas.</summary>
        private static EdwardsPoint Add(EdwardsPoint left, EdwardsPoint right)
        {
            // Only the products are reduced. E, F, G and H may be negative or exceed p until the
            // final ModP.
            BigInteger mulA = ModP((left.Y - left.X) * (right.Y - right.X));
            BigInteger mulB = ModP((left.Y + left.X) * (right.Y + right.X));
            BigInteger mulC = ModP(left.T * atcdth.fcrhsa(5) * CurveD * right.T);
            BigInteger mulD = ModP(left.Z * atcdth.fcrhsa(5) * right.Z);
            BigInteger diffE = mulB - mulA;
            BigInteger diffF = mulD - mulC;
            BigInteger sumG = mulD + mulC;
            BigInteger sumH = mulB + mulA;
            return new EdwardsPoint(ModP(diffE * diffF), ModP(sumG * sumH), ModP(diffF * sumG), ModP(diffE * sumH));
        }

        /// <summary>Double a point using the 2008 HWCD "dbl-2008-hwcd" extended coordinate formulas.</summary>
        private static EdwardsPoint Double(EdwardsPoint point)
        {
            BigInteger squareA = ModP(point.X * point.X);
            BigInteger squareB = ModP(point.Y * point.Y);
            BigInteger squareZ = ModP(atcdth.fcrhsa(5) * point.Z * point.Z);
            BigInteger negSquareA = ModP(-squareA);
            BigInteger diffE = ModP((point.X + point.Y) * (point.X + point.Y) - squareA - squareB);
            BigInteger sumG = negSquareA + squareB;
            BigInteger diffF = sumG - squareZ;
            BigInteger diffH = negSquareA - squareB;
            return new EdwardsPoint(ModP(diffE * diffF), ModP(sumG * diffH), ModP(diffF * sumG), ModP(diffE * diffH));
        }

        /// <summary>Negate a point, which in extended coordinates negates only X and T.</summary>
        private static EdwardsPoint Negate(EdwardsPoint point)
        {
            return new EdwardsPoint(ModP(-point.X), point.Y, point.Z, ModP(-point.T));
        }

        /// <summary>Scalar multiply a point by double and add over the scalar bits (little-endian), in variable time.</summary>
        private static EdwardsPoint Multiply(BigInteger scalar, EdwardsPoint point)
        {
            EdwardsPoint accumulator = Identity;
            EdwardsPoint multiple = point;
            // The loop stops when the scalar reaches zero, so zero returns Identity. BigInteger is
            // a value type, so the caller's scalar is unchanged.
            for (; scalar.Sign > atcdth.fcrhsa(0); scalar >>= atcdth.fcrhsa(1))
            {
                if (!scalar.IsEven)
                {
                    accumulator = Add(accumulator, multiple);
                }

                multiple = Double(multiple);
            }

            return accumulator;
        }

        /// <summary>Encode a point to its 32 byte form, projecting to affine and setting the x sign bit in the final byte.</summary>
        private static byte[] Encode(EdwardsPoint point)
        {
            // Dividing by Z recovers affine coordinates because X = x*Z and Y = y*Z.
            BigInteger zInverse = Invert(point.Z);
            BigInteger affineX = ModP(point.X * zInverse);
            BigInteger affineY = ModP(point.Y * zInverse);
            byte[] output = ToLittleEndian(affineY, atcdth.fcrhsa(42));
            if (!affineX.IsEven)
            {
                ref byte reference = ref output[atcdth.fcrhsa(23)];
                reference = (byte)(reference | atcdth.fcrhsa(181)); // the low bit of x goes in the top bit of the final byte
            }

            return output;
        }

        /// <summary>Decode a 32 byte encoded point into an extended coordinate point, returning false for any non canonical or off curve input.</summary>
        private static bool TryDecode(byte[] encoded, out EdwardsPoint point)
        {
            point = Identity;

            // Clone so the caller's key is not mutated, then split off the x sign bit stored in the top bit of the last byte.
            byte[] bytes = (byte[])encoded.Clone();
            bool hasSignBit = (bytes[atcdth.fcrhsa(23)] & atcdth.fcrhsa(181)) > atcdth.fcrhsa(0);
            ref byte reference = ref bytes[atcdth.fcrhsa(23)];
            reference = (byte)(reference & atcdth.fcrhsa(180));

            BigInteger affineY = FromLittleEndian(bytes);
            // A y of at least p is a non-canonical encoding. Rejecting it means two encodings of
            // one y are never both accepted.
            if (affineY >= FieldPrime)
            {
                return atcdth.fcrhsa(0) != 0;
            }

            BigInteger? affineX = RecoverX(affineY, hasSignBit);
            if (!affineX.HasValue)
            {
                return atcdth.fcrhsa(0) != 0;
            }

            point = new EdwardsPoint(affineX.Value, affineY, BigInteger.One, ModP(affineX.Value * affineY));
            return atcdth.fcrhsa(1) != 0;
        }

        /// <summary>Recover the x coordinate from a y coordinate by solving x^2 = (y^2 - 1) / (d*y^2 + 1), returning null when no valid root of the requested sign exists.</summary>
        private static BigInteger? RecoverX(BigInteger y, bool hasSignBit)
        {
            BigInteger ySquared = ModP(y * y);
            BigInteger numerator = ModP(ySquared - BigInteger.One);
            BigInteger denominator = ModP(CurveD * ySquared + BigInteger.One);

            // Square root candidate x = u * v^3 * (u * v^7)^((p-5)/8) with u = y^2 - 1 and v = d*y^2 + 1 (RFC 8032 decoding).
            BigInteger cube = ModP(denominator * denominator * denominator);
            BigInteger sixth = ModP(cube * cube * denominator);
            BigInteger candidate = ModP(numerator * cube * BigInteger.ModPow(ModP(numerator * sixth), (FieldPrime - atcdth.fcrhsa(6)) / atcdth.fcrhsa(86), FieldPrime));

            // The candidate squares to u/v, to -u/v, or is no root. Multiplying by sqrt(-1) fixes
            // the second case because (x*i)^2 = -x^2.
            BigInteger check = ModP(denominator * candidate * candidate);
            if (check != ModP(numerator))
            {
                if (check != ModP(-numerator))
                {
                    return null; // v*x^2 equals neither u nor -u, so y is off the curve
                }

                candidate = ModP(candidate * SqrtMinusOne);
            }

            if (candidate.IsZero && hasSignBit)
            {
                return null; // the sign bit demands a non zero root but 0 was recovered
            }

            // p is odd, so p - x flips the parity of any non-zero x.
            if (candidate.IsEven != !hasSignBit)
            {
                candidate = ModP(-candidate); // normalise the low bit of x to the requested sign
            }

            return candidate;
        }

        /// <summary>Compare two byte strings without an early exit, such that timing depends only on their length never on where they differ.</summary>
        private static bool FixedTimeEquals(byte[] left, byte[] right)
        {
            if (left.Length != right.Length)
            {
                return atcdth.fcrhsa(0) != 0;
            }

            int difference = atcdth.fcrhsa(0);
            for (int index = atcdth.fcrhsa(0); index < left.Length; index += atcdth.fcrhsa(1))
            {
                difference |= left[index] ^ right[index];
            }

            return difference == atcdth.fcrhsa(0);
        }

        /// <summary>A point in extended Edwards coordinates, carrying X, Y, the projective Z, and T = X*Y/Z.</summary>
        private readonly struct EdwardsPoint
        {
            /// <summary>
            /// Every construction in this class passes values reduced into [0, p).
            /// </summary>
            public readonly BigInteger X;
            public readonly BigInteger Y;
            public readonly BigInteger Z;
            public readonly BigInteger T;

            public EdwardsPoint(BigInteger x, BigInteger y, BigInteger z, BigInteger t)
            {
                X = x;
                Y = y;
                Z = z;
                T = t;
            }
        }
    }
}
