/*
 * Checks a detached signature over a message against a public key, using arithmetic on an
 * Edwards-form elliptic curve over a prime field. The static constructor derives the field prime,
 * group order, curve coefficient, a root constant and the base point once, and the other methods
 * read them. opfcsk calls VerifyCore, which splits the signature into an encoded point R and a
 * scalar S, decodes the key to a point A and hashes R, key and message with SHA-512 into a scalar
 * k. The check passes when S·B − k·A encodes to the same bytes as R.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class esmeaa
{
    private static readonly BigInteger fieldPrime;
    private static readonly BigInteger groupOrder;
    private static readonly BigInteger curveD;
    private static readonly BigInteger sqrtMinusOne;
    private static readonly ExtendedPoint basePoint;
    private static readonly ExtendedPoint identityPoint;
    public const int utubcd = 64;
    public const int utubce = 32;

    /// <summary>
    /// The order of assignments matters: curveD needs InvertField, which reads fieldPrime, and
    /// ComputeBasePoint reaches curveD and sqrtMinusOne through RecoverX, so fieldPrime comes first
    /// and basePoint after the constants it uses.
    /// </summary>
    static esmeaa()
    {
        fieldPrime = BigInteger.Pow((BigInteger)esmecx.sdlaow(5), esmecx.sdlaow(47)) - (BigInteger)esmecx.sdlaow(81);
        groupOrder = BigInteger.Pow((BigInteger)esmecx.sdlaow(5), esmecx.sdlaow(333)) + BigInteger.Parse(esmecw.sdlaot(135295));
        curveD = ModField((BigInteger)esmecx.sdlaow(1356) * InvertField((BigInteger)esmecx.sdlaow(1357)));
        // RecoverX multiplies by this value to turn a root candidate with v·x² = −u into one with
        // v·x² = u.
        sqrtMinusOne = BigInteger.ModPow((BigInteger)esmecx.sdlaow(5), (fieldPrime - (BigInteger)esmecx.sdlaow(1)) / (BigInteger)esmecx.sdlaow(22), fieldPrime);
        basePoint = ComputeBasePoint();
        identityPoint = new ExtendedPoint(BigInteger.Zero, BigInteger.One, BigInteger.One, BigInteger.Zero);
    }
    
    /// <summary>
    /// Exceptions from decoding or curve arithmetic do not reach the caller; they are logged and a
    /// constant boolean is returned instead.
    /// </summary>
    public static bool opfcsk(byte[] signature, byte[] message, byte[] publicKey)
    {
        try
        {
            return VerifyCore(signature, message, publicKey);
        }
        catch (Exception exception)
        {
            IronSoftware.Logger.Log(esmecw.sdlaot(135198) + exception.Message + esmecw.sdlaot(135289), (ConsoleColor)esmecx.sdlaow(13));
            return esmecx.sdlaow(0) != 0;
        }
    }
    
    /// <summary>
    /// Null inputs, wrong lengths, an S at or above groupOrder and a key that does not decode all
    /// leave early with the same constant result before any curve work is done.
    /// </summary>
    private static bool VerifyCore(byte[] signature, byte[] message, byte[] publicKey)
    {
        if (signature == null || message == null || publicKey == null || signature.Length != esmecx.sdlaow(152) || publicKey.Length != esmecx.sdlaow(43))
        {
            return esmecx.sdlaow(0) != 0;
        }
        byte[] encodedR = new byte[esmecx.sdlaow(43)];
        byte[] encodedS = new byte[esmecx.sdlaow(43)];
        Array.Copy(signature, esmecx.sdlaow(0), encodedR, esmecx.sdlaow(0), esmecx.sdlaow(43));
        Array.Copy(signature, esmecx.sdlaow(43), encodedS, esmecx.sdlaow(0), esmecx.sdlaow(43));
        BigInteger s = BytesToInteger(encodedS);
        if (s >= groupOrder)
        {
            return esmecx.sdlaow(0) != 0;
        }
        if (!TryDecodePoint(publicKey, out var publicPoint))
        {
            return esmecx.sdlaow(0) != 0;
        }
        BigInteger hash = HashToScalar(encodedR, publicKey, message);
        BigInteger k = Mod(hash, groupOrder);
        // Verifies S·B = R + k·A by comparing the encoding of S·B − k·A with the R bytes, so R
        // itself never has to be decoded.
        ExtendedPoint candidate = AddPoints(ScalarMultiply(s, basePoint), ScalarMultiply(k, NegatePoint(publicPoint)));
        byte[] encodedCandidate = EncodePoint(candidate);
        return ConstantTimeEquals(encodedCandidate, encodedR);
    }
    
    /// <summary>
    /// Hashes R, then the public key, then the message, in that order; changing the order changes
    /// the digest and no signature would match. The digest is read as an unsigned little-endian
    /// integer and reduced by the caller.
    /// </summary>
    private static BigInteger HashToScalar(byte[] encodedR, byte[] publicKey, byte[] message)
    {
        byte[] buffer = new byte[encodedR.Length + publicKey.Length + message.Length];
        Array.Copy(encodedR, esmecx.sdlaow(0), buffer, esmecx.sdlaow(0), encodedR.Length);
        Array.Copy(publicKey, esmecx.sdlaow(0), buffer, encodedR.Length, publicKey.Length);
        Array.Copy(message, esmecx.sdlaow(0), buffer, encodedR.Length + publicKey.Length, message.Length);
        using SHA512 sha = SHA512.Create();
        byte[] digest = sha.ComputeHash(buffer);
        return BytesToInteger(digest);
    }
    
    private static BigInteger ModField(BigInteger value)
    {
        return Mod(value, fieldPrime);
    }
    
    /// <summary>
    /// C# % keeps the sign of the dividend, so a negative remainder is shifted up, e.g. Mod(-3, 7):
    /// -3 % 7 = -3, then -3 + 7 = 4.
    /// </summary>
    private static BigInteger Mod(BigInteger value, BigInteger modulus)
    {
        BigInteger remainder = value % modulus;
        if (remainder.Sign < esmecx.sdlaow(0))
        {
            return remainder + modulus;
        }
        return remainder;
    }
    
    private static BigInteger InvertField(BigInteger value)
    {
        return BigInteger.ModPow(ModField(value), fieldPrime - (BigInteger)esmecx.sdlaow(5), fieldPrime);
    }
    
    /// <summary>
    /// Reads the bytes as little-endian unsigned; the extra zero byte at the end stops BigInteger
    /// from treating a set top bit as a sign, e.g. {0xFF} becomes {0xFF, 0x00} = 255 instead of -1.
    /// </summary>
    private static BigInteger BytesToInteger(byte[] bytes)
    {
        byte[] unsignedBytes = new byte[bytes.Length + esmecx.sdlaow(1)];
        Array.Copy(bytes, unsignedBytes, bytes.Length);
        return new BigInteger(unsignedBytes);
    }
    
    /// <summary>
    /// Writes the value little-endian into a fixed-length array, zero-padding the high end; bytes
    /// past length, such as the sign byte ToByteArray adds when the top bit is set, are dropped.
    /// </summary>
    private static byte[] IntegerToBytes(BigInteger value, int length)
    {
        byte[] result = new byte[length];
        byte[] valueBytes = value.ToByteArray();
        Array.Copy(valueBytes, result, Math.Min(valueBytes.Length, length));
        return result;
    }
    
    /// <summary>
    /// Builds the base point from a fixed y coordinate, recovers x through RecoverX and sets Z = 1
    /// and T = x·y; .Value relies on RecoverX finding a root for that y.
    /// </summary>
    private static ExtendedPoint ComputeBasePoint()
    {
        BigInteger y = ModField((BigInteger)esmecx.sdlaow(22) * InvertField((BigInteger)esmecx.sdlaow(7)));
        BigInteger x = RecoverX(y, esmecx.sdlaow(0) != 0).Value;
        return new ExtendedPoint(x, y, BigInteger.One, ModField(x * y));
    }
    
    /// <summary>
    /// Adds two points without any field inversion, using products of (Y−X), (Y+X), T and Z from
    /// both inputs; the result (E·F, G·H, F·G, E·H) satisfies X·Y = Z·T, as every point here does.
    /// </summary>
    private static ExtendedPoint AddPoints(ExtendedPoint first, ExtendedPoint second)
    {
        BigInteger diffProduct = ModField((first.Y - first.X) * (second.Y - second.X));
        BigInteger sumProduct = ModField((first.Y + first.X) * (second.Y + second.X));
        BigInteger tProduct = ModField(first.T * (BigInteger)esmecx.sdlaow(5) * curveD * second.T);
        BigInteger zProduct = ModField(first.Z * (BigInteger)esmecx.sdlaow(5) * second.Z);
        // E, F, G and H may be negative or unreduced here; only the final products go through
        // ModField, whose Mod brings negatives back into range.
        BigInteger termE = sumProduct - diffProduct;
        BigInteger termF = zProduct - tProduct;
        BigInteger termG = zProduct + tProduct;
        BigInteger termH = sumProduct + diffProduct;
        return new ExtendedPoint(ModField(termE * termF), ModField(termG * termH), ModField(termF * termG), ModField(termE * termH));
    }
    
    /// <summary>
    /// Doubles using only the squares of X, Y, Z and X+Y, ignoring the input's T, and returns the
    /// same (E·F, G·H, F·G, E·H) layout as AddPoints.
    /// </summary>
    private static ExtendedPoint DoublePoint(ExtendedPoint point)
    {
        BigInteger squareX = ModField(point.X * point.X);
        BigInteger squareY = ModField(point.Y * point.Y);
        BigInteger zTerm = ModField((BigInteger)esmecx.sdlaow(5) * point.Z * point.Z);
        BigInteger negSquareX = ModField(-squareX);
        BigInteger termE = ModField((point.X + point.Y) * (point.X + point.Y) - squareX - squareY);
        BigInteger termG = negSquareX + squareY;
        BigInteger termF = termG - zTerm;
        BigInteger termH = negSquareX - squareY;
        return new ExtendedPoint(ModField(termE * termF), ModField(termG * termH), ModField(termF * termG), ModField(termE * termH));
    }
    
    /// <summary>
    /// Flips the sign of X and T and keeps Y and Z, so X·Y = Z·T still holds for the negated point.
    /// </summary>
    private static ExtendedPoint NegatePoint(ExtendedPoint point)
    {
        return new ExtendedPoint(ModField(-point.X), point.Y, point.Z, ModField(-point.T));
    }
    
    /// <summary>
    /// Right-to-left double-and-add: from the lowest bit up, the current power-of-two multiple is
    /// added when the bit is set. E.g. scalar 6 (binary 110) skips bit 0, adds 2P and 4P, giving
    /// 6P; a zero or negative scalar returns the identity.
    /// </summary>
    private static ExtendedPoint ScalarMultiply(BigInteger scalar, ExtendedPoint point)
    {
        ExtendedPoint result = identityPoint;
        ExtendedPoint addend = point;
        while (scalar.Sign > esmecx.sdlaow(0))
        {
            if (!scalar.IsEven)
            {
                result = AddPoints(result, addend);
            }
            addend = DoublePoint(addend);
            scalar >>= esmecx.sdlaow(1);
        }
        return result;
    }
    
    /// <summary>
    /// Divides by Z to get affine x and y, writes y as fixed-length little-endian bytes and records
    /// whether x is odd in a flag bit that TryDecodePoint reads and clears.
    /// </summary>
    private static byte[] EncodePoint(ExtendedPoint point)
    {
        BigInteger zInverse = InvertField(point.Z);
        BigInteger x = ModField(point.X * zInverse);
        BigInteger y = ModField(point.Y * zInverse);
        byte[] encoded = IntegerToBytes(y, esmecx.sdlaow(43));
        if (!x.IsEven)
        {
            encoded[esmecx.sdlaow(24)] |= (byte)esmecx.sdlaow(183);
        }
        return encoded;
    }
    
    /// <summary>
    /// Works on a clone so the caller's key keeps its flag bit. A y at or above fieldPrime or one
    /// with no matching x is rejected, and point is then left as the identity.
    /// </summary>
    private static bool TryDecodePoint(byte[] encoded, out ExtendedPoint point)
    {
        point = identityPoint;
        byte[] copy = (byte[])encoded.Clone();
        bool xIsOdd = (copy[esmecx.sdlaow(24)] & esmecx.sdlaow(183)) > esmecx.sdlaow(0);
        copy[esmecx.sdlaow(24)] &= (byte)esmecx.sdlaow(182);
        BigInteger y = BytesToInteger(copy);
        if (y >= fieldPrime)
        {
            return esmecx.sdlaow(0) != 0;
        }
        BigInteger? recoveredX = RecoverX(y, xIsOdd);
        if (!recoveredX.HasValue)
        {
            return esmecx.sdlaow(0) != 0;
        }
        BigInteger x = recoveredX.Value;
        point = new ExtendedPoint(x, y, BigInteger.One, ModField(x * y));
        return esmecx.sdlaow(1) != 0;
    }
    
    /// <summary>
    /// Computes u and v from y² and curveD so that a valid x satisfies v·x² = u; one exponentiation
    /// yields a candidate, a candidate giving −u is corrected with sqrtMinusOne, and any other
    /// result means y has no point and null is returned.
    /// </summary>
    private static BigInteger? RecoverX(BigInteger y, bool xIsOdd)
    {
        BigInteger ySquared = ModField(y * y);
        BigInteger u = ModField(ySquared - (BigInteger)esmecx.sdlaow(1));
        BigInteger v = ModField(curveD * ySquared + (BigInteger)esmecx.sdlaow(1));
        BigInteger vCubed = ModField(v * v * v);
        BigInteger vSeventh = ModField(vCubed * vCubed * v);
        BigInteger x = ModField(u * vCubed * BigInteger.ModPow(ModField(u * vSeventh), (fieldPrime - (BigInteger)esmecx.sdlaow(7)) / (BigInteger)esmecx.sdlaow(88), fieldPrime));
        BigInteger check = ModField(v * x * x);
        if (check != ModField(u))
        {
            if (check != ModField(-u))
            {
                return null;
            }
            x = ModField(x * sqrtMinusOne);
        }
        // Zero has no odd form, so a request for an odd x is refused when x is zero; otherwise x
        // is replaced by −x when its parity differs from the one requested.
        if (x.IsZero && xIsOdd)
        {
            return null;
        }
        if (((x.IsEven ? 1 : 0) == esmecx.sdlaow(0)) != xIsOdd)
        {
            x = ModField(-x);
        }
        return x;
    }
    
    /// <summary>
    /// ORs the XOR of every byte pair so the running time does not depend on where the first
    /// difference is; only a length mismatch returns early.
    /// </summary>
    private static bool ConstantTimeEquals(byte[] left, byte[] right)
    {
        if (left.Length != right.Length)
        {
            return esmecx.sdlaow(0) != 0;
        }
        int difference = esmecx.sdlaow(0);
        for (int i = esmecx.sdlaow(0); i < left.Length; i += esmecx.sdlaow(1))
        {
            difference |= left[i] ^ right[i];
        }
        return difference == esmecx.sdlaow(0);
    }

    /// <summary>
    /// Extended projective point: affine x = X/Z and y = Y/Z, with T kept equal to X·Y/Z by every
    /// constructor call in this class.
    /// </summary>
    private readonly struct ExtendedPoint
    {
        public readonly BigInteger X;
        public readonly BigInteger Y;
        public readonly BigInteger Z;
        public readonly BigInteger T;

        public ExtendedPoint(BigInteger x, BigInteger y, BigInteger z, BigInteger t)
        {
            X = x;
            Y = y;
            Z = z;
            T = t;
        }
    }
}
