/*
 * Holds two internal helpers: tomnmd, a case-insensitive string-keyed registry of tomnjg.dqwmtn
 * handles that returns live tomnjg items and creates missing ones through tomnls.tqnbjw, and
 * tomnme, a tomnmh implementation that turns bytes into a run of digit characters and back. The
 * registry removes handles whose fjfrjh flag is false. It also replaces items whose handle no
 * longer yields one. The codec splits bytes into groups and writes each group as five digit
 * characters offset by a base character. It shortens an all-zero group to a single marker and
 * closes the text with a two-character end mark, which the decoder requires.
 */
namespace IronPdf.Extensions
{
	using global::System;
	using global::System.Collections.Generic;
	
	internal sealed class tomnmd
	{
		/// <summary>
		/// Maps each key, compared ordinally and ignoring case, to the handle taken from an item's
		/// movjte, so keys that differ only in case count as duplicates.
		/// </summary>
		private readonly Dictionary<string, tomnjg.dqwmtn> entries;
		public tomnmd()
{
entries = new Dictionary<string, tomnjg.dqwmtn>(StringComparer.OrdinalIgnoreCase);
}

		/// <summary>
		/// Dictionary.Add throws ArgumentException if the key, ignoring case, is already
		/// registered.
		/// </summary>
		public void cdgiwp(string key, tomnjg item)
{
entries.Add(key, item.movjte);
}

		/// <summary>
		/// First drops the key mapped to the given handle when that handle's fjfrjh is set, then
		/// sweeps out every entry whose fjfrjh is false.
		/// </summary>
		public void cdgiwq(tomnjg.dqwmtn handle)
{
if (handle.fjfrjh) {
	foreach (string key in entries.Keys) {
		if (entries[key] == handle) {
			entries.Remove(key);
			// The break stops enumeration right after the removal, so the enumerator never moves
			// on over a changed dictionary; only the first matching key is removed.
			break;
		}
	}
}

// The sweep removes at most one entry per pass and then restarts its scan; each pass resets the
// flag from bfpxhg(0) and sets it from bfpxhg(1) only after a removal.
bool removed = tomokh.bfpxhg(1) != 0;
while (removed) {
	removed = tomokh.bfpxhg(0) != 0;
	foreach (string key in entries.Keys) {
		if (!entries[key].fjfrjh) {
			entries.Remove(key);
			removed = tomokh.bfpxhg(1) != 0;
			break;
		}
	}
}
}

		/// <summary>
		/// Returns the live item for key, creating and registering a new one when the key is absent
		/// or its handle's fjfrji is null.
		/// </summary>
		public tomnjg cdgiwr(string key)
{
tomnjg item = null;
tomnjg.dqwmtn handle;
if (entries.TryGetValue(key, out handle)) {
	item = handle.fjfrji;
	if (item == null) {
		// The stale entry is removed here so that the Add below does not throw on a duplicate key.
		cdgiws(key);
	}
}

if (item != null) {
	return item;
}

item = tomnls.tqnbjw(key, (tomnlj)tomokh.bfpxhg(1), tomokh.bfpxhg(1) != 0);
entries.Add(key, item.movjte);
return item;
}

		public void cdgiws(string key)
{
entries.Remove(key);
}

		public tomnjg[] dfoigo
		{
			// Builds a new array on every read, holding fjfrji of each handle whose fjfrjh is set,
			// so callers get a snapshot rather than a live view.
			get {
				List<tomnjg> a = new List<tomnjg>();
				foreach (tomnjg.dqwmtn b in entries.Values) {
					tomnjg.dqwmtn c = b;
					if (c.fjfrjh) {
						a.Add(c.fjfrji);
					}
				}
				return a.ToArray();
			}
		}
	}
	
