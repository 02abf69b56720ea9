/*
 * Checks Ed25519-style signatures. Verify wraps VerifyCore, which splits the signature into an
 * encoded point R and a scalar s. It decodes the public key into a curve point and hashes R, the
 * key and the message with SHA-512. It accepts only when the encoding of s·BasePoint minus
 * challenge·key equals R byte for byte. Points are kept in extended projective coordinates, all
 * field arithmetic is reduced through ModP, and the static fields depend on each other in
 * declaration order.
 */
namespace Iron.Pdf.Extensions;

internal static class Ed25519Verifier
{
	/// <summary>
	/// Projective point whose affine coordinates are X/Z and Y/Z, with T carrying XY/Z; Add,
	/// Double, Negate, Identity and the decoders all keep that relation.
	/// </summary>
	private readonly struct ExtendedPoint
	{
		public readonly System.Numerics.BigInteger X;

		public readonly System.Numerics.BigInteger Y;

		public readonly System.Numerics.BigInteger Z;

		public readonly System.Numerics.BigInteger T;

		public ExtendedPoint(System.Numerics.BigInteger x, System.Numerics.BigInteger y, System.Numerics.BigInteger z, System.Numerics.BigInteger t)
		{
			X = x;
			Y = y;
			Z = z;
			T = t;
		}
	}

	/// <summary>
	/// Static fields initialize top to bottom, so FieldPrime must stay above CurveD, SqrtMinusOne
	/// and BasePoint, which reach it through ModP and Invert; placed below them it would still be
	/// zero when they are computed.
	/// </summary>
	private static readonly System.Numerics.BigInteger FieldPrime = System.Numerics.BigInteger.Pow((System.Numerics.BigInteger)IntTable.Get(5), IntTable.Get(40)) - (System.Numerics.BigInteger)IntTable.Get(56);

	private static readonly System.Numerics.BigInteger GroupOrder = System.Numerics.BigInteger.Pow((System.Numerics.BigInteger)IntTable.Get(5), IntTable.Get(328)) + System.Numerics.BigInteger.Parse(StringTable.Get(173449));

	private static readonly System.Numerics.BigInteger CurveD = ModP((System.Numerics.BigInteger)IntTable.Get(1355) * Invert((System.Numerics.BigInteger)IntTable.Get(1356)));

	private static readonly System.Numerics.BigInteger SqrtMinusOne = System.Numerics.BigInteger.ModPow((System.Numerics.BigInteger)IntTable.Get(5), (FieldPrime - (System.Numerics.BigInteger)IntTable.Get(1)) / (System.Numerics.BigInteger)IntTable.Get(21), FieldPrime);

	/// <summary>
	/// Declared after CurveD and SqrtMinusOne because CreateBasePoint calls RecoverX, which reads
	/// both.
	/// </summary>
	private static readonly ExtendedPoint BasePoint = CreateBasePoint();

	/// <summary>
	/// Neutral element with x = 0 and y = 1; ScalarMultiply starts from it and TryDecode leaves it
	/// in the out parameter on failure.
	/// </summary>
	private static readonly ExtendedPoint Identity = new ExtendedPoint(System.Numerics.BigInteger.Zero, System.Numerics.BigInteger.One, System.Numerics.BigInteger.One, System.Numerics.BigInteger.Zero);

	public const int SignatureLength = 64;

	public const int PublicKeyLength = 32;

	/// <summary>
	/// Any exception from decoding or hashing is logged and turned into the same result VerifyCore
	/// gives for rejected input.
	/// </summary>
	public static bool Verify(byte[] signature, byte[] message, byte[] publicKey)
	{
		try
		{
			return VerifyCore(signature, message, publicKey);
		}
		catch (System.Exception ex)
		{
			IronSoftware.Logger.Log(string.Concat(StringTable.Get(173505), ex.Message, StringTable.Get(173474)), (System.ConsoleColor)IntTable.Get(13));
			return IntTable.Get(0) != 0;
		}
	}

