namespace IronPdf.Extensions {
	/// <summary>
	/// Holds a set of kblilu entries keyed by name, a mode, a text value and a kblilt, and writes
	/// them all to a stream in ywdgql. The kblilt is written inside the first section, and its two
	/// flags may be set during that same call.
	/// </summary>
	internal class kblils : kblijj {
		public const int xfhquo = 19;
		public const int xfhqup = 14;
		public const int xfhquq = 13;
		public const int xfhqur = 17;
		public const int xfhqus = 22;
		public const int xfhqut = 16;
		public const int xfhquu = 4;
		public const int xfhquv = 23;
		public const int xfhquw = 3;
		public const int xfhqux = 0;
		public const int xfhquy = 9;
		public const int xfhquz = 15;
		public const int xfhqva = 20;
		public const int xfhqvb = 10;
		public const int xfhqvc = 7;
		public const int xfhqvd = 75;
		public const int xfhqve = 1;
		public const int xfhqvf = 2;
		public const int xfhqvg = 18;
		public const int xfhqvh = 12;
		public const int xfhqvi = 8;
		public const int xfhqvj = 5;
		public const int xfhqvk = 6;
		public const int xfhqvl = 2;
		public const int xfhqvm = 5;
		public const int xfhqvn = 3;
		public const int xfhqvo = 0;
		public const int xfhqvp = 4;
		public const int xfhqvq = 10;
		public const int xfhqvr = 6;
		public const int xfhqvs = 9;
		public const int xfhqvt = 7;
		public const int xfhqvu = 8;
		public const int xfhqvv = 1;
		/// <summary>
		/// Passed in by the constructor and kept by reference. ywdgql reads its enabled state and
		/// may set its two flags, so serializing changes this object.
		/// </summary>
		private readonly kblilt details;
		/// <summary>
		/// Keyed by each entry's pttqyw() value, so a later entry with an equal key replaces the
		/// earlier one. Hashtable enumeration does not follow insertion order, so entries are
		/// written in no guaranteed order.
		/// </summary>
		private readonly System.Collections.Hashtable entries;
		/// <summary>
		/// Reset from xfhque.yny() at the start of every ywdgql call, so any value from an earlier
		/// call is never used.
		/// </summary>
		private int number;
		private readonly int flags;
		/// <summary>
		/// Picks the fragments written after details. It stays 0 unless set, and 0 and any value
		/// outside 0 to 10 produce the same output.
		/// </summary>
		private int mode;
		/// <summary>
		/// Empty means the optional text section is skipped. Because ywdgql calls text.Equals,
		/// hoicam(string) must not be given null.
		/// </summary>
		private string text = string.Empty;
				public kblils(int flags, kblilt details) {
			this.flags = flags;
this.details = details;
entries = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Gives the entry xfhque through yceynn before storing it, then adds it or replaces the
		/// entry already stored under the same key.
		/// </summary>
		public void hoicam(kblilu entry) {
						entry.yceynn(xfhque);
entries[entry.pttqyw()] = entry;
		}

		public void hoicam(string value) {
						text = value;
		}

		public void hoicam(int value) {
						mode = value;
		}

		public override void ywdgql(System.IO.Stream stream) {
						// Entries persist across calls, but number is recomputed here each time.
						number = xfhque.yny();
// Written on every call, so flags from the constructor always overwrites any entry a caller stored
// under this key.
entries[kbljmn.uemyro("", 61836)] = new kblilu(kbljmn.uemyro("", 61836), (long)flags);
// Added only while details reports enabled. Entries are never removed, so this entry stays if
// enabled is cleared before a later call.
if (details.fgvepg()) {
entries[kbljmn.uemyro("", 62307)] = new kblilu(kbljmn.uemyro("", 62307), kbljmm.ohbdnm(1) != 0);
}
if (xfhqug) {
entries[kbljmn.uemyro("", 58288)] = new kblilu(kbljmn.uemyro("", 58288), kbljmm.ohbdnm(1) != 0);
}
// These checks must run before details.ywdgql below, because they set the flags that details
// writes; if they ran later, the flags would be missing from this output. Only the presence of
// each key matters, not the stored entry's value.
if (entries.ContainsKey(kbljmn.uemyro("", 61338))) {
details.fgvepg(kbljmm.ohbdnm(1) != 0);
}
if (entries.ContainsKey(kbljmn.uemyro("", 62038))) {
details.fgveph(kbljmm.ohbdnm(1) != 0);
}
stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
{
stream.Write(kbligr.yix(kbljmn.uemyro("", 58190)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 58190)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 58830)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 58830)).Length);
stream.Write(ejehmt(number), kbljmm.ohbdnm(0), ejehmt(number).Length);
details.ywdgql(stream);
int kind = mode;
// Modes 2 to 5 share one leading fragment and modes 6 to 9 share another. Each group then appends
// the same four trailing fragments in the same order, so mode 3 and mode 7 differ only in the
// leading fragment. Mode 10 writes a single fragment, and mode 0 and unlisted values write the
// same single fragment.
switch (kind) {
case 0:
stream.Write(kbligr.yix(kbljmn.uemyro("", 62999)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 62999)).Length);
break;
case 1:
stream.Write(kbligr.yix(kbljmn.uemyro("", 58526)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 58526)).Length);
break;
case 2:
stream.Write(kbligr.yix(kbljmn.uemyro("", 63335)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 63335)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 57760)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57760)).Length);
break;
case 3:
stream.Write(kbligr.yix(kbljmn.uemyro("", 63335)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 63335)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 57493)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57493)).Length);
break;
case 4:
stream.Write(kbligr.yix(kbljmn.uemyro("", 63335)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 63335)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 59781)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59781)).Length);
break;
case 5:
stream.Write(kbligr.yix(kbljmn.uemyro("", 63335)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 63335)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 59079)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59079)).Length);
break;
case 6:
stream.Write(kbligr.yix(kbljmn.uemyro("", 57520)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57520)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 57760)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57760)).Length);
break;
case 7:
stream.Write(kbligr.yix(kbljmn.uemyro("", 57520)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57520)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 57493)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57493)).Length);
break;
case 8:
stream.Write(kbligr.yix(kbljmn.uemyro("", 57520)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57520)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 59781)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59781)).Length);
break;
case 9:
stream.Write(kbligr.yix(kbljmn.uemyro("", 57520)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57520)).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 59079)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59079)).Length);
break;
case 10:
stream.Write(kbligr.yix(kbljmn.uemyro("", 63062)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 63062)).Length);
break;
default:
stream.Write(kbligr.yix(kbljmn.uemyro("", 62999)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 62999)).Length);
break;
}
}
if (xfhquf) {
stream.Write(kbligr.yix(kbljmn.uemyro("", 61665)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 61665)).Length);
}
if (xfhque.ynv().cyaaif()) {
// Writes a single byte taken from ohbdnm(xfhqut), where xfhqut is 16.
stream.WriteByte((byte)kbljmm.ohbdnm(xfhqut));
}
stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 63602)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 63602)).Length);
// The flags entry and the conditional entries were added above, so they are written here with the
// caller's entries.
var enumerator = entries.Values.GetEnumerator();
try {
while (enumerator.MoveNext()) {
((kblilu) enumerator.Current).ywdgql(stream);
}
} finally {
// The enumerator is disposed only when it implements IDisposable.
System.IDisposable disposable = enumerator as System.IDisposable;
if (disposable != null) {
disposable.Dispose();
}
}
// When text is present, it is written as its own section after the entries: an opener, a label,
// jxqbit, the text bytes from kbligr.yix, then jxqbir.
if (!text.Equals(string.Empty)) {
stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
{
stream.Write(kbligr.yix(kbljmn.uemyro("", 61784)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 61784)).Length);
stream.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
stream.Write(kbligr.yix(text), kbljmm.ohbdnm(0), kbligr.yix(text).Length);
}
stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
}
// Closes the entry section. xfhque then writes its own content, followed by one more jxqbir.
stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
xfhque.vwfbvf(stream);
stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
}
	}
}
namespace IronPdf.Extensions {
	/// <summary>
	/// Holds four numbers fixed at construction, an adjustable extra value, two three-way modes and
	/// three flags, and writes them all as one fragment when kblils serializes.
	/// </summary>
	internal class kblilt : kblijj {
		public const int xfhqwa = 2;
		public const int xfhqwb = 1;
		public const int xfhqwc = 0;
		public const int xfhqwd = 1;
		public const int xfhqwe = 0;
		public const int xfhqwf = 2;
		private readonly int third;
				/// <summary>
				/// kblils.ywdgql also sets this when its entries hold a particular key, so callers
				/// are not the only source.
				/// </summary>
				private bool primaryFlag;
		private bool secondaryFlag;
		private readonly int first;
		private readonly int second;
		/// <summary>
		/// kblils reads this to decide whether to add an entry, and here it chooses between two
		/// closing fragments.
		/// </summary>
		private bool enabled;
		private readonly int number;
		private int extra;
				private int primaryMode;
				private int secondaryMode;
		public kblilt(int number, int first, int second, int third) {
			this.number = number;
this.first = first;
this.second = second;
this.third = third;
		}