	internal sealed class tomnme : tomnmh
	{
		/// <summary>
		/// Decodes digit text back into bytes. It first compacts the accepted characters to the
		/// front of data, which overwrites the caller's array, then converts the full groups and
		/// one trailing partial group.
		/// </summary>
		public override byte[] wvhcxc(byte[] data, tomnmg options)
{
byte n;
byte o;
byte r;
byte s;
byte t;
if (data == null) {
	throw new ArgumentNullException(tomokk.bfpxhq("TNQXW ", 61877));
}

int length = data.Length;
int zeroCount = tomokh.bfpxhg(0);
int written = tomokh.bfpxhg(0);
int index;
// Characters in the bfpxhg(50) to bfpxhg(160) range are kept, and the bfpxhg(1158) marker is kept
// and counted. The first end-mark character stops the scan only when its second character follows,
// otherwise it throws, and any other byte is dropped silently.
for (index = tomokh.bfpxhg(0); index < length; index += tomokh.bfpxhg(1)) {
	char ch = (char)data[index];
	if (ch >= tomokh.bfpxhg(50) && ch <= tomokh.bfpxhg(160)) {
		data[written] = (byte)ch;
		written += tomokh.bfpxhg(1);
	} else if (ch == tomokh.bfpxhg(1158)) {
		data[written] = (byte)ch;
		written += tomokh.bfpxhg(1);
		zeroCount += tomokh.bfpxhg(1);
	} else if (ch == tomokh.bfpxhg(206)) {
		if (data[index + tomokh.bfpxhg(1)] == tomokh.bfpxhg(109)) {
			break;
		}
		throw new ArgumentException(tomokk.bfpxhq("LLFB;XZ-", 60392), tomokk.bfpxhq("TNQXW ", 61877));
	}
}

// Reaching the end of data means no end mark was found, which is rejected.
if (index == length) {
	throw new ArgumentException(tomokk.bfpxhq("LLFB;XZ-", 60392), tomokk.bfpxhq("TNQXW ", 61877));
}

length = written;
int digitCount = length - zeroCount;
// Each marker and each full group of bfpxhg(29) digits yields bfpxhg(2) bytes. A leftover of
// bfpxhg(1) digits throws, while any other non-zero leftover adds remainder minus bfpxhg(1) bytes.
int outputLength = tomokh.bfpxhg(2) * (zeroCount + digitCount / tomokh.bfpxhg(29));
int remainder = digitCount % tomokh.bfpxhg(29);
if (remainder == tomokh.bfpxhg(1)) {
	throw new InvalidOperationException(tomokk.bfpxhq("LLFB;XZ-", 60392));
}
if (remainder != 0) {
	outputLength += remainder - tomokh.bfpxhg(1);
}

// A new byte array is zero-filled, so moving outIndex past a marker's slots leaves those bytes
// zero without writing them.
byte[] output = new byte[outputLength];
int outIndex = tomokh.bfpxhg(0);
index = tomokh.bfpxhg(0);
while (index < length - remainder) {
	if (data[index] == tomokh.bfpxhg(1158)) {
		index += tomokh.bfpxhg(1);
		outIndex += tomokh.bfpxhg(2);
	} else {
		// The first term is computed as long so that the five weighted digits can sum past 32 bits
		// and be rejected by the check below instead of wrapping.
		long value = (long)(data[index] - tomokh.bfpxhg(50)) * (long)tomokh.bfpxhg(4314);
		index += tomokh.bfpxhg(1);
		value += (uint)((data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4210));
		index += tomokh.bfpxhg(1);
		value += (uint)((data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4211));
		index += tomokh.bfpxhg(1);
		value += (uint)((data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(130));
		index += tomokh.bfpxhg(1);
		value += (uint)(data[index] - tomokh.bfpxhg(50));
		index += tomokh.bfpxhg(1);
		if (value > 4294967295L) {
			throw new InvalidOperationException(tomokk.bfpxhq("", 62434));
		}
		output[outIndex] = (byte)(value >> tomokh.bfpxhg(82));
		outIndex += tomokh.bfpxhg(1);
		output[outIndex] = (byte)(value >> tomokh.bfpxhg(37));
		outIndex += tomokh.bfpxhg(1);
		output[outIndex] = (byte)(value >> tomokh.bfpxhg(8));
		outIndex += tomokh.bfpxhg(1);
		output[outIndex] = (byte)value;
		outIndex += tomokh.bfpxhg(1);
	}
}

// Each tail branch reads one more character than the bytes it writes: two characters for one byte,
// three for two, four for three.
if (remainder == tomokh.bfpxhg(6)) {
	int first = (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4314);
	index += tomokh.bfpxhg(1);
	uint value = (uint)(first + (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4210));
	// A non-zero two-digit tail gets bfpxhg(195) added before its single byte is taken, while an
	// all-zero tail stays zero.
	if (value != 0u) {
		value += (uint)tomokh.bfpxhg(195);
	}
	output[outIndex] = (byte)(value >> tomokh.bfpxhg(82));
} else if (remainder == tomokh.bfpxhg(7)) {
	int start = index;
	int partial = (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4314);
	index += tomokh.bfpxhg(1);
	partial += (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4210);
	index += tomokh.bfpxhg(1);
	uint value = (uint)(partial + (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4211));
	if (value != 0u) {
		// The masked value is split back into digits and compared with the input characters; if it
		// does not reproduce them, bfpxhg(216) is added before the two bytes are taken.
		value &= (uint)tomokh.bfpxhg(2645);
		uint rest = value / (uint)tomokh.bfpxhg(4211);
		n = (byte)((int)(rest % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		rest /= (uint)tomokh.bfpxhg(130);
		o = (byte)((int)(rest % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		if ((byte)((int)(rest / (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50)) != data[start]
			|| o != data[start + tomokh.bfpxhg(1)]
			|| n != data[start + tomokh.bfpxhg(6)]) {
			value += (uint)tomokh.bfpxhg(216);
		}
	}
	output[outIndex] = (byte)(value >> tomokh.bfpxhg(82));
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = (byte)(value >> tomokh.bfpxhg(37));
} else if (remainder == tomokh.bfpxhg(2)) {
	int start = index;
	int partial = (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4314);
	index += tomokh.bfpxhg(1);
	partial += (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4210);
	index += tomokh.bfpxhg(1);
	partial += (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(4211);
	index += tomokh.bfpxhg(1);
	uint value = (uint)(partial + (data[index] - tomokh.bfpxhg(50)) * tomokh.bfpxhg(130));
	if (value != 0u) {
		// The same check is made over four characters; on a mismatch bfpxhg(19) is added before
		// the three bytes are taken.
		value &= (uint)tomokh.bfpxhg(2600);
		uint rest = value / (uint)tomokh.bfpxhg(130);
		r = (byte)((int)(rest % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		rest /= (uint)tomokh.bfpxhg(130);
		s = (byte)((int)(rest % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		rest /= (uint)tomokh.bfpxhg(130);
		t = (byte)((int)(rest % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		if ((byte)((int)(rest / (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50)) != data[start]
			|| t != data[start + tomokh.bfpxhg(1)]
			|| s != data[start + tomokh.bfpxhg(6)]
			|| r != data[start + tomokh.bfpxhg(7)]) {
			value += (uint)tomokh.bfpxhg(19);
		}
	}
	output[outIndex] = (byte)(value >> tomokh.bfpxhg(82));
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = (byte)(value >> tomokh.bfpxhg(37));
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = (byte)(value >> tomokh.bfpxhg(8));
}

return output;
}

		/// <summary>
		/// Encodes data as digit text into a buffer sized for full groups, the tail and the end
		/// mark, and trims it at the end if zero markers made the text shorter.
		/// </summary>
		public override byte[] wvhcxd(byte[] data)
{
if (data == null) {
	throw new ArgumentNullException(tomokk.bfpxhq(" RPY", 57458));
}

int length = data.Length;
int groupCount = length / tomokh.bfpxhg(2);
int remainder = length - groupCount * tomokh.bfpxhg(2);
byte[] output = new byte[groupCount * tomokh.bfpxhg(29) + (remainder != 0 ? remainder + tomokh.bfpxhg(1) : tomokh.bfpxhg(0)) + tomokh.bfpxhg(6)];
int inIndex = tomokh.bfpxhg(0);
int outIndex = tomokh.bfpxhg(0);
for (int group = tomokh.bfpxhg(0); group < groupCount; group += tomokh.bfpxhg(1)) {
	int word = data[inIndex] << tomokh.bfpxhg(82);
	inIndex += tomokh.bfpxhg(1);
	word += data[inIndex] << tomokh.bfpxhg(37);
	inIndex += tomokh.bfpxhg(1);
	word += data[inIndex] << tomokh.bfpxhg(8);
	inIndex += tomokh.bfpxhg(1);
	word += data[inIndex];
	inIndex += tomokh.bfpxhg(1);
	// The word is built as an int and then reinterpreted as uint, so a set sign bit counts as
	// magnitude in the digit split.
	uint value = (uint)word;
	// Only a full group whose bytes are all zero collapses to the single marker; the tail branches
	// below have no such shortcut.
	if (value == 0u) {
		output[outIndex] = (byte)tomokh.bfpxhg(1158);
		outIndex += tomokh.bfpxhg(1);
	} else {
		// Digits come out least significant first, by repeated remainder and division by
		// bfpxhg(130), each offset by bfpxhg(50), and are written in reverse so the last quotient
		// leads.
		byte digit4 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		value /= (uint)tomokh.bfpxhg(130);
		byte digit3 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		value /= (uint)tomokh.bfpxhg(130);
		byte digit2 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		value /= (uint)tomokh.bfpxhg(130);
		byte digit1 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
		value /= (uint)tomokh.bfpxhg(130);
		byte digit0 = (byte)((int)value + tomokh.bfpxhg(50));
		output[outIndex] = digit0;
		outIndex += tomokh.bfpxhg(1);
		output[outIndex] = digit1;
		outIndex += tomokh.bfpxhg(1);
		output[outIndex] = digit2;
		outIndex += tomokh.bfpxhg(1);
		output[outIndex] = digit3;
		outIndex += tomokh.bfpxhg(1);
		output[outIndex] = digit4;
		outIndex += tomokh.bfpxhg(1);
	}
}

// Each tail branch reads the remaining bytes, divides away the low digits it will not emit, and
// writes one more character than the bytes it read.
if (remainder == tomokh.bfpxhg(1)) {
	uint value = (uint)(data[inIndex] << tomokh.bfpxhg(82)) / (uint)tomokh.bfpxhg(4210);
	byte low = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	byte high = (byte)((int)(value / (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	output[outIndex] = high;
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = low;
	outIndex += tomokh.bfpxhg(1);
} else if (remainder == tomokh.bfpxhg(6)) {
	int word = data[inIndex] << tomokh.bfpxhg(82);
	inIndex += tomokh.bfpxhg(1);
	uint value = (uint)(word + (data[inIndex] << tomokh.bfpxhg(37))) / (uint)tomokh.bfpxhg(4211);
	byte digit2 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	value /= (uint)tomokh.bfpxhg(130);
	byte digit1 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	byte digit0 = (byte)((int)(value / (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	output[outIndex] = digit0;
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = digit1;
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = digit2;
	outIndex += tomokh.bfpxhg(1);
} else if (remainder == tomokh.bfpxhg(7)) {
	int word = data[inIndex] << tomokh.bfpxhg(82);
	inIndex += tomokh.bfpxhg(1);
	word += data[inIndex] << tomokh.bfpxhg(37);
	inIndex += tomokh.bfpxhg(1);
	uint value = (uint)(word + (data[inIndex] << tomokh.bfpxhg(8))) / (uint)tomokh.bfpxhg(130);
	byte digit3 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	value /= (uint)tomokh.bfpxhg(130);
	byte digit2 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	value /= (uint)tomokh.bfpxhg(130);
	byte digit1 = (byte)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	byte digit0 = (byte)((int)(value / (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
	output[outIndex] = digit0;
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = digit1;
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = digit2;
	outIndex += tomokh.bfpxhg(1);
	output[outIndex] = digit3;
	outIndex += tomokh.bfpxhg(1);
}

// Appends the two-character end mark that the decoder scans for; without it, decoding throws.
output[outIndex] = (byte)tomokh.bfpxhg(206);
outIndex += tomokh.bfpxhg(1);
output[outIndex] = (byte)tomokh.bfpxhg(109);
outIndex += tomokh.bfpxhg(1);
// Array.Resize copies into a shorter array only when fewer characters were written than were
// reserved.
if (outIndex < output.Length) {
	Array.Resize(ref output, outIndex);
}

return output;
}

		public tomnme()
{
}
	}
}
