/*
 * Derives an encryption key, an authentication key and a verifier from a password and salt with
 * Rfc2898DeriveBytes (PBKDF2), all during construction. The key strength sets the length of both
 * keys, and the derived verifier is checked against the stored one, so a mismatch makes the
 * constructor throw.
 */
using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
	sealed class AesKeyGenerator
	{
		const int DefaultIterationCount = 1000;

		readonly byte[] salt;
		readonly curcei keyStrength;
		readonly byte[] passwordVerifier;
		readonly string password;

		byte[] derivedVerifier;
		byte[] authenticationKey;
		byte[] encryptionKey;

		internal AesKeyGenerator(curcei strength, byte[] saltBytes, byte[] verifierBytes, string passwordText)
		{
			keyStrength = strength;

			salt = saltBytes;

			passwordVerifier = verifierBytes;

			password = passwordText;

			// The keys are set only by this call, and a verifier mismatch throws out of the
			// constructor.
			GenerateKeys();
		}

		internal byte[] AuthenticationKey
		{
			get
			{
				return authenticationKey;
			}
			set
			{
				authenticationKey = value;
			}
		}

		internal byte[] EncryptionKey
		{
			get
			{
				return encryptionKey;
			}
			set
			{
				encryptionKey = value;
			}
		}

		int KeyLength
		{
			get
			{
				return GetKeyLength(keyStrength);
			}
		}

		internal static int GetKeyLength(curcei strength)
		{
			// The strength, shifted by an offset, selects one of three lengths; any other value
			// throws.
			switch ((int)strength - curcik.emplcv(1))
			{
				case 0:
				return curcik.emplcv(35);

				case 1:
				return curcik.emplcv(87);

				case 2:
				return curcik.emplcv(36);

				default:
				throw new InvalidOperationException();
			}
		}

		void GenerateKeys()
		{
			Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, salt, curcik.emplcv(61));

			// Each GetBytes call continues one output stream, so this order decides which bytes
			// become each key; reordering the calls changes both keys and the verifier.
			EncryptionKey = deriveBytes.GetBytes(KeyLength);

			AuthenticationKey = deriveBytes.GetBytes(KeyLength);

			derivedVerifier = deriveBytes.GetBytes(curcik.emplcv(3));

			short expectedVerifier = curbwu.qsixnk.ritnvl(passwordVerifier, curcik.emplcv(0));

			if (password == null)
			{
				return;
			}

			short actualVerifier = curbwu.qsixnk.ritnvl(derivedVerifier, curcik.emplcv(0));

			// Only the short values that ritnvl reads from the two arrays are compared, not the
			// whole arrays.
			if (expectedVerifier != actualVerifier)
			{
				throw new curcdr(curcin.empldf("", 62059));
			}
		}
	}
}
