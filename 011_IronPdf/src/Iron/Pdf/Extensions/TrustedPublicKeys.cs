/*
 * Holds public keys parsed once from hex strings in the static constructor; Keys returns the
 * shared array itself, not a copy.
 */
namespace Iron.Pdf.Extensions;

internal static class TrustedPublicKeys
{
	private const string KeyFingerprint = "0954ceb02b027e26a9871d667a4c0d92965262a817e45632386afcb88386a326";

	private static readonly byte[][] keys;

	public static byte[][] Keys => keys;

	private static byte[] ParseHex(string hex)
	{
		// Wrong-length input throws, which surfaces as a type initialization failure because the
		// static constructor calls this; each two-character slice becomes one byte.
		if (hex.Length != IntTable.Get(142))
		{
			throw new System.InvalidOperationException(StringTable.Get(173685) + string.Format(StringTable.Get(173616), (object)IntTable.Get(142)) + string.Format(StringTable.Get(173910), (object)IntTable.Get(37), (object)hex.Length));
		}
		byte[] array = new byte[hex.Length / IntTable.Get(5)];
		for (int i = IntTable.Get(0); i < array.Length; i += IntTable.Get(1))
		{
			array[i] = System.Convert.ToByte(hex.Substring(i * IntTable.Get(5), IntTable.Get(5)), IntTable.Get(54));
		}
		return array;
	}

	static TrustedPublicKeys()
	{
		byte[][] array = new byte[IntTable.Get(1)][];
		array[IntTable.Get(0)] = ParseHex(StringTable.Get(173885));
		keys = array;
	}
}
