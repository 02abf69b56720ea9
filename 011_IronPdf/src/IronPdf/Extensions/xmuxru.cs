/*
 * Builds a list from a source list description and writes it to a stream in two passes. The third
 * constructor sets up the first level style from the source's numeric properties and flags. It
 * then expands each source element through the document into parts, collects them in items, and
 * links nested lists back through parent. yladgd writes the entries with item headers and owner
 * references, recursing into nested lists. veytkz writes the list's own descriptor with its
 * levels, then descends into at most one nested list, calling jnqdvj.ykidob after each written
 * piece.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class xmuxru : xmuxpu, xmuxps, xmuxpr, xmuxnu
	{
		/// <summary>
		/// These three values equal the listKind cases 2, 0 and 1 that veytkz switches on.
		/// </summary>
		public const int jnqebk = 2;

		public const int jnqebl = 0;

		public const int jnqebm = 1;

		private static readonly byte[] TypeKey = xmuxnb.aygais(xmuzql.dmgoay("桌", 59580));

		private static readonly byte[] AllLevelsKey = xmuxnb.aygais(xmuzql.dmgoay("㚔", 63410));

		private static readonly byte[] SingleLevelKey = xmuxnb.aygais(xmuzql.dmgoay("㘊", 57452));

		private static readonly byte[] ParentKey = xmuxnb.aygais(xmuzql.dmgoay("졑", 63691));

		public static readonly byte[] jnqebv = xmuxnb.aygais(xmuzql.dmgoay("烍炚俚傚会", 60832));

		public static readonly byte[] jnqebw = xmuxnb.aygais(xmuzql.dmgoay("⌎⌏⌐⌎⌏⌅栂", 60338));

		public static readonly byte[] jnqebx = xmuxnb.aygais(xmuzql.dmgoay("炚仚倚会", 57897));

		public static readonly byte[] jnqeby = xmuxnb.aygais(xmuzql.dmgoay("烎炚俚仚会", 58809));

		public static readonly byte[] jnqebz = xmuxnb.aygais(xmuzql.dmgoay("烎炚俚傚会", 60994));

		public static readonly byte[] jnqeca = xmuxnb.aygais(xmuzql.dmgoay("⌎⌏⌎⌏栂", 59248));

		/// <summary>
		/// Stays null in the first two constructors, so every loop over it checks for null first.
		/// </summary>
		private readonly ArrayList items;

		/// <summary>
		/// Filled by CreateLevels in every constructor, so stojug, ujgluq and veytkz index it
		/// without a null check.
		/// </summary>
		private ArrayList levels;

		/// <summary>
		/// Stays -1 until stojum sets it; veytkz writes it right after jnqebv.
		/// </summary>
		private int referencedObject = -1;

		/// <summary>
		/// Stays -1 until the document registers this list through lynhiv; WriteOwnerReference
		/// writes it.
		/// </summary>
		private int objectNumber = -1;

		private string label;

		private xmuxru parent;

		/// <summary>
		/// Selects the branch in veytkz; any value other than 0, 1 or 2 there leaves levelCount at
		/// -1, so no level is written.
		/// </summary>
		private int listKind = xmuzqi.dmgoao(3);

		public xmuxru()
			: base(null)
		{
			// With no document to register with, objectNumber stays -1 and items stays null.
			CreateLevels();
		}

		public xmuxru(xmuxsm document)
			: base(document)
		{
			CreateLevels();
			objectNumber = jnqdvj.ykidnv().lynhiv(this);
		}

		public xmuxru(xmuxsm document, xmuxnz list)
			: base(document)
		{
			referencedObject = -1;
			objectNumber = -1;
			listKind = xmuzqi.dmgoao(3);
			CreateLevels();
			items = new ArrayList();
			// Only the first level style is configured from the source list; the other levels keep
			// the CreateLevels defaults.
			xmuxrw style = (xmuxrw)levels[xmuzqi.dmgoao(0)];
			objectNumber = jnqdvj.ykidnv().lynhiv(this);
			// Each branch drops a property that is not above dmgoaq(1). For example, with only
			// grxphz above it, oqjhqa gets dmgoao(0) and oqjhqd gets grxphz scaled by dmgoar(94).
			if (list.grxpik > xmuzqi.dmgoaq(1) && list.grxphz > xmuzqi.dmgoaq(1))
			{
				style.oqjhqa((int)(list.grxpik * xmuzqi.dmgoar(94) * xmuzqi.dmgoar(96)));
				style.oqjhqd((int)((list.grxphz + list.grxpik) * xmuzqi.dmgoar(94)));
			}
			else if (list.grxpik > xmuzqi.dmgoaq(1))
			{
				style.oqjhqa((int)(list.grxpik * xmuzqi.dmgoar(94) * xmuzqi.dmgoar(96)));
				style.oqjhqd((int)(list.grxpik * xmuzqi.dmgoar(94)));
			}
			else if (list.grxphz > xmuzqi.dmgoaq(1))
			{
				style.oqjhqa(xmuzqi.dmgoao(0));
				style.oqjhqd((int)(list.grxphz * xmuzqi.dmgoar(94)));
			}
			else
			{
				style.oqjhqa(xmuzqi.dmgoao(0));
				style.oqjhqd(xmuzqi.dmgoao(0));
			}
			style.oqjhqn((int)(list.grxpia * xmuzqi.dmgoar(94)));
			style.oqjhqo((int)((list.grxpik + list.grxphz) * xmuzqi.dmgoar(94)));
			style.oqjhpd();
			style.oqjhqp(xmuzqi.dmgoao(0) != 0);
			// Picks the kind passed to oqjhql. An xmuxoj list tests grxpie, then grxpif is tested,
			// then grxpic with grxpie. When no flag holds, the marker text is built from grxpih,
			// the grxpij text and grxpig, and the kind becomes dmgoao(247), which WriteItemHeader
			// checks for.
			if (list is xmuxoj)
			{
				if (list.grxpie)
				{
					style.oqjhql(xmuzqi.dmgoao(27));
				}
				else
				{
					style.oqjhql(xmuzqi.dmgoao(14));
				}
			}
			else if (list.grxpif)
			{
				style.oqjhql(xmuzqi.dmgoao(1));
			}
			else if (list.grxpic)
			{
				if (list.grxpie)
				{
					style.oqjhql(xmuzqi.dmgoao(4));
				}
				else
				{
					style.oqjhql(xmuzqi.dmgoao(3));
				}
			}
			else
			{
				style.oqjhpx(string.Concat(list.grxpih, list.grxpij != null ? list.grxpij.ffijbz : null, list.grxpig));
				style.oqjhql(xmuzqi.dmgoao(247));
			}
			for (int i = xmuzqi.dmgoao(0); i < list.grxpib.Count; i += xmuzqi.dmgoao(1))
			{
				// An xmuxna thrown for one element is swallowed. That element's remaining parts
				// are dropped, parts already added stay, and the loop goes on to the next element.
				try
				{
					xmuxnl element = (xmuxnl)list.grxpib[i];
					// An element whose xmokdp equals dmgoao(15) is wrapped in xmuxoa, so the
					// following check passes its xcjwvz to the style.
					if (element.xmokdp == xmuzqi.dmgoao(15))
					{
						element = new xmuxoa((xmuxmy)element);
					}
					if (element is xmuxoa)
					{
						style.oqjhpw(((xmuxoa)element).xcjwvz);
					}
					// The document expands the element into parts; a nested xmuxru gets this list
					// as its parent, and each xmuxrv gets the one shared style.
					xmuxpr[] parts = document.ykidny().hbkycq(element);
					for (int j = xmuzqi.dmgoao(0); j < parts.Length; j += xmuzqi.dmgoao(1))
					{
						xmuxpr part = parts[j];
						if (part is xmuxru)
						{
							((xmuxru)part).stojuq(this);
						}
						else if (part is xmuxrv)
						{
							((xmuxrv)part).yladgb(style);
						}
						// These setters run once per part on the shared style, so the values set
						// for the last part are the ones that remain.
						style.oqjhqc(new xmuxqn(jnqdvj, new xmuxne(xmuzqi.dmgoao(3), xmuzqi.dmgoaq(121), xmuzqi.dmgoao(0), new xmuxmu(xmuzqi.dmgoao(0), xmuzqi.dmgoao(0), xmuzqi.dmgoao(0)))));
						// If grxpij has iwudhp and non-empty text without that prefix, its first
						// character becomes the marker text. With iwudhp alone, only iwudhp is
						// used. Otherwise a new xmuxne is built.
						if (list.grxpij != null && list.grxpij.iwudhp != null && !list.grxpij.ffijbz.StartsWith(xmuzql.dmgoay("炚倚仚会", 57675)) && list.grxpij.ffijbz.Length > xmuzqi.dmgoao(0))
						{
							style.oqjhpz(list.grxpij.iwudhp);
							style.oqjhpx(list.grxpij.ffijbz.Substring(xmuzqi.dmgoao(0), xmuzqi.dmgoao(1)));
						}
						else if (list.grxpij != null && list.grxpij.iwudhp != null)
						{
							style.oqjhpz(list.grxpij.iwudhp);
						}
						else
						{
							style.oqjhpz(new xmuxne(xmuzqi.dmgoao(4), xmuzqi.dmgoaq(121), xmuzqi.dmgoao(0), new xmuxmu(xmuzqi.dmgoao(0), xmuzqi.dmgoao(0), xmuzqi.dmgoao(0))));
						}
						items.Add(part);
					}
				}
				catch (xmuxna)
				{
				}
			}
		}

		/// <summary>
		/// Adds one style per level from dmgoao(0) through dmgoao(5) inclusive; all share the same
		/// defaults except the level passed to oqjhqg.
		/// </summary>
		protected void CreateLevels()
		{
			levels = new ArrayList();
			int level = xmuzqi.dmgoao(0);
			while (level <= xmuzqi.dmgoao(5))
			{
				xmuxrw style = new xmuxrw(jnqdvj);
				style.oqjhql(xmuzqi.dmgoao(1));
				style.oqjhqa(xmuzqi.dmgoao(0));
				style.oqjhqd(xmuzqi.dmgoao(0));
				style.oqjhqg(level);
				style.oqjhqp(xmuzqi.dmgoao(1) != 0);
				style.oqjhpd();
				levels.Add(style);
				level += xmuzqi.dmgoao(1);
			}
		}

		/// <summary>
		/// Used by yladgd after the first entry and after each nested list.
		/// </summary>
		protected void WriteOwnerReference(Stream stream)
		{
			stream.Write(jnqebx, xmuzqi.dmgoao(0), jnqebx.Length);
			byte[] reference = cqkgbn(objectNumber);
			stream.Write(reference, xmuzqi.dmgoao(0), reference.Length);
		}

		protected void WriteItemHeader(Stream stream, int itemNumber, xmuxrw style)
		{
			stream.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
			stream.Write(jnqebz, xmuzqi.dmgoao(0), jnqebz.Length);
			stream.Write(xmuxqc.jnqdwd, xmuzqi.dmgoao(0), xmuxqc.jnqdwd.Length);
			if (jnqdvl)
			{
				stream.Write(xmuxqc.jnqdvl, xmuzqi.dmgoao(0), xmuxqc.jnqdvl.Length);
			}
			stream.Write(xmuxqo.jnqebg, xmuzqi.dmgoao(0), xmuxqo.jnqebg.Length);
			byte[] reference;
			// Text-marker styles take their reference from oqjhph, all others from oqjhpi.
			if (style.oqjhpq() == xmuzqi.dmgoao(247))
			{
				reference = cqkgbn(style.oqjhph().tnmeqf());
			}
			else
			{
				reference = cqkgbn(style.oqjhpi().tnmeqf());
			}
			stream.Write(reference, xmuzqi.dmgoao(0), reference.Length);
			style.oqjhqq(stream);
			stream.Write(xmuxpu.jnqdvh, xmuzqi.dmgoao(0), xmuxpu.jnqdvh.Length);
			if (style.oqjhpq() == xmuzqi.dmgoao(247))
			{
				jnqdvj.ykidnt(stream, style.oqjhpf(), xmuzqi.dmgoao(1) != 0, xmuzqi.dmgoao(0) != 0);
			}
			else
			{
				byte[] marker = null;
				// Subtracting dmgoao(1) maps the kind onto five formatters of itemNumber. Any
				// other kind writes no marker, but jnqeby is still written.
				switch (style.oqjhpq() - xmuzqi.dmgoao(1))
				{
				case 0:
					marker = cqkgbn(itemNumber);
					break;
				case 1:
					marker = xmuxnb.aygais(xmuycu.reswvz(itemNumber));
					break;
				case 2:
					marker = xmuxnb.aygais(xmuycu.reswvw(itemNumber));
					break;
				case 3:
					marker = xmuxnb.aygais(xmuycv.jgbtsj(itemNumber));
					break;
				case 4:
					marker = xmuxnb.aygais(xmuycv.jgbtsg(itemNumber));
					break;
				}
				if (marker != null)
				{
					stream.Write(marker, xmuzqi.dmgoao(0), marker.Length);
				}
				stream.Write(jnqeby, xmuzqi.dmgoao(0), jnqeby.Length);
			}
			stream.Write(jnqeca, xmuzqi.dmgoao(0), jnqeca.Length);
			stream.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);
		}

		/// <summary>
		/// Walks the tree depth first, calling yladfv on each entry and recursing into nested
		/// lists.
		/// </summary>
		protected internal void stojue()
		{
			int index = xmuzqi.dmgoao(0);
			while (index < items.Count)
			{
				xmuxru nested = items[index] as xmuxru;
				if (nested != null)
				{
					nested.stojue();
				}
				else
				{
					xmuxrv item = items[index] as xmuxrv;
					if (item != null)
					{
						item.yladfv();
					}
				}
				index += xmuzqi.dmgoao(1);
			}
		}

		public int stojuf()
		{
			return referencedObject;
		}

		public xmuxrw stojug(int index)
		{
			// There is no range check, so an index outside levels throws from ArrayList.
			return (xmuxrw)((levels == null) ? null : levels[index]);
		}

		public int stojuh()
		{
			return objectNumber;
		}

		public int stojui()
		{
			return listKind;
		}

		public string stojuj()
		{
			return label;
		}

		public xmuxru stojuk()
		{
			return parent;
		}

		public void stojul(xmuxsm document)
		{
			jnqdvj = document;
			// Registers again with the new document, replacing any number set earlier.
			objectNumber = jnqdvj.ykidnv().lynhiv(this);
		}

		public void stojum(int value)
		{
			referencedObject = value;
		}

		public override void ujglup(bool flag)
		{
			base.ujglup(flag);
			for (int i = xmuzqi.dmgoao(0); items != null && i < items.Count; i += xmuzqi.dmgoao(1))
			{
				((xmuxpr)items[i]).ujglup(flag);
			}
		}

		public override void ujgluq(bool flag)
		{
			base.ujgluq(flag);
			for (int i = xmuzqi.dmgoao(0); items != null && i < items.Count; i += xmuzqi.dmgoao(1))
			{
				((xmuxpr)items[i]).ujgluq(flag);
			}
			// Levels receive ujgluq too, while ujglup reaches only the items.
			for (int j = xmuzqi.dmgoao(0); j < levels.Count; j += xmuzqi.dmgoao(1))
			{
				((xmuxrw)levels[j]).ujgluq(flag);
			}
		}

		public void stojun(int value)
		{
			objectNumber = value;
		}

		public void stojuo(int kind)
		{
			// Only 0, dmgoao(1) and dmgoao(3) are accepted; any other value throws before listKind
			// changes.
			if (kind != 0 && kind != xmuzqi.dmgoao(1) && kind != xmuzqi.dmgoao(3))
			{
				throw new ArgumentException(xmuzql.dmgoay("橌ㄠ", 59505));
			}
			listKind = kind;
		}

		public void stojup(string value)
		{
			label = value;
		}

		public void stojuq(xmuxru value)
		{
			parent = value;
		}

		public override void yladgd(Stream stream)
		{
			if (!jnqdvl)
			{
				stream.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
			}
			// Only xmuxrv children are counted: with children [xmuxrv, xmuxru, xmuxrv], the
			// entries get 1 and 2.
			int itemNumber = xmuzqi.dmgoao(0);
			if (items != null)
			{
				for (int i = xmuzqi.dmgoao(0); i < items.Count; i += xmuzqi.dmgoao(1))
				{
					xmuxpu child = (xmuxpu)items[i];
					if (child is xmuxrv)
					{
						itemNumber += xmuzqi.dmgoao(1);
						xmuxrv item = (xmuxrv)child;
						xmuxrw style = item.yladfx();
						// A style whose oqjhpm is 0 makes stojue walk the whole tree before this
						// entry is written.
						if (style.oqjhpm() == 0)
						{
							stojue();
						}
						// oqjhqr and the owner reference are written here only when the first
						// child is an xmuxrv.
						if (i == 0)
						{
							style.oqjhqr(stream);
							WriteOwnerReference(stream);
						}
						WriteItemHeader(stream, itemNumber, style);
						item.yladgd(stream);
						// The jnqdwa separator is left out only for the last child when jnqdvl is
						// set and the kind is at most dmgoao(0).
						if (i < items.Count - xmuzqi.dmgoao(1) || !jnqdvl || style.oqjhpq() > xmuzqi.dmgoao(0))
						{
							stream.Write(xmuxqb.jnqdwa, xmuzqi.dmgoao(0), xmuxqb.jnqdwa.Length);
						}
						jnqdvj.ykidob(stream);
					}
					else if (child is xmuxru)
					{
						((xmuxru)child).yladgd(stream);
						// After a nested list, this list's own owner reference is written again.
						WriteOwnerReference(stream);
						jnqdvj.ykidob(stream);
					}
				}
			}
			// Closes the opening written at the start, which also depends on jnqdvl being unset.
			if (!jnqdvl)
			{
				stream.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);
				stream.Write(xmuxqc.jnqdwd, xmuzqi.dmgoao(0), xmuxqc.jnqdwd.Length);
			}
		}

		public void veytkz(Stream stream)
		{
			stream.Write(xmuxpu.jnqdvi, xmuzqi.dmgoao(0), xmuxpu.jnqdvi.Length);
			stream.Write(TypeKey, xmuzqi.dmgoao(0), TypeKey.Length);
			stream.Write(ParentKey, xmuzqi.dmgoao(0), ParentKey.Length);
			// The parent reference comes from jnqdvj.ykidnz.
			byte[] parentReference = cqkgbn(jnqdvj.ykidnz());
			stream.Write(parentReference, xmuzqi.dmgoao(0), parentReference.Length);
			int levelCount = -1;
			switch (listKind)
			{
			case 0:
				levelCount = levels.Count;
				break;
			case 1:
				stream.Write(SingleLevelKey, xmuzqi.dmgoao(0), SingleLevelKey.Length);
				byte[] single = cqkgbn(xmuzqi.dmgoao(1));
				stream.Write(single, xmuzqi.dmgoao(0), single.Length);
				levelCount = xmuzqi.dmgoao(1);
				break;
			case 2:
				stream.Write(AllLevelsKey, xmuzqi.dmgoao(0), AllLevelsKey.Length);
				levelCount = levels.Count;
				break;
			}
			jnqdvj.ykidob(stream);
			for (int i = xmuzqi.dmgoao(0); i < levelCount; i += xmuzqi.dmgoao(1))
			{
				((xmuxrw)levels[i]).veytkz(stream);
				jnqdvj.ykidob(stream);
			}
			stream.Write(jnqebv, xmuzqi.dmgoao(0), jnqebv.Length);
			byte[] reference = cqkgbn(referencedObject);
			stream.Write(reference, xmuzqi.dmgoao(0), reference.Length);
			stream.Write(xmuxpu.jnqdvf, xmuzqi.dmgoao(0), xmuxpu.jnqdvf.Length);
			jnqdvj.ykidob(stream);
			if (items == null)
			{
				return;
			}
			// Stops after writing the first nested xmuxru, or at the first xmuxrv whose yladgc
			// returns true.
			for (int j = xmuzqi.dmgoao(0); j < items.Count; j += xmuzqi.dmgoao(1))
			{
				xmuxpu child = (xmuxpu)items[j];
				if (child is xmuxru)
				{
					((xmuxru)child).veytkz(stream);
					return;
				}
				if (child is xmuxrv && ((xmuxrv)child).yladgc(stream))
				{
					return;
				}
			}
		}
	}
}
