/*
 * Models a nested list that holds child entries and a set of level objects, and writes the list to
 * a stream as byte sequences. Constructors build the levels through InitializeLevels and, when
 * given an owner, get listId by registering with the owner's registry through boymaw. The esytgo
 * constructor sets one level's measurements and style code from the source, converts each source
 * element through the owner and keeps the resulting entries in items. ykajhq walks items in order,
 * writing each esytkk entry with its level prefix and numbered text and recursing into nested
 * lists. The xxnfmc and xxnfmd overrides push flags down to the children.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytkj : esytij, esytih, esytig, esytgj
	{
		public const int ovfomt = 2;

		public const int ovfomu = 0;

		public const int ovfomv = 1;

		private static readonly byte[] reservedBytes1;

		private static readonly byte[] reservedBytes2;

		private static readonly byte[] reservedBytes3;

		private static readonly byte[] reservedBytes4;

		private static readonly byte[] reservedBytes5;

		private static readonly byte[] reservedBytes6;

		private static readonly byte[] reservedBytes7;

		private static readonly byte[] reservedBytes8;

		public static readonly byte[] ovfone;

		public static readonly byte[] ovfonf;

		public static readonly byte[] ovfong;

		public static readonly byte[] ovfonh;

		public static readonly byte[] ovfoni;

		public static readonly byte[] ovfonj;

		/// <summary>
		/// Holds esytkk entries and nested esytkj lists in order; ykajhq, agrpka and both flag
		/// setters rely on that order.
		/// </summary>
		private readonly ArrayList items = new ArrayList();

		private ArrayList levels;

		private string name;

		private esytkj parentList;

		private int ordinal = -1;

		private int listId = -1;

		private int kind = esyylg.vnctql(4);

		/// <summary>
		/// With no owner, no id is requested, so listId stays -1 until agrpkh or agrpkj sets it.
		/// </summary>
		public esytkj()
			: base(null)
		{
			InitializeLevels();
		}

		public esytkj(esytlb owner)
			: base(owner)
		{
			InitializeLevels();
			listId = ovfogs.iqoqru().boymaw(this);
		}

		public esytkj(esytlb owner, esytgo source)
			: base(owner)
		{
			ordinal = -1;
			listId = -1;
			kind = esyylg.vnctql(4);
			InitializeLevels();
			// Only the level at index vnctql(0) gets settings from the source; the other levels
			// keep the defaults from InitializeLevels.
			esytkl level = (esytkl)levels[esyylg.vnctql(0)];
			listId = ovfogs.iqoqru().boymaw(this);
			// Four branches depending on which of xogedz and xogedo pass the threshold: both, only
			// xogedz, only xogedo, or neither. When both pass, gxovso gets their scaled sum, and
			// gxovsl always uses only xogedz.
			if (source.xogedz > esyylg.vnctqn(1) && source.xogedo > esyylg.vnctqn(1))
			{
				level.gxovsl((int)(source.xogedz * esyylg.vnctqo(93) * esyylg.vnctqo(95)));
				level.gxovso((int)((source.xogedo + source.xogedz) * esyylg.vnctqo(93)));
			}
			else if (source.xogedz > esyylg.vnctqn(1))
			{
				level.gxovsl((int)(source.xogedz * esyylg.vnctqo(93) * esyylg.vnctqo(95)));
				level.gxovso((int)(source.xogedz * esyylg.vnctqo(93)));
			}
			else if (source.xogedo > esyylg.vnctqn(1))
			{
				level.gxovsl(esyylg.vnctql(0));
				level.gxovso((int)(source.xogedo * esyylg.vnctqo(93)));
			}
			else
			{
				level.gxovsl(esyylg.vnctql(0));
				level.gxovso(esyylg.vnctql(0));
			}
			level.gxovsy((int)(source.xogedp * esyylg.vnctqo(93)));
			level.gxovsz((int)((source.xogedz + source.xogedo) * esyylg.vnctqo(93)));
			level.gxovro();
			level.gxovta(esyylg.vnctql(0) != 0);
			// The style code comes from the source's type and flags: esytgy splits on xogedt, then
			// xogedu, then xogedr splits on xogedt. Any other source gets code 1183 and a text
			// built from three source values.
			if (source is esytgy)
			{
				if (source.xogedt)
				{
					level.gxovsw(esyylg.vnctql(3));
				}
				else
				{
					level.gxovsw(esyylg.vnctql(1));
				}
			}
			else if (source.xogedu)
			{
				level.gxovsw(esyylg.vnctql(2));
			}
			else if (source.xogedr)
			{
				if (source.xogedt)
				{
					level.gxovsw(esyylg.vnctql(5));
				}
				else
				{
					level.gxovsw(esyylg.vnctql(4));
				}
			}
			else
			{
				level.gxovsi(string.Concat(source.xogedw, source.xogedy.mvrhdj, source.xogedv));
				// WriteLevelText checks for code 1183 to write the owner's text output in place of
				// a generated number.
				level.gxovsw(esyylg.vnctql(1183));
			}
			for (int i = esyylg.vnctql(0); i < source.xogedq.Count; i += esyylg.vnctql(2))
			{
				try
				{
					esytga element = (esytga)source.xogedq[i];
					// An element with this yulweq value is wrapped in esytgp, so it goes down the
					// esytgp path below and its dpqvnp reaches gxovsh.
					if (element.yulweq == esyylg.vnctql(16))
					{
						element = new esytgp((esytfn)(object)element);
					}
					if (element is esytgp)
					{
						level.gxovsh(((esytgp)(object)element).dpqvnp);
					}
					esytig[] converted = owner.iqoqrx().cxvwup(element);
					// One source element can yield several entries. A nested list gets this list
					// as its parent, and an item is bound to the shared level.
					for (int j = esyylg.vnctql(0); j < converted.Length; j += esyylg.vnctql(2))
					{
						esytig entry = converted[j];
						if (entry is esytkj)
						{
							((esytkj)(object)entry).agrpkm(this);
						}
						else if (entry is esytkk)
						{
							((esytkk)(object)entry).csypqy(level);
						}
						level.gxovsn(new esytjc(ovfogs, new esytft(esyylg.vnctql(4), esyylg.vnctqn(121), esyylg.vnctql(0), new esytfj(esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0)))));
						// The level setup below runs again for each converted entry, so the last
						// entry's settings win. When mvrhdj is non-empty and lacks the given
						// prefix, gxovsi also gets its leading characters.
						if (source.xogedy != null && source.xogedy.xsxlhu != null && !source.xogedy.mvrhdj.StartsWith(esyylf.vnctqi(502830)) && source.xogedy.mvrhdj.Length > esyylg.vnctql(0))
						{
							level.gxovsk(source.xogedy.xsxlhu);
							level.gxovsi(source.xogedy.mvrhdj.Substring(esyylg.vnctql(0), esyylg.vnctql(2)));
						}
						else if (source.xogedy != null && source.xogedy.xsxlhu != null)
						{
							level.gxovsk(source.xogedy.xsxlhu);
						}
						else
						{
							level.gxovsk(new esytft(esyylg.vnctql(5), esyylg.vnctqn(121), esyylg.vnctql(0), new esytfj(esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0))));
						}
						items.Add((object)entry);
					}
				}
				catch (esytfp)
				{
				}
			}
		}

		protected void InitializeLevels()
		{
			levels = new ArrayList();
			int levelIndex = esyylg.vnctql(0);
			// Creates levels with index values from vnctql(0) through vnctql(7), each with the
			// same default style and measurements.
			while (levelIndex <= esyylg.vnctql(7))
			{
				esytkl level = new esytkl(ovfogs);
				level.gxovro();
				level.gxovsr(levelIndex);
				level.gxovsw(esyylg.vnctql(2));
				level.gxovsl(esyylg.vnctql(0));
				level.gxovso(esyylg.vnctql(0));
				level.gxovta(esyylg.vnctql(2) != 0);
				levels.Add((object)level);
				levelIndex += esyylg.vnctql(2);
			}
		}

		protected void WriteListId(Stream stream)
		{
			// The ovfong marker is followed by the encoded listId. ykajhq writes this after the
			// first item and after every nested list.
			stream.Write(ovfong, esyylg.vnctql(0), ovfong.Length);
			byte[] idBytes = jyiclm(listId);
			stream.Write(idBytes, esyylg.vnctql(0), idBytes.Length);
		}

		protected void WriteLevelText(Stream stream, int number, esytkl level)
		{
			stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
			stream.Write(ovfoni, esyylg.vnctql(0), ovfoni.Length);
			stream.Write(esytir.ovfohm, esyylg.vnctql(0), esytir.ovfohm.Length);
			// The extra ovfogu marker is written only when the ovfogu flag is set.
			if (ovfogu)
			{
				stream.Write(esytir.ovfogu, esyylg.vnctql(0), esytir.ovfogu.Length);
			}
			stream.Write(esytjd.ovfomp, esyylg.vnctql(0), esytjd.ovfomp.Length);
			byte[] text;
			if (level.gxovsb() == esyylg.vnctql(1183))
			{
				text = jyiclm(level.gxovrs().cfhcfu());
			}
			else
			{
				text = jyiclm(level.gxovrt().cfhcfu());
			}
			stream.Write(text, esyylg.vnctql(0), text.Length);
			level.gxovtb(stream);
			stream.Write(esytij.ovfogq, esyylg.vnctql(0), esytij.ovfogq.Length);
			// Style 1183 delegates to the owner's iqoqrs using gxovrq. Other styles choose a
			// number conversion by offset from vnctql(2). An unmatched style writes no number but
			// still writes ovfonh.
			if (level.gxovsb() == esyylg.vnctql(1183))
			{
				ovfogs.iqoqrs(stream, level.gxovrq(), esyylg.vnctql(2) != 0, esyylg.vnctql(0) != 0);
			}
			else
			{
				int style = level.gxovsb();
				switch (style - esyylg.vnctql(2))
				{
				case 0:
					text = jyiclm(number);
					break;
				case 1:
					text = esytfq.qfjegd(esytvj.jjkfiw(number));
					break;
				case 2:
					text = esytfq.qfjegd(esytvj.jjkfit(number));
					break;
				case 3:
					text = esytfq.qfjegd(esytvk.rkmlfh(number));
					break;
				case 4:
					text = esytfq.qfjegd(esytvk.rkmlfe(number));
					break;
				default:
					text = null;
					break;
				}
				if (text != null)
				{
					stream.Write(text, esyylg.vnctql(0), text.Length);
				}
				stream.Write(ovfonh, esyylg.vnctql(0), ovfonh.Length);
			}
			stream.Write(ovfonj, esyylg.vnctql(0), ovfonj.Length);
			stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
		}

		protected internal void agrpka()
		{
			// Recurses through nested lists so csypqs reaches every esytkk item in the tree.
			for (int i = esyylg.vnctql(0); i < items.Count; i += esyylg.vnctql(2))
			{
				if (items[i] is esytkj)
				{
					((esytkj)items[i]).agrpka();
					continue;
				}
				if (items[i] is esytkk)
				{
					((esytkk)items[i]).csypqs();
				}
			}
		}

		public int agrpkb()
		{
			return ordinal;
		}

		public esytkl agrpkc(int index)
		{
			// When levels exists, the index must be within its range or ArrayList throws.
			if (levels != null)
			{
				return (esytkl)levels[index];
			}
			return null;
		}

		public int agrpkd()
		{
			return listId;
		}

		public int agrpke()
		{
			return kind;
		}

		public string agrpkf()
		{
			return name;
		}

		public esytkj agrpkg()
		{
			return parentList;
		}

		public void agrpkh(esytlb owner)
		{
			ovfogs = owner;
			// Re-registers with the new owner, replacing any earlier id.
			listId = ovfogs.iqoqru().boymaw(this);
		}

		public void agrpki(int value)
		{
			ordinal = value;
		}

		public override void xxnfmc(bool value)
		{
			base.xxnfmc(value);
			// Only items get this flag, while xxnfmd also reaches the levels.
			for (int i = esyylg.vnctql(0); i < items.Count; i += esyylg.vnctql(2))
			{
				((esytig)items[i]).xxnfmc(value);
			}
		}

		public override void xxnfmd(bool value)
		{
			base.xxnfmd(value);
			for (int i = esyylg.vnctql(0); i < items.Count; i += esyylg.vnctql(2))
			{
				esytig entry = (esytig)items[i];
				entry.xxnfmd(value);
			}
			for (int j = esyylg.vnctql(0); j < levels.Count; j += esyylg.vnctql(2))
			{
				((esytkl)levels[j]).xxnfmd(value);
			}
		}

		public void agrpkj(int value)
		{
			listId = value;
		}

		public void agrpkk(int value)
		{
			// Only three kind codes are accepted; any other value throws ArgumentException and
			// leaves kind unchanged.
			if (value == 0 || value == esyylg.vnctql(2) || value == esyylg.vnctql(4))
			{
				kind = value;
				return;
			}
			throw new ArgumentException(esyylf.vnctqi(502824));
		}

		public void agrpkl(string value)
		{
			name = value;
		}

		public void agrpkm(esytkj parent)
		{
			parentList = parent;
		}

		public override void ykajhq(Stream stream)
		{
			// When ovfogu is unset, the whole list is wrapped in the ovfogr opening marker and the
			// closing markers written at the end.
			if (!ovfogu)
			{
				stream.Write(esytij.ovfogr, esyylg.vnctql(0), esytij.ovfogr.Length);
			}
			int itemNumber = esyylg.vnctql(0);
			if (items != null)
			{
				for (int i = esyylg.vnctql(0); i < items.Count; i += esyylg.vnctql(2))
				{
					esytij entry = (esytij)items[i];
					if (entry is esytkk)
					{
						// Only esytkk entries advance the number, so nested lists don't consume
						// one. The first item receives number vnctql(0)+vnctql(2).
						itemNumber += esyylg.vnctql(2);
						esytkk item = (esytkk)(object)entry;
						esytkl level = item.csypqu();
						// When the item's level reports zero from gxovrx, every item in the tree
						// gets csypqs before the item is written.
						if (level.gxovrx() == 0)
						{
							agrpka();
						}
						// Index 0 is compared against the literal 0, so the level prefix and list
						// id come only before the entry at position 0.
						if (i == 0)
						{
							level.gxovtc(stream);
							WriteListId(stream);
						}
						WriteLevelText(stream, itemNumber, level);
						item.ykajhq(stream);
						bool isLast = i >= items.Count - esyylg.vnctql(2);
						// The ovfohj separator is left out only for the last entry, when ovfogu is
						// set and the style code is at or below vnctql(0).
						if (!(isLast && ovfogu && level.gxovsb() <= esyylg.vnctql(0)))
						{
							stream.Write(esytiq.ovfohj, esyylg.vnctql(0), esytiq.ovfohj.Length);
						}
						ovfogs.iqoqsa(stream);
					}
					else if (entry is esytkj)
					{
						((esytkj)(object)entry).ykajhq(stream);
						WriteListId(stream);
						ovfogs.iqoqsa(stream);
					}
				}
			}
			if (!ovfogu)
			{
				stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);
				stream.Write(esytir.ovfohm, esyylg.vnctql(0), esytir.ovfohm.Length);
			}
		}
	}
}
