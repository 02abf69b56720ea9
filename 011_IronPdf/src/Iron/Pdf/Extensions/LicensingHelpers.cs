/*
 * Shared licensing helpers: an app-data folder locator, string utilities, and AES encryption with
 * a fixed embedded key. Encrypt puts a fresh random IV in front of the ciphertext, and Decrypt
 * splits it off by block size, so the two only work as a pair. The Base64 methods wrap them. The
 * folder locator falls back to the temp path when the base folder is read-only or the directory
 * cannot be created.
 */
using System.Security.Cryptography;
using System.Text;

namespace Iron.Pdf.Extensions;

internal static class LicensingHelpers
{
	/// <summary>
	/// Base64 of the AES key used by both Encrypt and Decrypt. Its decoded length must be a valid
	/// AES key size.
	/// </summary>
	private static readonly string EncryptionKey = ffqpte.aciswh(168962);

	private static readonly string AppFolderName = ffqpte.aciswh(169013);

	/// <summary>
	/// Appends each subfolder in order under AppFolderName and returns an existing directory
	/// without logging. If creation fails, it returns the bare temp path rather than a subfolder
	/// under it.
	/// </summary>
	public static string GetAppDataDirectory(List<string> subfolders)
	{
		string path = Environment.GetFolderPath((Environment.SpecialFolder)ffqptf.aciswk(34));
		if (System.IO.Directory.Exists(path) && (System.IO.File.GetAttributes(path) & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
		{
			IronSoftware.Logger.Log(ffqpte.aciswh(168384) + path + ffqpte.aciswh(168422), System.ConsoleColor.DarkYellow);
			path = System.IO.Path.GetTempPath();
			IronSoftware.Logger.Log(ffqpte.aciswh(169478) + path + ffqpte.aciswh(169494), System.ConsoleColor.DarkYellow);
		}
		string path2 = System.IO.Path.Combine(path, AppFolderName);
		foreach (string item in subfolders)
		{
			path2 = System.IO.Path.Combine(path2, item);
		}
		if (System.IO.Directory.Exists(path2))
		{
			return path2;
		}
		try
		{
			System.IO.Directory.CreateDirectory(path2);
			IronSoftware.Logger.Log(ffqpte.aciswh(169492) + path2 + ffqpte.aciswh(169494), System.ConsoleColor.DarkYellow);
			return path2;
		}
		catch (Exception ex)
		{
			IronSoftware.Logger.Log(ffqpte.aciswh(169504) + path2 + ffqpte.aciswh(169565) + ex.Message + ffqpte.aciswh(169494), System.ConsoleColor.DarkYellow);
			return System.IO.Path.GetTempPath();
		}
	}

	public static string GetAppDataSubdirectory(string subfolder)
	{
		return GetAppDataDirectory(new List<string> { subfolder });
	}

	/// <summary>
	/// Gives true if either of two fixed strings occurs, compared under InvariantCulture.
	/// </summary>
	public static bool ContainsEitherMarker(string value)
	{
		if (!value.HasSubstring(ffqpte.aciswh(169805), StringComparison.InvariantCulture))
		{
			return value.HasSubstring(ffqpte.aciswh(169844), StringComparison.InvariantCulture);
		}
		return true;
	}

	/// <summary>
	/// Replaces only the first occurrence: ("a-b-c", "-", "+") gives "a+b-c". Text without a match
	/// comes back unchanged.
	/// </summary>
	public static string ReplaceFirst(string value, string search, string replacement)
	{
		string val = value;
		int num = val.IndexOf(search, StringComparison.InvariantCulture);
		if (num >= 0)
		{
			return val.Substring(0, num) + replacement + val.Substring(num + search.Length);
		}
		return val;
	}

	public static string NormalizeName(this string value)
	{
		return value.ToUpperInvariant().Trim().Replace(ffqpte.aciswh(169857), ffqpte.aciswh(169888));
	}

	/// <summary>
	/// BitConverter uses the machine's byte order, so the encoded text depends on the platform.
	/// </summary>
	public static string EncodeDouble(double value)
	{
		return ffqirj.jublng(BitConverter.GetBytes(value), false);
	}

	/// <summary>
	/// A null search throws ArgumentNullException. Otherwise this is a plain IndexOf test.
	/// </summary>
	public static bool HasSubstring(this string value, string search, StringComparison comparison)
	{
		if (search == null)
		{
			throw new ArgumentNullException(ffqpte.aciswh(169921));
		}
		return value.IndexOf(search, comparison) != -1;
	}

	/// <summary>
	/// Aes.Create defaults to CBC with PKCS7 padding. The output is the IV followed by the
	/// ciphertext.
	/// </summary>
	public static byte[] Encrypt(string value)
	{
		using Aes aes = Aes.Create();
		aes.Key = System.Convert.FromBase64String(EncryptionKey);
		aes.GenerateIV();
		byte[] iV = aes.IV;
		using MemoryStream memoryStream = new MemoryStream();
		using CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write);
		byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
		cryptoStream.Write(bytes, 0, bytes.Length);
		// Without this, the final padded block would be missing from memoryStream.
		cryptoStream.FlushFinalBlock();
		byte[] array = new byte[iV.Length + memoryStream.ToArray().Length];
		iV.CopyTo(array, 0);
		memoryStream.ToArray().CopyTo(array, iV.Length);
		return array;
	}

	public static string EncryptToBase64(string value)
	{
		return System.Convert.ToBase64String(Encrypt(value));
	}

	/// <summary>
	/// Reads the IV from the first BlockSize/8 bytes (16 for AES) and decrypts the rest. Data that
	/// is shorter, or bytes that were not made by Encrypt, cause an exception.
	/// </summary>
	public static string Decrypt(byte[] data)
	{
		using Aes aes = Aes.Create();
		aes.Key = System.Convert.FromBase64String(EncryptionKey);
		byte[] array = new byte[aes.BlockSize / 8];
		byte[] array2 = new byte[data.Length - array.Length];
		data.AsSpan(0, array.Length).CopyTo(array);
		data.AsSpan(array.Length).CopyTo(array2);
		aes.IV = array;
		using MemoryStream stream = new MemoryStream(array2);
		using CryptoStream stream2 = new CryptoStream(stream, aes.CreateDecryptor(), CryptoStreamMode.Read);
		using StreamReader streamReader = new StreamReader(stream2);
		return streamReader.ReadToEnd();
	}

	public static string DecryptFromBase64(string value)
	{
		return Decrypt(System.Convert.FromBase64String(value));
	}

	/// <summary>
	/// Replacements run one after another in dictionary enumeration order, so a later key can match
	/// text inserted by an earlier replacement.
	/// </summary>
	public static string ReplaceAll(this string value, Dictionary<string, string> replacements)
	{
		foreach (KeyValuePair<string, string> item in replacements)
		{
			value = value.Replace(item.Key, item.Value);
		}
		return value;
	}

	/// <summary>
	/// Gives the fixed suffix when it is absent, a second fixed string when the suffix occurs but
	/// not at the end, and "" when the value already ends with it.
	/// </summary>
	public static string GetMissingSuffix(string value)
	{
		if (!value.Contains(ffqpte.aciswh(168974)))
		{
			return ffqpte.aciswh(168974);
		}
		if (!value.EndsWith(ffqpte.aciswh(168974)))
		{
			return ffqpte.aciswh(168964);
		}
		return "";
	}
}