	private static bool VerifyCore(byte[] signature, byte[] message, byte[] publicKey)
	{
		// Null arguments and unexpected lengths are rejected before any copying, so the Array.Copy
		// calls below cannot run past either array.
		if (signature == null || message == null || publicKey == null || signature.Length != IntTable.Get(142) || publicKey.Length != IntTable.Get(37))
		{
			return IntTable.Get(0) != 0;
		}
		byte[] encodedR = new byte[IntTable.Get(37)];
		byte[] encodedS = new byte[IntTable.Get(37)];
		// The first half of the signature is the encoded R, kept as raw bytes for hashing and the
		// final comparison; the second half is the scalar s.
		System.Array.Copy(signature, IntTable.Get(0), encodedR, IntTable.Get(0), IntTable.Get(37));
		System.Array.Copy(signature, IntTable.Get(37), encodedS, IntTable.Get(0), IntTable.Get(37));
		System.Numerics.BigInteger s = FromLittleEndian(encodedS);
		// Scalars at or above the group order are rejected, so s cannot be altered by adding
		// multiples of the order.
		if (s >= GroupOrder)
		{
			return IntTable.Get(0) != 0;
		}
		if (!TryDecode(publicKey, out var keyPoint))
		{
			return IntTable.Get(0) != 0;
		}
		System.Numerics.BigInteger challenge = Mod(ComputeChallenge(encodedR, publicKey, message), GroupOrder);
		// Computes s·B + challenge·(−A), that is s·B − challenge·A, which equals R for a valid
		// signature.
		ExtendedPoint check = Add(ScalarMultiply(s, BasePoint), ScalarMultiply(challenge, Negate(keyPoint)));
		// Comparing encodings rather than points also requires R to be in exactly the byte form
		// Encode produces.
		return FixedTimeEquals(Encode(check), encodedR);
	}

	private static System.Numerics.BigInteger ComputeChallenge(byte[] encodedR, byte[] publicKey, byte[] message)
	{
		// The hash input is R, then the key, then the message, concatenated in that order.
		byte[] array = new byte[encodedR.Length + publicKey.Length + message.Length];
		System.Array.Copy(encodedR, IntTable.Get(0), array, IntTable.Get(0), encodedR.Length);
		System.Array.Copy(publicKey, IntTable.Get(0), array, encodedR.Length, publicKey.Length);
		System.Array.Copy(message, IntTable.Get(0), array, encodedR.Length + publicKey.Length, message.Length);
		using System.Security.Cryptography.SHA512 sHA = System.Security.Cryptography.SHA512.Create();
		// The digest is read as an unsigned little-endian integer; VerifyCore reduces it modulo
		// GroupOrder.
		return FromLittleEndian(sHA.ComputeHash(array));
	}

	private static System.Numerics.BigInteger ModP(System.Numerics.BigInteger value)
	{
		return Mod(value, FieldPrime);
	}

	private static System.Numerics.BigInteger Mod(System.Numerics.BigInteger value, System.Numerics.BigInteger modulus)
	{
		// C# % keeps the dividend's sign, so a negative remainder is shifted up: -3 mod 7 gives -3
		// here, then 4.
		System.Numerics.BigInteger remainder = value % modulus;
		if (remainder.Sign >= IntTable.Get(0))
		{
			return remainder;
		}
		return remainder + modulus;
	}

	private static System.Numerics.BigInteger Invert(System.Numerics.BigInteger value)
	{
		// Reduces first so negative inputs work, then inverts by modular exponentiation with an
		// exponent derived from FieldPrime, which relies on FieldPrime being prime.
		return System.Numerics.BigInteger.ModPow(value: ModP(value), exponent: FieldPrime - (System.Numerics.BigInteger)IntTable.Get(5), modulus: FieldPrime);
	}

	private static System.Numerics.BigInteger FromLittleEndian(byte[] bytes)
	{
		// The extra zero high bytes stop the two's-complement BigInteger constructor from reading
		// a set top bit as negative: {0xFF} becomes 255, not -1.
		byte[] array = new byte[bytes.Length + IntTable.Get(1)];
		System.Array.Copy(bytes, array, bytes.Length);
		return new System.Numerics.BigInteger(array);
	}

