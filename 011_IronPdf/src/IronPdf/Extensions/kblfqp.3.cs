/*
 * Turns integers into byte buffers and passes them to dmepaj, and tracks a position and length for
 * each slot in the ldppxw arrays. dmepat writes a buffer into one slot: on the slot's first write,
 * or when ldppys is zero, it fixes the start position, then advances both counters. dmepau sends
 * the pending ldppyd bytes through dmepat. Keyed kblfqq entries are found first in the ldppzd
 * linked list and then in the ldppzc array.
 */
using System;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace IronPdf.Extensions {
	internal partial class kblfqp : IDisposable {
		/// <summary>
		/// Puts the low byte first and the byte shifted by ohbdnm(7) next, then hands ohbdnm(5)
		/// bytes from offset ohbdnm(0) to dmepaj.
		/// </summary>
		private bool dmepam(short value) {
			byte[] buffer = new byte[kbljmm.ohbdnm(5)];
			buffer[kbljmm.ohbdnm(0)] = (byte)value;
			buffer[kbljmm.ohbdnm(1)] = (byte)(value >> kbljmm.ohbdnm(7));
			return dmepaj(buffer, kbljmm.ohbdnm(0), kbljmm.ohbdnm(5));
		}

		/// <summary>
		/// When asLong is false, the cast to short drops the high bits of value, so large values
		/// are cut down before they are encoded.
		/// </summary>
		private bool dmepan(long value, bool asLong) {
			if (asLong) {
				return dmepaq(value);
			}
			return dmepam((short)value);
		}

		private bool dmepao(long value, bool asLong) {
			if (asLong) {
				return dmepaq(value);
			}
			return dmepap((int)value);
		}

		/// <summary>
		/// Takes successive bytes of value, lowest first, through growing shifts; dmepaq follows
		/// the same pattern for more bytes.
		/// </summary>
		private bool dmepap(int value) {
			byte[] buffer = new byte[kbljmm.ohbdnm(2)];
			buffer[kbljmm.ohbdnm(0)] = (byte)value;
			buffer[kbljmm.ohbdnm(1)] = (byte)(value >> kbljmm.ohbdnm(7));
			buffer[kbljmm.ohbdnm(5)] = (byte)(value >> kbljmm.ohbdnm(37));
			buffer[kbljmm.ohbdnm(6)] = (byte)(value >> kbljmm.ohbdnm(86));
			return dmepaj(buffer, kbljmm.ohbdnm(0), kbljmm.ohbdnm(2));
		}

		private bool dmepaq(long value) {
			byte[] buffer = new byte[kbljmm.ohbdnm(7)];
			buffer[kbljmm.ohbdnm(0)] = (byte)value;
			buffer[kbljmm.ohbdnm(1)] = (byte)(value >> kbljmm.ohbdnm(7));
			buffer[kbljmm.ohbdnm(5)] = (byte)(value >> kbljmm.ohbdnm(37));
			buffer[kbljmm.ohbdnm(6)] = (byte)(value >> kbljmm.ohbdnm(86));
			buffer[kbljmm.ohbdnm(2)] = (byte)(value >> kbljmm.ohbdnm(38));
			buffer[kbljmm.ohbdnm(28)] = (byte)(value >> kbljmm.ohbdnm(98));
			buffer[kbljmm.ohbdnm(34)] = (byte)(value >> kbljmm.ohbdnm(101));
			buffer[kbljmm.ohbdnm(35)] = (byte)(value >> kbljmm.ohbdnm(109));
			return dmepaj(buffer, kbljmm.ohbdnm(0), kbljmm.ohbdnm(7));
		}

		private bool dmepar(int index) {
			if (dmeovl(index)) {
				return ldppxw.lgvwek == kbljmm.ohbdnm(0);
			}
			return kbljmm.ohbdnm(0) != 0;
		}

		/// <summary>
		/// Both arrays are grown to the old count plus count before the new slots are cleared. The
		/// clear starts at the old lgvwfp, so lgvwfp must only be raised afterwards.
		/// </summary>
		private bool dmepas(int count) {
			ulong[] positions = dmeoyq(ldppxw.lgvwfq, ldppxw.lgvwfp, ldppxw.lgvwfp + count);
			ulong[] lengths = dmeoyq(ldppxw.lgvwfr, ldppxw.lgvwfp, ldppxw.lgvwfp + count);
			ldppxw.lgvwfq = positions;
			ldppxw.lgvwfr = lengths;
			System.Array.Clear(ldppxw.lgvwfq, ldppxw.lgvwfp, count);
			System.Array.Clear(ldppxw.lgvwfr, ldppxw.lgvwfp, count);
			ldppxw.lgvwfp += count;
			return kbljmm.ohbdnm(1) != 0;
		}

		private bool dmepat(int index, byte[] buffer, int offset, long count) {
			if (ldppxw.lgvwfq[index] == 0ul || ldppys == 0ul) {
				bool positionKept = false;
				// An earlier extent is reused only when it has a recorded position and a recorded
				// length of at least count; otherwise the position comes from dmeozc.
				if (ldppxw.lgvwfr[index] != 0ul && ldppxw.lgvwfq[index] != 0ul && ldppxw.lgvwfr[index] >= (ulong)count) {
					if (!dmeozp((long)ldppxw.lgvwfq[index])) {
						dmepeq(this, ldppyh, kbljmn.uemyro("", 58198), kbljmn.uemyro("", 63374), new object[] { ldppxx });
						return kbljmm.ohbdnm(0) != 0;
					}
					positionKept = true;
				}
				if (!positionKept) {
					ldppxw.lgvwfq[index] = (ulong)dmeozc(kbljmm.ohbdnm(0), (SeekOrigin)kbljmm.ohbdnm(5));
				}
				ldppys = ldppxw.lgvwfq[index];
				// The slot's length starts again from ohbdnm(0), because this write starts a new
				// run at ldppys.
				ldppxw.lgvwfr[index] = (ulong)kbljmm.ohbdnm(0);
			}
			if (!dmepaj(buffer, offset, (int)count)) {
				dmepeq(this, ldppyh, kbljmn.uemyro("", 58198), kbljmn.uemyro("", 58731), new object[] { ldppxx });
				return kbljmm.ohbdnm(0) != 0;
			}
			// Runs only after dmepaj succeeds, so a failed write leaves the position and length
			// unchanged.
			ldppys += (ulong)count;
			ldppxw.lgvwfr[index] += (ulong)count;
			return kbljmm.ohbdnm(1) != 0;
		}

		internal bool dmepau() {
			// dmepge changes the pending buffer in place unless dmeovb reports the lgvwev state or
			// ldppxu has every bit of the ohbdnm(18) mask set.
			if (ldppyg > kbljmm.ohbdnm(0)) {
				if (!dmeovb(ldppxw.lgvwev) && ((int)ldppxu & kbljmm.ohbdnm(18)) != kbljmm.ohbdnm(18)) {
					dmepge(ldppyd, ldppyg);
				}
				if (!dmepat(dmepcx() ? ldppxz : ldppxy, ldppyd, kbljmm.ohbdnm(0), ldppyg)) {
					return kbljmm.ohbdnm(0) != 0;
				}
				// The pending counts are cleared only after a successful write, so a failed flush
				// keeps the bytes for another try.
				ldppyg = kbljmm.ohbdnm(0);
				ldppyf = kbljmm.ohbdnm(0);
			}
			return kbljmm.ohbdnm(1) != 0;
		}

		public static string dmepav() {
			return string.Format(CultureInfo.InvariantCulture, kbljmn.uemyro("", 62508), tekdaj);
		}

		public static string tekdaj {
			get {
				string name = Assembly.GetExecutingAssembly().FullName;
				// Splits the assembly's full name at one character, takes the part at index
				// ohbdnm(1), then splits that part at another character and takes its part at the
				// same index.
				return name.Split(new char[1] {
					(char)kbljmm.ohbdnm(46)
				})[kbljmm.ohbdnm(1)].Split(new char[1] {
					(char)kbljmm.ohbdnm(111)
				})[kbljmm.ohbdnm(1)];
			}
		}

		/// <summary>
		/// dmepaw through dmepaz take fields from value with the same mask, after shifting right by
		/// growing amounts.
		/// </summary>
		public static int dmepaw(int value) {
			return value & kbljmm.ohbdnm(27);
		}

		public static int dmepax(int value) {
			return (value >> kbljmm.ohbdnm(7)) & kbljmm.ohbdnm(27);
		}

		public static int dmepay(int value) {
			return (value >> kbljmm.ohbdnm(37)) & kbljmm.ohbdnm(27);
		}

		public static int dmepaz(int value) {
			return (value >> kbljmm.ohbdnm(86)) & kbljmm.ohbdnm(27);
		}

		public kblfqq dmepba(kblfps key) {
			// Linked entries are checked first, so one added with dmepbb hides an ldppzc entry
			// with the same key.
			for (oqcxna node = ldppzd; node != null; node = node.tbegkw) {
				if (node.tbegkx.benjeq == key) {
					return node.tbegkx;
				}
			}
			// The scan stops at the first null, so ldppzc must end with a null entry.
			for (int i = kbljmm.ohbdnm(0); ldppzc[i] != null; i += kbljmm.ohbdnm(1)) {
				kblfqq entry = ldppzc[i];
				if (entry.benjeq == key) {
					return entry;
				}
			}
			return null;
		}

		/// <summary>
		/// Puts the new node at the head of the list, so the newest entry is the one found first.
		/// </summary>
		public void dmepbb(kblfqq entry) {
			if (entry == null) {
				throw new ArgumentNullException(kbljmn.uemyro("", 63600));
			}
			oqcxna node = new oqcxna();
			node.tbegkx = entry;
			node.tbegkw = ldppzd;
			ldppzd = node;
		}

		public void dmepbc(kblfqq entry) {
			if (ldppzd == null) {
				return;
			}
			if (ldppzd.tbegkx == entry) {
				ldppzd = ldppzd.tbegkw;
				return;
			}
			// Unlinks only the first node that matches; when no node matches, dmepeq is called
			// with entry.benjer.
			for (oqcxna node = ldppzd; node != null; node = node.tbegkw) {
				if (node.tbegkw != null && node.tbegkw.tbegkx == entry) {
					node.tbegkw = node.tbegkw.tbegkw;
					return;
				}
			}
			dmepeq(this, kbljmm.ohbdnm(0), kbljmn.uemyro("", 59875), kbljmn.uemyro("", 60450), new object[] { entry.benjer });
		}

		public bool dmepbd(kblfps key) {
			kblfqq entry = dmepba(key);
			if (entry == null) {
				return kbljmm.ohbdnm(0) != 0;
			}
			if (entry.ysglmh || entry.ysglmi) {
				return kbljmm.ohbdnm(1) != 0;
			}
			return kbljmm.ohbdnm(0) != 0;
		}
	}
}
