/*
 * Computes a uint hash of a string: null gives 0, and otherwise a seed constant absorbs each
 * character by XOR and is then multiplied by a second constant, wrapping on overflow in the
 * default unchecked context.
 */
namespace IronPdf.Extensions {
	internal sealed class StringHasher {

		// FNV-1a hash function
		internal static uint Hash(string text) {
		uint hash = 0;
		if (text == null)
		return hash;
		hash = (uint)vswqqf.ymnhmm(3055);
		for (int i = vswqqf.ymnhmm(0); i < text.Length; i += vswqqf.ymnhmm(1))
		hash = (uint)((text[i] ^ hash) * (uint)vswqqf.ymnhmm(3056));
		return hash;
		}
	}
}