	private static byte[] ToLittleEndian(System.Numerics.BigInteger value, int length)
	{
		byte[] array = new byte[length];
		byte[] array2 = value.ToByteArray();
		// Copies the low bytes and zero-pads the rest; bytes past length, such as a trailing sign
		// byte from ToByteArray, are dropped.
		System.Array.Copy(array2, array, System.Math.Min(array2.Length, length));
		return array;
	}

	private static ExtendedPoint CreateBasePoint()
	{
		// Takes y as a ratio of two table values and recovers x with the even sign; .Value would
		// throw during type initialization if no root existed.
		System.Numerics.BigInteger y = ModP((System.Numerics.BigInteger)IntTable.Get(21) * Invert((System.Numerics.BigInteger)IntTable.Get(7)));
		System.Numerics.BigInteger x = RecoverX(y, xIsOdd: IntTable.Get(0) != 0).Value;
		return new ExtendedPoint(x, y, System.Numerics.BigInteger.One, ModP(x * y));
	}

	private static ExtendedPoint Add(ExtendedPoint p, ExtendedPoint q)
	{
		// Addition formula in extended coordinates that reads T from both inputs, so a point with
		// a stale T would give wrong sums.
		System.Numerics.BigInteger diffProduct = ModP((p.Y - p.X) * (q.Y - q.X));
		System.Numerics.BigInteger sumProduct = ModP((p.Y + p.X) * (q.Y + q.X));
		System.Numerics.BigInteger tProduct = ModP(p.T * (System.Numerics.BigInteger)IntTable.Get(5) * CurveD * q.T);
		System.Numerics.BigInteger zProduct = ModP(p.Z * (System.Numerics.BigInteger)IntTable.Get(5) * q.Z);
		System.Numerics.BigInteger e = sumProduct - diffProduct;
		System.Numerics.BigInteger f = zProduct - tProduct;
		System.Numerics.BigInteger g = zProduct + tProduct;
		System.Numerics.BigInteger h = sumProduct + diffProduct;
		return new ExtendedPoint(ModP(e * f), ModP(g * h), ModP(f * g), ModP(e * h));
	}

	private static ExtendedPoint Double(ExtendedPoint p)
	{
		// Doubling that ignores the input T but still produces an output T consistent with X, Y
		// and Z.
		System.Numerics.BigInteger xSquared = ModP(p.X * p.X);
		System.Numerics.BigInteger ySquared = ModP(p.Y * p.Y);
		System.Numerics.BigInteger c = ModP((System.Numerics.BigInteger)IntTable.Get(5) * p.Z * p.Z);
		System.Numerics.BigInteger negXSquared = ModP(-xSquared);
		System.Numerics.BigInteger e = ModP((p.X + p.Y) * (p.X + p.Y) - xSquared - ySquared);
		System.Numerics.BigInteger g = negXSquared + ySquared;
		System.Numerics.BigInteger f = g - c;
		System.Numerics.BigInteger h = negXSquared - ySquared;
		return new ExtendedPoint(ModP(e * f), ModP(g * h), ModP(f * g), ModP(e * h));
	}

	private static ExtendedPoint Negate(ExtendedPoint p)
	{
		return new ExtendedPoint(ModP(-p.X), p.Y, p.Z, ModP(-p.T));
	}

	private static ExtendedPoint ScalarMultiply(System.Numerics.BigInteger scalar, ExtendedPoint point)
	{
		// Right-to-left double-and-add: for scalar 5 (binary 101) it adds P, doubles to 2P, skips,
		// doubles to 4P, then adds to reach 5P; zero or negative scalars return Identity.
		ExtendedPoint result = Identity;
		ExtendedPoint addend = point;
		for (; scalar.Sign > IntTable.Get(0); scalar >>= IntTable.Get(1))
		{
			if (!scalar.IsEven)
			{
				result = Add(result, addend);
			}
			addend = Double(addend);
		}
		return result;
	}