		/// <summary>
		/// Overloads share names but not fields. fgvepg(bool) sets primaryFlag, fgvepg(int) sets
		/// primaryMode and fgvepg() reads enabled, so fgvepg(true) and fgvepg(1) change different
		/// state.
		/// </summary>
		protected internal void fgvepg(bool value) {
						primaryFlag = value;
		}

		protected internal void fgveph(bool value) {
						secondaryFlag = value;
		}

		public bool fgvepg() {
						return enabled;
		}

		/// <summary>
		/// fgvepi(bool) sets enabled, the value that fgvepg() returns, while fgvepi(int) sets
		/// extra.
		/// </summary>
		public void fgvepi(bool value) {
						enabled = value;
		}

		public void fgvepg(int value) {
						primaryMode = value;
		}

		public void fgveph(int value) {
						secondaryMode = value;
		}

		public void fgvepi(int value) {
						extra = value;
		}

		/// <summary>
		/// Values are written as label-and-number pairs in the order first, number, second, third,
		/// extra. This differs from the constructor's parameter order of number, first, second,
		/// third.
		/// </summary>
		public override void ywdgql(System.IO.Stream stream) {
						stream.Write(kbligr.yix(kbljmn.uemyro("", 59218)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59218)).Length);
stream.Write(ejehmt(first), kbljmm.ohbdnm(0), ejehmt(first).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 59419)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59419)).Length);
stream.Write(ejehmt(number), kbljmm.ohbdnm(0), ejehmt(number).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 58383)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 58383)).Length);
stream.Write(ejehmt(second), kbljmm.ohbdnm(0), ejehmt(second).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 63494)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 63494)).Length);
stream.Write(ejehmt(third), kbljmm.ohbdnm(0), ejehmt(third).Length);
stream.Write(kbligr.yix(kbljmn.uemyro("", 62028)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 62028)).Length);
stream.Write(ejehmt(extra), kbljmm.ohbdnm(0), ejehmt(extra).Length);
int kind = primaryMode;
// Only 0, 1 and 2 write anything, so any other primaryMode writes nothing here. primaryFlag is
// appended afterwards regardless of the mode.
switch (kind) {
case 0:
stream.Write(kbligr.yix(kbljmn.uemyro("", 62490)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 62490)).Length);
break;
case 1:
stream.Write(kbligr.yix(kbljmn.uemyro("", 59706)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59706)).Length);
break;
case 2:
stream.Write(kbligr.yix(kbljmn.uemyro("", 61612)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 61612)).Length);
break;
}
if (primaryFlag) {
stream.Write(kbligr.yix(kbljmn.uemyro("", 60404)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 60404)).Length);
}
kind = secondaryMode;
// secondaryMode follows the same rule: a value outside 0 to 2 writes nothing, and secondaryFlag is
// then checked on its own.
switch (kind) {
case 0:
stream.Write(kbligr.yix(kbljmn.uemyro("", 60572)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 60572)).Length);
break;
case 1:
stream.Write(kbligr.yix(kbljmn.uemyro("", 62536)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 62536)).Length);
break;
case 2:
stream.Write(kbligr.yix(kbljmn.uemyro("", 59229)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 59229)).Length);
break;
}
if (secondaryFlag) {
stream.Write(kbligr.yix(kbljmn.uemyro("", 57398)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 57398)).Length);
}
// Exactly one of the two fragments is written, so the output always ends with a marker for
// enabled, whether it is set or not.
if (enabled) {
stream.Write(kbligr.yix(kbljmn.uemyro("", 58837)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 58837)).Length);
} else {
stream.Write(kbligr.yix(kbljmn.uemyro("", 60217)), kbljmm.ohbdnm(0), kbligr.yix(kbljmn.uemyro("", 60217)).Length);
}
}
	}
}
