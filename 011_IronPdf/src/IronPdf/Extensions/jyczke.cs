/*
 * Builds a nested, numbered list and writes it to a stream as byte tokens, in two separate passes.
 * Each instance holds a set of per-level styles created by omsoan(), an items list of entries
 * (jyczkf) and sublists (jyczke), and a list id taken from the owning document's registry. The
 * source constructor turns a jyczgj into items: it configures the first level style from the
 * source's values and hands that style to each entry it produces. yvufcp writes the definition:
 * the level styles, the referenceId, then the first nested list's definition. yvufco writes the
 * items, putting a numbered level header before each entry and a list reference after each
 * sublist.
 */
namespace IronPdf.Extensions {
	using System;
	using System.IO;
	using System.Collections;
	internal class jyczke : jyczie, jyczic, jyczib, jyczge {
		public const int opiakx = 2;
		public const int opiaky = 0;
		public const int opiakz = 1;
		private static readonly byte[] tokenA;
		private static readonly byte[] tokenB;
		private static readonly byte[] tokenC;
		private static readonly byte[] tokenD;
		private static readonly byte[] tokenE;
		private static readonly byte[] tokenF;
		private static readonly byte[] tokenG;
		private static readonly byte[] tokenH;
		public static readonly byte[] opiali;
		public static readonly byte[] opialj;
		public static readonly byte[] opialk;
		public static readonly byte[] opiall;
		public static readonly byte[] opialm;
		public static readonly byte[] opialn;
		/// <summary>
		/// Children in output order, each either a jyczkf entry or a nested jyczke. Only the source
		/// constructor creates this list; other constructors leave it null, which the null checks
		/// in yhenbn, yhenbo, yvufco and yvufcp account for.
		/// </summary>
		private readonly ArrayList items;
		/// <summary>
		/// Stays -1 until avjj sets it; yvufcp writes it after the opiali token.
		/// </summary>
		private int referenceId = -1;
		private ArrayList levels = null;
		/// <summary>
		/// Stays -1 for the parameterless constructor until omsoan(jyczkw) binds a document and
		/// registers this list.
		/// </summary>
		private int listId = -1;
		private string listName;
		private jyczke parentList;
		/// <summary>
		/// Chooses how many level styles yvufcp writes; the setter at 269 accepts only three
		/// values.
		/// </summary>
		private int levelMode = jydelg.pobmof(2);
		public jyczke() : base(null) {
			omsoan();
		}

		public jyczke(jyczkw document) : base(document) {
			omsoan();
			listId = opiaew.avkb().avkj(this);
		}

