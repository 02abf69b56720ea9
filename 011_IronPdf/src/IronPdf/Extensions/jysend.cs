/*
 * Reads and rebuilds sequence-shaped structures with optional tagged elements, and keeps a static
 * two-way table between names and cuqzem ids. cuqzlw and cuqzlx each parse a cuqzcw in a
 * constructor and expose the parts through read-only properties. Their yyoheo rebuilds the
 * structure, appending optional parts as tagged cuqzez elements only when present. Their static
 * factories accept null, an existing instance or a cuqzcw, and throw for anything else. cuqzlz
 * fills both of its dictionaries once, in its static constructor, before any lookup runs.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
	internal sealed class cuqzlw : cuqzcn {
		private readonly cuqzli first;

		private readonly cuqzlj second;

		private readonly cuqzee items;

		private readonly cuqzee optionalItems;

		private readonly cuqzir optionalExtra;

		public cuqzlw(cuqzli firstValue, cuqzlj secondValue, cuqzee itemsValue, cuqzee optionalItemsValue, cuqzir optionalExtraValue) {
			first = firstValue;
			second = secondValue;
			optionalItems = optionalItemsValue;
			items = itemsValue;
			optionalExtra = optionalExtraValue;
		}

		public cuqzlw(cuqzcw seq) {
			first = cuqzli.ebflsd(seq[0]);
			second = cuqzlj.rrpswm(seq[1]);
			items = (cuqzee)seq[curcik.emplcv(3)];
			// When the sequence is no longer than curcik.emplcv(14), it holds at most one optional
			// element at curcik.emplcv(4), and that element's okjwoe decides which field it fills:
			// 0 gives optionalItems, any other value gives optionalExtra. A longer sequence is
			// read as carrying both optional elements at fixed positions.
			if (seq.skhsva <= curcik.emplcv(14)) {
				if (seq.skhsva > curcik.emplcv(4)) {
					cuqzdb tagged = (cuqzdb)seq[curcik.emplcv(4)];
					if (tagged.okjwoe == 0)
						optionalItems = cuqzee.sdqkyc(tagged, true);
					else
						optionalExtra = cuqzir.vrnrdx(tagged, true);
				}
			}
			else {
				optionalItems = cuqzee.sdqkyc((cuqzdb)seq[curcik.emplcv(4)], true);
				optionalExtra = cuqzir.vrnrdx((cuqzdb)seq[curcik.emplcv(14)], true);
			}
		}

		public static cuqzlw qjibwe(cuqzdb obj, bool explicitly) {
			return qjibwf(cuqzcw.gusead(obj, explicitly));
		}

		/// <summary>
		/// A null argument is returned as null, and an existing instance is returned as is, so
		/// repeated calls do not parse again.
		/// </summary>
		public static cuqzlw qjibwf(object obj) {
			if (obj == null || obj is cuqzlw)
				return (cuqzlw)obj;
			if (obj is cuqzcw)
				return new cuqzlw((cuqzcw)obj);
			throw new ArgumentException(curcin.empldf("", 59392) + cuqxmu.ljrllm(obj), curcin.empldf("", 62692));
		}

		public cuqzli xwqfav => first;

		public cuqzlj xwqfaw => second;

		public cuqzee xwqfax => items;

		public cuqzee xwqfay => optionalItems;

		public cuqzir xwqfaz => optionalExtra;

		/// <summary>
		/// Optional parts are appended after the fixed elements, optionalItems under tag 0 and
		/// optionalExtra under tag 1, matching the positions the parsing constructor reads them
		/// from.
		/// </summary>
		public override cuqzcs yyoheo() {
			cuqzcn[] elements = new cuqzcn[curcik.emplcv(4)];
			elements[0] = first;
			elements[1] = second;
			elements[curcik.emplcv(3)] = items;
			cuqzco vector = new cuqzco(elements);
			if (optionalItems != null)
				vector.yakfnz(new cuqzez(true, 0, optionalItems));
			if (optionalExtra != null)
				vector.yakfnz(new cuqzez(true, 1, optionalExtra));
			return new cuqzer(vector);
		}
	}
	internal sealed class cuqzlx : cuqzcn {
		private static readonly cuqzej DefaultVersion = new cuqzej(0);

		private readonly cuqzej version;

		private readonly cuqzhd name;

		private readonly cuqzcw entries;

		private readonly cuqzir extensions;

		/// <summary>
		/// Records that the version was present in the parsed input, so yyoheo writes it back even
		/// when it equals DefaultVersion.
		/// </summary>
		private bool versionSet;

		public static cuqzlx udsbjz(cuqzdb obj, bool explicitly) {
			return udsbka(cuqzcw.gusead(obj, explicitly));
		}

		public static cuqzlx udsbka(object obj) {
			if (obj == null || obj is cuqzlx)
				return (cuqzlx)obj;
			if (obj is cuqzcw)
				return new cuqzlx((cuqzcw)obj);
			throw new ArgumentException(curcin.empldf("", 59092) + cuqxmu.ljrllm(obj), curcin.empldf("", 63411));
		}

		public cuqzlx(cuqzhd nameValue, cuqzcw entriesValue, cuqzir extensionsValue) {
			version = DefaultVersion;
			name = nameValue;
			entries = entriesValue;
			extensions = extensionsValue;
		}

		/// <summary>
		/// Reads elements in order while index tracks the next unread position. A leading tagged
		/// element with okjwoe 0 is the version. The next tagged element, if any, is the name. Then
		/// comes the entries sequence. extensions is read only when exactly one element remains
		/// after the entries.
		/// </summary>
		private cuqzlx(cuqzcw seq) {
			int index = 0;
			cuqzcn firstElement = seq[0];
			if (firstElement is cuqzdb) {
				cuqzdb tagged = (cuqzdb)firstElement;
				if (tagged.okjwoe == 0) {
					versionSet = true;
					version = cuqzej.riwbgk(tagged, true);
					index++;
				}
				else {
					version = DefaultVersion;
				}
			}
			else {
				version = DefaultVersion;
			}
			if (seq[index] is cuqzdb)
				name = cuqzhd.odqxhd((cuqzdb)seq[index++], true);
			entries = (cuqzcw)seq[index++];
			if (seq.skhsva == index + 1)
				extensions = cuqzir.vrnrdx((cuqzdb)seq[index], true);
		}

		public cuqzej uloprm => version;

		public cuqzhd uloprn => name;

		public cuqzcw ulopro => entries;

		public cuqzir uloprp => extensions;

		public override cuqzcs yyoheo() {
			cuqzco vector = new cuqzco(new cuqzcn[0]);
			// The version is written out when it differs from the default or was read from input;
			// otherwise it is left out.
			if (!version.Equals(DefaultVersion) || versionSet)
				vector.yakfnz(new cuqzez(true, 0, version));
			if (name != null)
				vector.yakfnz(new cuqzez(true, 1, name));
			vector.yakfnz(entries);
			if (extensions != null)
				vector.yakfnz(new cuqzez(true, curcik.emplcv(3), extensions));
			return new cuqzer(vector);
		}
	}
	internal abstract class cuqzly {
		public static readonly cuqzem escydf;

		public static readonly cuqzem escydg;

		public static readonly cuqzem escydh;

		public static readonly cuqzem escydi;

		public static readonly cuqzem escydj;

		public static readonly cuqzem escydk;

		protected cuqzly() {
		}

		static cuqzly() {
			escydf = new cuqzem(curcin.empldf("", 59832));
			escydk = new cuqzem(curcin.empldf("", 62104));
			escydh = new cuqzem(curcin.empldf("", 62193));
			escydj = new cuqzem(curcin.empldf("", 62174));
			escydg = new cuqzem(curcin.empldf("", 60404));
			escydi = new cuqzem(curcin.empldf("", 59867));
		}
	}

	internal sealed class cuqzlz {
		private static readonly IDictionary objectIds;

		private static readonly IDictionary names;

		private cuqzlz() {
		}

		/// <summary>
		/// Both maps are filled together, so each name resolves to its id and each id back to its
		/// name. Keys of objectIds pass through cuqxmu.ljrllf, the same transform jysenb applies
		/// before a lookup.
		/// </summary>
		private static void Define(string curveName, cuqzem oid) {
			objectIds.Add(cuqxmu.ljrllf(curveName), oid);
			names.Add(oid, curveName);
		}

		static cuqzlz() {
			objectIds = cuqxmu.ljrllb();
			names = cuqxmu.ljrllb();
			Define(curcin.empldf("", 63286), cuqzkc.ainvsn);
			Define(curcin.empldf("", 59900), cuqzkc.ainvrp);
			Define(curcin.empldf("", 60778), cuqzkc.ainvsb);
			Define(curcin.empldf("", 60128), cuqzkc.ainvso);
			Define(curcin.empldf("", 60385), cuqzkc.ainvsa);
			Define(curcin.empldf("", 58559), cuqzkc.ainvsh);
			Define(curcin.empldf("", 60144), cuqzkc.ainvsg);
			Define(curcin.empldf("", 62890), cuqzkc.ainvsr);
			Define(curcin.empldf("", 60804), cuqzkc.ainvsq);
			Define(curcin.empldf("", 58761), cuqzkc.ainvsu);
			Define(curcin.empldf("", 63631), cuqzkc.ainvst);
			Define(curcin.empldf("", 60225), cuqzkc.ainvss);
			Define(curcin.empldf("", 60607), cuqzkc.ainvrz);
			Define(curcin.empldf("", 60199), cuqzkc.ainvsp);
			Define(curcin.empldf("", 63324), cuqzkc.ainvsv);
		}

		/// <summary>
		/// Returns null when the name has no registered id; otherwise the result comes from
		/// cuqzkb.bvyfud for that id.
		/// </summary>
		public static cuqzfy jysemz(string curveName) {
			cuqzem oid = jysenb(curveName);
			if (oid != null)
				return jysena(oid);
			return null;
		}

		public static cuqzfy jysena(cuqzem oid) {
			return cuqzkb.bvyfud(oid);
		}

		public static cuqzem jysenb(string curveName) {
			return (cuqzem)objectIds[cuqxmu.ljrllf(curveName)];
		}

		public static string jysenc(cuqzem oid) {
			return (string)names[oid];
		}

		/// <summary>
		/// Enumerates the registered names, taken from the values of the id-to-name map.
		/// </summary>
		public static IEnumerable uwjsyl => new cuqxos(names.Values);
	}
}