	private static byte[] Encode(ExtendedPoint point)
	{
		// One inversion converts to affine x and y before serializing.
		System.Numerics.BigInteger zInverse = Invert(point.Z);
		System.Numerics.BigInteger x = ModP(point.X * zInverse);
		System.Numerics.BigInteger y = ModP(point.Y * zInverse);
		byte[] array = ToLittleEndian(y, IntTable.Get(37));
		if (!x.IsEven)
		{
			// The parity of x is stored as a flag bit in one byte, which TryDecode reads back and
			// masks off.
			array[IntTable.Get(23)] |= (byte)IntTable.Get(177);
		}
		return array;
	}

	private static bool TryDecode(byte[] encoded, out ExtendedPoint point)
	{
		point = Identity;
		// Works on a copy so masking the flag bit leaves the caller's key bytes unchanged.
		byte[] array = (byte[])encoded.Clone();
		bool xIsOdd = (uint)((uint)array[IntTable.Get(23)] & (uint)IntTable.Get(177)) > (uint)IntTable.Get(0);
		array[IntTable.Get(23)] &= (byte)IntTable.Get(176);
		System.Numerics.BigInteger y = FromLittleEndian(array);
		// A y at or above the prime is rejected, so each accepted point has a single encoding.
		if (y >= FieldPrime)
		{
			return IntTable.Get(0) != 0;
		}
		System.Numerics.BigInteger? x = RecoverX(y, xIsOdd);
		if (!x.HasValue)
		{
			return IntTable.Get(0) != 0;
		}
		point = new ExtendedPoint(x.Value, y, System.Numerics.BigInteger.One, ModP(x.Value * y));
		return IntTable.Get(1) != 0;
	}

	private static System.Numerics.BigInteger? RecoverX(System.Numerics.BigInteger y, bool xIsOdd)
	{
		// Solves x² = u/v with u = y² − 1 and v = d·y² + 1, using one exponentiation that yields a
		// candidate root without a separate inversion.
		System.Numerics.BigInteger ySquared = ModP(y * y);
		System.Numerics.BigInteger u = ModP(ySquared - (System.Numerics.BigInteger)IntTable.Get(1));
		System.Numerics.BigInteger v = ModP(CurveD * ySquared + (System.Numerics.BigInteger)IntTable.Get(1));
		System.Numerics.BigInteger vCubed = ModP(v * v * v);
		System.Numerics.BigInteger vSeventh = ModP(vCubed * vCubed * v);
		System.Numerics.BigInteger x = ModP(u * vCubed * System.Numerics.BigInteger.ModPow(ModP(u * vSeventh), (FieldPrime - (System.Numerics.BigInteger)IntTable.Get(7)) / (System.Numerics.BigInteger)IntTable.Get(49), FieldPrime));
		System.Numerics.BigInteger check = ModP(v * x * x);
		// If v·x² equals −u, the candidate is off by a factor of SqrtMinusOne and is corrected; if
		// it matches neither u nor −u, y is not on the curve.
		if (check != ModP(u))
		{
			if (check != ModP(-u))
			{
				return null;
			}
			x = ModP(x * SqrtMinusOne);
		}
		// Zero has no odd form, so a set flag with x = 0 is an invalid encoding.
		if (x.IsZero & xIsOdd)
		{
			return null;
		}
		// Chooses between x and p − x by comparing the parity of x against xIsOdd.
		if ((x.IsEven ? 1 : 0) == IntTable.Get(0) != xIsOdd)
		{
			x = ModP(-x);
		}
		return x;
	}

	private static bool FixedTimeEquals(byte[] left, byte[] right)
	{
		if (left.Length != right.Length)
		{
			return IntTable.Get(0) != 0;
		}
		int difference = IntTable.Get(0);
		for (int i = IntTable.Get(0); i < left.Length; i += IntTable.Get(1))
		{
			// Runs over every byte whatever the position of the first difference, OR-ing the XOR
			// of each pair into one accumulator.
			difference |= left[i] ^ right[i];
		}
		return difference == IntTable.Get(0);
	}
}