		/// <summary>
		/// Copies each source element into items, converting it through the document's
		/// avke().xvmreo. Every produced target shares the style at levels[jydelg.pobmof(0)], so
		/// settings made here apply to all of them.
		/// </summary>
		public jyczke(jyczkw document, jyczgj source) : base(document) {
			omsoan();
			items = new ArrayList();
			jyczkg firstLevel = (jyczkg)levels[jydelg.pobmof(0)];
			listId = opiaew.avkb().avkj(this);

			// Four cases, depending on which of the two source values (krltwf, krltwd) exceed the
			// jydelg.ayef(12) threshold. Each value that passes contributes to the two settings,
			// scaled by jydelg.ayeg(91); a value that fails contributes jydelg.pobmof(0) instead.
			if (source.krltwf > jydelg.ayef(12) && source.krltwd > jydelg.ayef(12)) {
				firstLevel.nyyvga((int)(source.krltwf * jydelg.ayeg(91) * jydelg.ayeg(93)));
				firstLevel.nyyvgb((int)((source.krltwd + source.krltwf) * jydelg.ayeg(91)));
			} else if (source.krltwf > jydelg.ayef(12)) {
				firstLevel.nyyvga((int)(source.krltwf * jydelg.ayeg(91) * jydelg.ayeg(93)));
				firstLevel.nyyvgb((int)(source.krltwf * jydelg.ayeg(91)));
			} else if (source.krltwd > jydelg.ayef(12)) {
				firstLevel.nyyvga(jydelg.pobmof(0));
				firstLevel.nyyvgb((int)(source.krltwd * jydelg.ayeg(91)));
			} else {
				firstLevel.nyyvga(jydelg.pobmof(0));
				firstLevel.nyyvgb(jydelg.pobmof(0));
			}

			firstLevel.nyyvgi((int)(source.krltwe * jydelg.ayeg(91)));
			firstLevel.nyyvgj((int)((source.krltwf + source.krltwd) * jydelg.ayeg(91)));
			firstLevel.nyyvfz();
			firstLevel.nyyvga(jydelg.pobmof(0) != 0);

			// Picks the level's style code. A jyczgt source or a set krltwh/krltwf gets a fixed
			// code. Any other source gets code jydelg.pobmof(274) plus a text built from krltwe,
			// its abckgf and krltwd; the header writer at 145 tests for that code.
			if (source is jyczgt) {
				if (source.krltwg) {
					firstLevel.nyyvgh(jydelg.pobmof(26));
				} else {
					firstLevel.nyyvgh(jydelg.pobmof(13));
				}
			} else if (source.krltwh) {
				firstLevel.nyyvgh(jydelg.pobmof(1));
			} else if (source.krltwf) {
				if (source.krltwg) {
					firstLevel.nyyvgh(jydelg.pobmof(3));
				} else {
					firstLevel.nyyvgh(jydelg.pobmof(2));
				}
			} else {
				firstLevel.nyyvfz(string.Concat(source.krltwe, source.krltwe.abckgf, source.krltwd));
				firstLevel.nyyvgh(jydelg.pobmof(274));
			}

			// An element whose cast or conversion throws jyczfk is skipped by the catch below, and
			// the loop moves on to the rest.
			for (int index = jydelg.pobmof(0); index < source.krltwd.Count; index += jydelg.pobmof(1)) {
				try {
					jyczfv element = (jyczfv)source.krltwd[index];

					// Elements with ytjvgc equal to jydelg.pobmof(14) are wrapped in jyczgk first,
					// so that the next check adds their cudymk value to the level.
					if (element.ytjvgc == jydelg.pobmof(14)) {
						element = new jyczgk((jyczfi)(object)element);
					}

					if (element is jyczgk) {
						firstLevel.nyyvfz(((jyczgp)(jyczgk)element).cudymk);
					}

					jyczib[] targets = document.avke().xvmreo(element);

					for (int position = jydelg.pobmof(0); position < targets.Length; position += jydelg.pobmof(1)) {
						jyczib target = targets[position];

						// Nested lists learn this instance as their parent; entries get the shared
						// first level style.
						if (target is jyczke) {
							((jyczke)target).omsoan(this);
						} else if (target is jyczkf) {
							((jyczkf)target).artosv(firstLevel);
						}

						firstLevel.nyyvga(new jyczix(opiaew, new jyczfo(jydelg.pobmof(2), jydelg.ayef(120), jydelg.pobmof(0), new jyczfe(jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0)))));

						// When abckgf is non-empty and does not begin with the prefix from
						// jydelf.pobmof(279812), only its first character is added after sanlxc.
						// When only sanlxc is present, it is added alone. Otherwise a default
						// jyczfo is added.
						if (source.krltwe != null && source.krltwe.sanlxc != null && !source.krltwe.abckgf.StartsWith(jydelf.pobmof(279812)) && source.krltwe.abckgf.Length > jydelg.pobmof(0)) {
							firstLevel.nyyvfz(source.krltwe.sanlxc);
							firstLevel.nyyvfz(source.krltwe.abckgf.Substring(jydelg.pobmof(0), jydelg.pobmof(1)));
						} else if (source.krltwe != null && source.krltwe.sanlxc != null) {
							firstLevel.nyyvfz(source.krltwe.sanlxc);
						} else {
							firstLevel.nyyvfz(new jyczfo(jydelg.pobmof(3), jydelg.ayef(120), jydelg.pobmof(0), new jyczfe(jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0))));
						}

						items.Add(target);
					}
				} catch (jyczfk) {
				}
			}
		}

		/// <summary>
		/// Rebuilds levels from scratch, one style per value of the loop counter. Each style gets
		/// that counter as its depth through nyyvgd, so index and depth match.
		/// </summary>
		protected void omsoan() {
			levels = new ArrayList();
			for (int level = jydelg.pobmof(0); level <= jydelg.pobmof(4); level += jydelg.pobmof(1)) {
				jyczkg style = new jyczkg(opiaew);
				style.nyyvgh(jydelg.pobmof(1));
				style.nyyvga(jydelg.pobmof(0));
				style.nyyvgb(jydelg.pobmof(0));
				style.nyyvgd(level);
				style.nyyvga(jydelg.pobmof(1) != 0);
				style.nyyvfz();
				levels.Add(style);
			}
		}

		/// <summary>
		/// Writes a reference to this list: the opialk token followed by listId.
		/// </summary>
		protected void omsoan(Stream stream) {
			stream.Write(opialk, jydelg.pobmof(0), opialk.Length);
			byte[] idBytes = rfprav(listId);
			stream.Write(idBytes, jydelg.pobmof(0), idBytes.Length);
		}

		/// <summary>
		/// Writes one entry's header group. For code jydelg.pobmof(274), the level's own content
		/// goes through opiaew.udlilp. Otherwise the number is formatted by the switch on code
		/// minus jydelg.pobmof(1): case 0 writes it through rfprav, and cases 1 to 4 use the
		/// jyczve/jyczvf formatters. Codes outside that range write no number, but opiall still
		/// follows.
		/// </summary>
		protected void omsoan(Stream stream, int number, jyczkg level) {
			byte[] bytes;

			stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
			stream.Write(opialm, jydelg.pobmof(0), opialm.Length);
			stream.Write(jyczim.opiafq, jydelg.pobmof(0), jyczim.opiafq.Length);

			if (opiaey) {
				stream.Write(jyczim.opiaey, jydelg.pobmof(0), jyczim.opiaey.Length);
			}

			stream.Write(jycziy.opiakt, jydelg.pobmof(0), jycziy.opiakt.Length);

			if (level.nyyvgh() == jydelg.pobmof(274)) {
				bytes = rfprav(level.avjp().avhn());
				stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			}

			level.nyyvga(stream);
			stream.Write(jyczie.opiaeu, jydelg.pobmof(0), jyczie.opiaeu.Length);

			if (level.nyyvgh() == jydelg.pobmof(274)) {
				opiaew.udlilp(stream, level.avjo(), jydelg.pobmof(1) != 0, jydelg.pobmof(0) != 0);
			} else {
				switch (level.nyyvgh() - jydelg.pobmof(1)) {
					case 0:
						bytes = rfprav(number);
						stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
						break;
					case 1:
						bytes = jyczfl.avfd(jyczve.wkyfli(number));
						stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
						break;
					case 2:
						bytes = jyczfl.avfd(jyczve.wkyflg(number));
						stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
						break;
					case 3:
						bytes = jyczfl.avfd(jyczvf.yricsx(number));
						stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
						break;
					case 4:
						bytes = jyczfl.avfd(jyczvf.yricsv(number));
						stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
						break;
				}

				stream.Write(opiall, jydelg.pobmof(0), opiall.Length);
			}

			stream.Write(opialn, jydelg.pobmof(0), opialn.Length);
			stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
		}

		/// <summary>
		/// Runs artosv() on every entry and recurses into sublists, so the whole tree is prepared.
		/// items must not be null here.
		/// </summary>
		protected internal void omsoao() {
			for (int index = jydelg.pobmof(0); index < items.Count; index += jydelg.pobmof(1)) {
				if (items[index] is jyczke) {
					((jyczke)items[index]).omsoao();
				} else if (items[index] is jyczkf) {
					((jyczkf)items[index]).artosv();
				}
			}
		}

		public int avjf() {
			return referenceId;
		}

		/// <summary>
		/// Returns null only when levels was never built; an index outside levels throws, as
		/// ArrayList does.
		/// </summary>
		public jyczkg omsoan(int index) {
			if (levels != null) {
				return (jyczkg)levels[index];
			}
			return null;
		}

		public int avji() {
			return listId;
		}

		public int omsoap() {
			return levelMode;
		}

		public string avjg() {
			return listName;
		}

		public jyczke avjh() {
			return parentList;
		}

		/// <summary>
		/// Rebinds to another document and replaces listId with the id that document's registry
		/// returns.
		/// </summary>
		public void omsoan(jyczkw document) {
			opiaew = document;
			listId = opiaew.avkb().avkj(this);
		}

		public void avjj(int value) {
			referenceId = value;
		}

		public override void yhenbn(bool value) {
			base.yhenbn(value);

			for (int index = jydelg.pobmof(0); items != null && index < items.Count; index += jydelg.pobmof(1)) {
				((jyczib)items[index]).yhenbn(value);
			}
		}

		/// <summary>
		/// Unlike yhenbn, also passes the flag to every level style.
		/// </summary>
		public override void yhenbo(bool value) {
			base.yhenbo(value);

			for (int index = jydelg.pobmof(0); items != null && index < items.Count; index += jydelg.pobmof(1)) {
				((jyczib)items[index]).yhenbo(value);
			}

			for (int level = jydelg.pobmof(0); level < levels.Count; level += jydelg.pobmof(1)) {
				((jyczkg)levels[level]).yhenbo(value);
			}
		}

		public void omsoao(int value) {
			listId = value;
		}

		/// <summary>
		/// Any other mode throws ArgumentException and leaves levelMode unchanged.
		/// </summary>
		public void omsoap(int mode) {
			if (mode == 0 || mode == jydelg.pobmof(1) || mode == jydelg.pobmof(2)) {
				levelMode = mode;
				return;
			}

			throw new ArgumentException(jydelf.pobmof(279810));
		}

		public void omsoan(string name) {
			listName = name;
		}

		public void omsoan(jyczke parent) {
			parentList = parent;
		}

		/// <summary>
		/// The counter grows only for entries, so sublists placed between entries take no number.
		/// When opiaey is false, the output is wrapped in an opiaev/opiaes group followed by
		/// opiafq.
		/// </summary>
		public override void yvufco(Stream stream) {
			if (!opiaey) {
				stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
			}

			int number = jydelg.pobmof(0);

			if (items != null) {
				for (int index = jydelg.pobmof(0); index < items.Count; index += jydelg.pobmof(1)) {
					jyczie item = (jyczie)items[index];

					if (item is jyczkf) {
						number += jydelg.pobmof(1);
						jyczkf entry = (jyczkf)item;
						jyczkg level = entry.avjl();

						// A level whose nyyvge() is 0 makes the whole tree re-run artosv through
						// omsoao before this entry is written.
						if (level.nyyvge() == 0) {
							omsoao();
						}

						// Only an entry at index 0 writes the level's nyyvgb output and the list
						// reference; an entry at a later index writes neither.
						if (index == 0) {
							level.nyyvgb(stream);
							omsoan(stream);
						}

						omsoan(stream, number, level);
						entry.yvufco(stream);

						// The opiafn separator is left out only for the last item, and only when
						// opiaey is set and the level code is not above jydelg.pobmof(1).
						if (index < items.Count - jydelg.pobmof(1) || !opiaey || level.nyyvgh() > jydelg.pobmof(0)) {
							stream.Write(jyczil.opiafn, jydelg.pobmof(0), jyczil.opiafn.Length);
						}

						opiaew.udlilp(stream);

					} else if (item is jyczke) {
						((jyczke)item).yvufco(stream);
						omsoan(stream);
						opiaew.udlilp(stream);
					}
				}
			}

			if (!opiaey) {
				stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
				stream.Write(jyczim.opiafq, jydelg.pobmof(0), jyczim.opiafq.Length);
			}
		}

		/// <summary>
		/// Writes the list definition: the header tokens, then the document's avkf() value, then
		/// the level styles chosen by levelMode.
		/// </summary>
		public void yvufcp(Stream stream) {
			byte[] bytes;

			stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
			stream.Write(tokenA, jydelg.pobmof(0), tokenA.Length);
			stream.Write(tokenH, jydelg.pobmof(0), tokenH.Length);
			bytes = rfprav(opiaew.avkf());
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);

			int levelCount = -1;

			// Mode 1 writes tokenE with a single-level marker and emits only the first style.
			// Modes 0 and 2 emit every style, and mode 2 first writes tokenB. An unmatched value
			// leaves levelCount at -1, so the loop writes no styles.
			switch (levelMode) {
				case 0:
					levelCount = levels.Count;
					break;
				case 1:
					stream.Write(tokenE, jydelg.pobmof(0), tokenE.Length);
					bytes = rfprav(jydelg.pobmof(1));
					stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
					levelCount = jydelg.pobmof(1);
					break;
				case 2:
					stream.Write(tokenB, jydelg.pobmof(0), tokenB.Length);
					levelCount = levels.Count;
					break;
			}

			opiaew.udlilp(stream);

			for (int level = jydelg.pobmof(0); level < levelCount; level += jydelg.pobmof(1)) {
				((jyczkg)levels[level]).yvufcp(stream);
				opiaew.udlilp(stream);
			}

			stream.Write(opiali, jydelg.pobmof(0), opiali.Length);
			bytes = rfprav(referenceId);
			stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
			stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
			opiaew.udlilp(stream);

			if (items == null) {
				return;
			}

			// Only the first nested list's definition is written, and the walk stops there; it
			// also stops at the first entry whose artosv(stream) returns true.
			for (int index = jydelg.pobmof(0); index < items.Count; index += jydelg.pobmof(1)) {
				jyczie item = (jyczie)items[index];

				if (item is jyczke) {
					((jyczke)item).yvufcp(stream);
					return;
				}

				if (item is jyczkf && ((jyczkf)item).artosv(stream)) {
					return;
				}
			}
		}

		/// <summary>
		/// Loads every token's bytes once, converting each string from jydelf through jyczfl.avfd.
		/// </summary>
		static jyczke() {
			tokenA = jyczfl.avfd(jydelf.pobmof(279914));
			tokenB = jyczfl.avfd(jydelf.pobmof(279733));
			tokenC = jyczfl.avfd(jydelf.pobmof(279709));
			tokenD = jyczfl.avfd(jydelf.pobmof(279881));
			tokenE = jyczfl.avfd(jydelf.pobmof(279726));
			tokenF = jyczfl.avfd(jydelf.pobmof(279714));
			tokenG = jyczfl.avfd(jydelf.pobmof(279928));
			tokenH = jyczfl.avfd(jydelf.pobmof(279699));
			opiali = jyczfl.avfd(jydelf.pobmof(279689));
			opialj = jyczfl.avfd(jydelf.pobmof(279897));
			opialk = jyczfl.avfd(jydelf.pobmof(279681));
			opiall = jyczfl.avfd(jydelf.pobmof(279908));
			opialm = jyczfl.avfd(jydelf.pobmof(279906));
			opialn = jyczfl.avfd(jydelf.pobmof(279891));
		}
	}
}
