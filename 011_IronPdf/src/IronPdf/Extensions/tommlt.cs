/*
 * Builds a tree node whose children are either nested tommlt nodes or tommlu items, each tied to a
 * tommlv entry held in entries, and writes that tree to a stream. The settings constructor fills
 * the first entry from numeric and flag settings. It then turns each settings item into parts
 * through the document, making nested nodes children with this node as parent and binding tommlu
 * parts to the entry. ypohiu writes the children with a header per item from ypohie and separators
 * from biebkj.ieopgj, while ypohiv writes a style-driven entry list and follows the first nested
 * child. ypohis and ypohit push flags down through the tree.
 */
namespace IronPdf.Extensions
{
	using System.Collections;
	using System.IO;

	internal sealed partial class tommlt : tommjt, tommjr, tommjq, tommht
	{
		/// <summary>
		/// These three constants equal the case labels 2, 0 and 1 that ypohiv switches on when it
		/// reads style.
		/// </summary>
		public const int biebqk = 2;

		public const int biebql = 0;

		public const int biebqm = 1;

		/// <summary>
		/// Holds only tommlt or tommlu parts; ypohiu casts each to tommjt and ypohis and ypohit
		/// cast each to tommjq.
		/// </summary>
		private readonly ArrayList children = new ArrayList();

		/// <summary>
		/// Stays -1 until ypohin sets it; ypohiv writes it as a reference before walking the
		/// children.
		/// </summary>
		private int index = -1;

		/// <summary>
		/// ypohih returns null while this list is unset, otherwise the element at the given
		/// position, cast to tommlv.
		/// </summary>
		private ArrayList entries;

		/// <summary>
		/// Is -1 until the document registers this node through dtdyrq or ypohio assigns it; ypohid
		/// writes it as this node's reference.
		/// </summary>
		private int objectNumber = -1;

		private string title;

		/// <summary>
		/// ypohip limits later changes to three accepted values.
		/// </summary>
		private int style = tomokh.bfpxhg(6);

		/// <summary>
		/// Every token array is built once in the static constructor, before any instance writes.
		/// </summary>
		private static readonly byte[] firstToken;

		private static readonly byte[] secondToken;

		private static readonly byte[] thirdToken;

		private static readonly byte[] fourthToken;

		private static readonly byte[] fifthToken;

		private static readonly byte[] sixthToken;

		private static readonly byte[] seventhToken;

		private static readonly byte[] eighthToken;

		public static readonly byte[] biebqv;

		public static readonly byte[] biebqw;

		public static readonly byte[] biebqx;

		public static readonly byte[] biebqy;

		public static readonly byte[] biebqz;

		public static readonly byte[] biebra;

		/// <summary>
		/// Set through ypohir; the settings constructor points nested parts at the node that
		/// created them.
		/// </summary>
		private tommlt parent;

		/// <summary>
		/// With no document, no object number is registered, so it stays -1 until ypohim or ypohio.
		/// </summary>
		public tommlt()
			: base(null)
		{
			ypohic();
		}

		public tommlt(tommml document)
			: base(document)
		{
			ypohic();
			objectNumber = biebkj.ieopgd().dtdyrq(this);
		}

		public tommlt(tommml document, tommhy settings)
			: base(document)
		{
			index = -1;
			objectNumber = -1;
			style = tomokh.bfpxhg(6);
			ypohic();
			children = new ArrayList();
			objectNumber = biebkj.ieopgd().dtdyrq(this);
			// The cast expects entries to already hold a tommlv at this position once ypohic
			// returns, and only this first entry receives the settings-derived values.
			tommlv entry = (tommlv)entries[tomokh.bfpxhg(0)];
			// wgmnzf uses tmbske scaled by both factors, or bfpxhg(0) when tmbske is below the
			// threshold. wgmnzi uses the sum of both values when both pass, the single passing
			// value otherwise, and bfpxhg(0) when neither passes.
			if (settings.tmbske > tomokh.bfpxhi(1) && settings.tmbsjt > tomokh.bfpxhi(1))
			{
				entry.wgmnzf((int)(settings.tmbske * tomokh.bfpxhj(94) * tomokh.bfpxhj(96)));
				entry.wgmnzi((int)((settings.tmbsjt + settings.tmbske) * tomokh.bfpxhj(94)));
			}
			else if (settings.tmbske > tomokh.bfpxhi(1))
			{
				entry.wgmnzf((int)(settings.tmbske * tomokh.bfpxhj(94) * tomokh.bfpxhj(96)));
				entry.wgmnzi((int)(settings.tmbske * tomokh.bfpxhj(94)));
			}
			else if (settings.tmbsjt > tomokh.bfpxhi(1))
			{
				entry.wgmnzf(tomokh.bfpxhg(0));
				entry.wgmnzi((int)(settings.tmbsjt * tomokh.bfpxhj(94)));
			}
			else
			{
				entry.wgmnzf(tomokh.bfpxhg(0));
				entry.wgmnzi(tomokh.bfpxhg(0));
			}
			entry.wgmnzs((int)(settings.tmbsju * tomokh.bfpxhj(94)));
			// The checks run in a fixed order: tommii settings first, then tmbsjz, then tmbsjw,
			// and finally the fallback that joins tmbskb, osehdd and tmbska. String.Concat treats
			// a null osehdd as empty, and the fallback sets the code bfpxhg(220) that ypohie later
			// tests.
			if (settings is tommii)
			{
				entry.wgmnyi();
				entry.wgmnzt((int)((settings.tmbske + settings.tmbsjt) * tomokh.bfpxhj(94)));
				entry.wgmnzu(tomokh.bfpxhg(0) != 0);
				if (settings.tmbsjy)
				{
					entry.wgmnzq(tomokh.bfpxhg(29));
				}
				else
				{
					entry.wgmnzq(tomokh.bfpxhg(2));
				}
			}
			else if (settings.tmbsjz)
			{
				entry.wgmnzq(tomokh.bfpxhg(1));
			}
			else if (settings.tmbsjw)
			{
				if (settings.tmbsjy)
				{
					entry.wgmnzq(tomokh.bfpxhg(7));
				}
				else
				{
					entry.wgmnzq(tomokh.bfpxhg(6));
				}
			}
			else
			{
				entry.wgmnzc(string.Concat(settings.tmbskb, settings.tmbskd != null ? settings.tmbskd.osehdd : null, settings.tmbska));
				entry.wgmnzq(tomokh.bfpxhg(220));
			}
			// Only an item whose yygncg equals bfpxhg(17) is rewrapped as a tommhz, so it then
			// also passes its ulamwu to the entry.
			for (int i = tomokh.bfpxhg(0); i < settings.tmbsjv.Count; i += tomokh.bfpxhg(1))
			{
				// A tommgz thrown while converting or attaching an item is swallowed. Parts
				// already added for that item remain, the item's later parts are skipped, and the
				// loop moves on to the next item.
				try
				{
					tommhk item = (tommhk)settings.tmbsjv[i];
					if (item.yygncg == tomokh.bfpxhg(17))
					{
						item = new tommhz((tommgx)item);
					}
					if (item is tommhz)
					{
						entry.wgmnzb(((tommhz)item).ulamwu);
					}
					// The document expands one item into several parts, and each part is attached
					// here in order.
					tommjq[] parts = document.ieopgg().ofvehz(item);
					for (int j = tomokh.bfpxhg(0); j < parts.Length; j += tomokh.bfpxhg(1))
					{
						tommjq part = parts[j];
						if (part is tommlt)
						{
							((tommlt)part).ypohir(this);
						}
						else if (part is tommlu)
						{
							((tommlu)part).bscfmp(entry);
						}
						// These entry settings are redone for every part, so the values from the
						// item's last part are the ones that remain.
						entry.wgmnzh(new tommkm(biebkj, new tommhd(tomokh.bfpxhg(6), tomokh.bfpxhi(121), tomokh.bfpxhg(0), new tommgt(tomokh.bfpxhg(0), tomokh.bfpxhg(0), tomokh.bfpxhg(0)))));
						// The Length check after StartsWith guards the Substring call. When osehde
						// is set but osehdd fails these tests, only osehde is applied, and without
						// osehde a default tommhd is used.
						if (settings.tmbskd != null && settings.tmbskd.osehde != null && !settings.tmbskd.osehdd.StartsWith(tomokk.bfpxhq("䁁", 57703)) && settings.tmbskd.osehdd.Length > tomokh.bfpxhg(0))
						{
							entry.wgmnze(settings.tmbskd.osehde);
							entry.wgmnzc(settings.tmbskd.osehdd.Substring(tomokh.bfpxhg(0), tomokh.bfpxhg(1)));
						}
						else if (settings.tmbskd != null && settings.tmbskd.osehde != null)
						{
							entry.wgmnze(settings.tmbskd.osehde);
						}
						else
						{
							entry.wgmnze(new tommhd(tomokh.bfpxhg(7), tomokh.bfpxhi(121), tomokh.bfpxhg(0), new tommgt(tomokh.bfpxhg(0), tomokh.bfpxhg(0), tomokh.bfpxhg(0))));
						}
						children.Add(part);
					}
				}
				catch (tommgz)
				{
				}
			}
		}

		/// <summary>
		/// Writes biebqx followed by this node's object-number reference; ypohiu calls it after the
		/// first tommlu child and after each nested node.
		/// </summary>
		protected void ypohid(Stream stream)
		{
			stream.Write(biebqx, tomokh.bfpxhg(0), biebqx.Length);
			byte[] reference = uuiakz(objectNumber);
			stream.Write(reference, tomokh.bfpxhg(0), reference.Length);
		}

		/// <summary>
		/// Writes the header for one tommlu child. The biebqz block appears only when biebkl is
		/// set, and the reference comes from wgmnym for code bfpxhg(220) and from wgmnyn otherwise,
		/// followed by the entry body.
		/// </summary>
		protected void ypohie(Stream stream, int number, tommlv entry)
		{
			stream.Write(tommjt.biebki, tomokh.bfpxhg(0), tommjt.biebki.Length);
			if (biebkl)
			{
				stream.Write(biebqz, tomokh.bfpxhg(0), biebqz.Length);
				stream.Write(tommkb.biebld, tomokh.bfpxhg(0), tommkb.biebld.Length);
				stream.Write(tommkb.biebkl, tomokh.bfpxhg(0), tommkb.biebkl.Length);
			}
			stream.Write(tommkn.biebqg, tomokh.bfpxhg(0), tommkn.biebqg.Length);
			byte[] reference;
			if (entry.wgmnyv() == tomokh.bfpxhg(220))
			{
				reference = uuiakz(entry.wgmnym().cttvnp());
			}
			else
			{
				reference = uuiakz(entry.wgmnyn().cttvnp());
			}
			stream.Write(reference, tomokh.bfpxhg(0), reference.Length);
			entry.wgmnzv(stream);
			if (entry.wgmnyv() == tomokh.bfpxhg(220))
			{
				biebkj.ieopgb(stream, entry.wgmnyk(), tomokh.bfpxhg(1) != 0, tomokh.bfpxhg(0) != 0);
			}
			else
			{
				stream.Write(tommjt.biebkh, tomokh.bfpxhg(0), tommjt.biebkh.Length);
				byte[] label = null;
				// The offset from bfpxhg(1) selects the label form; for example, a code of
				// bfpxhg(1) + 2 uses tommwt.snlulw(number). Any offset other than 0 to 4 leaves
				// label null, so only biebqy is written.
				switch (entry.wgmnyv() - tomokh.bfpxhg(1))
				{
				case 0:
					label = uuiakz(number);
					break;
				case 1:
					label = tommha.vgrlxm(tommwt.snlulz(number));
					break;
				case 2:
					label = tommha.vgrlxm(tommwt.snlulw(number));
					break;
				case 3:
					label = tommha.vgrlxm(tommwu.skerhq(number));
					break;
				case 4:
					label = tommha.vgrlxm(tommwu.skerhn(number));
					break;
				}
				if (label != null)
				{
					stream.Write(label, tomokh.bfpxhg(0), label.Length);
				}
				stream.Write(biebqy, tomokh.bfpxhg(0), biebqy.Length);
			}
			stream.Write(biebra, tomokh.bfpxhg(0), biebra.Length);
			stream.Write(tommjt.biebkf, tomokh.bfpxhg(0), tommjt.biebkf.Length);
		}

		/// <summary>
		/// Walks the whole subtree depth-first and calls bscfmj on every tommlu it reaches.
		/// </summary>
		protected internal void ypohif()
		{
			for (int i = tomokh.bfpxhg(0); i < children.Count; i += tomokh.bfpxhg(1))
			{
				if (children[i] as tommlt != null)
				{
					((tommlt)children[i]).ypohif();
				}
				else if (children[i] as tommlu != null)
				{
					((tommlu)children[i]).bscfmj();
				}
			}
		}

		public int ypohig()
		{
			return index;
		}

		public tommlv ypohih(int position)
		{
			if (entries == null)
			{
				return null;
			}
			return (tommlv)entries[position];
		}

		public int ypohii()
		{
			return objectNumber;
		}

		public int ypohij()
		{
			return style;
		}

		public string ypohik()
		{
			return title;
		}

		public tommlt ypohil()
		{
			return parent;
		}

		/// <summary>
		/// Rebinding to another document registers the node again and replaces objectNumber with
		/// the new result.
		/// </summary>
		public void ypohim(tommml document)
		{
			biebkj = document;
			objectNumber = biebkj.ieopgd().dtdyrq(this);
		}

		public void ypohin(int value)
		{
			index = value;
		}

		/// <summary>
		/// Applies the flag to this node and then to every child, so nested nodes pass it on to
		/// their own subtrees.
		/// </summary>
		public override void ypohis(bool value)
		{
			base.ypohis(value);
			for (int i = tomokh.bfpxhg(0); i < children.Count; i += tomokh.bfpxhg(1))
			{
				((tommjq)children[i]).ypohis(value);
			}
		}

		/// <summary>
		/// Besides the children, every entry receives the flag, which requires entries to be set.
		/// </summary>
		public override void ypohit(bool value)
		{
			base.ypohit(value);
			for (int i = tomokh.bfpxhg(0); i < children.Count; i += tomokh.bfpxhg(1))
			{
				((tommjq)children[i]).ypohit(value);
			}
			for (int j = tomokh.bfpxhg(0); j < entries.Count; j += tomokh.bfpxhg(1))
			{
				((tommlv)entries[j]).ypohit(value);
			}
		}

		public void ypohio(int value)
		{
			objectNumber = value;
		}

		public void ypohip(int value)
		{
			// Any value other than 0, bfpxhg(1) or bfpxhg(6) throws ArgumentException and leaves
			// style unchanged.
			if (value != 0 && value != tomokh.bfpxhg(1) && value != tomokh.bfpxhg(6))
			{
				throw new System.ArgumentException(tomokk.bfpxhq("奼䝾䛀䝂䙄䱆䙈䵊䙌䑎䙐䝒䙔䱖䙘楚䙚䭜䙜䙞䑠䙠䙢䱤䙤", 61934));
			}
			style = value;
		}

		public void ypohiq(string value)
		{
			title = value;
		}

		public void ypohir(tommlt value)
		{
			parent = value;
		}

		/// <summary>
		/// When biebkl is false, the output is wrapped between biebki and the closing biebkf and
		/// biebld.
		/// </summary>
		public override void ypohiu(Stream stream)
		{
			if (!biebkl)
			{
				stream.Write(tommjt.biebki, tomokh.bfpxhg(0), tommjt.biebki.Length);
			}
			// Counts only tommlu children, starting from 1; for example, children [tommlt, tommlu,
			// tommlu] get numbers 1 and 2.
			int number = tomokh.bfpxhg(0);
			if (children != null)
			{
				for (int i = tomokh.bfpxhg(0); i < children.Count; i += tomokh.bfpxhg(1))
				{
					tommjt child = (tommjt)children[i];
					if (child is tommlu)
					{
						number += tomokh.bfpxhg(1);
						tommlu item = (tommlu)child;
						tommlv entry = item.bscfml();
						// An entry for which wgmnyr returns 0 triggers ypohif over the whole
						// subtree again, not only over this item.
						if (entry.wgmnyr() == 0)
						{
							ypohif();
						}
						// The entry prefix and this node's reference are written only when the
						// very first child is a tommlu.
						if (i == 0)
						{
							entry.wgmnzw(stream);
							ypohid(stream);
						}
						ypohie(stream, number, entry);
						item.ypohiu(stream);
						// biebla is omitted only for the last child when biebkl is set and the
						// entry code is not above bfpxhg(0).
						if (i < children.Count - tomokh.bfpxhg(1) || !biebkl || entry.wgmnyv() > tomokh.bfpxhg(0))
						{
							stream.Write(tommka.biebla, tomokh.bfpxhg(0), tommka.biebla.Length);
						}
						biebkj.ieopgj(stream);
					}
					else if (child is tommlt)
					{
						((tommlt)child).ypohiu(stream);
						// After a nested node writes itself, this node's reference follows it.
						ypohid(stream);
						biebkj.ieopgj(stream);
					}
				}
			}
			if (!biebkl)
			{
				stream.Write(tommjt.biebkf, tomokh.bfpxhg(0), tommjt.biebkf.Length);
				stream.Write(tommkb.biebld, tomokh.bfpxhg(0), tommkb.biebld.Length);
			}
		}

		/// <summary>
		/// Writes the root reference from ieopgh and then the entries chosen by style. Style 0
		/// writes the entries with no token, style 2 writes them after secondToken, and style 1
		/// writes fifthToken plus a single count value.
		/// </summary>
		public void ypohiv(Stream stream)
		{
			stream.Write(tommjt.biebki, tomokh.bfpxhg(0), tommjt.biebki.Length);
			stream.Write(eighthToken, tomokh.bfpxhg(0), eighthToken.Length);
			int listStyle = style;
			byte[] root = uuiakz(biebkj.ieopgh());
			stream.Write(root, tomokh.bfpxhg(0), root.Length);
			stream.Write(firstToken, tomokh.bfpxhg(0), firstToken.Length);
			// For a style that matches no case, count stays -1 and the loop writes no entries.
			int count = -1;
			switch (listStyle)
			{
			case 0:
				count = entries.Count;
				break;
			case 1:
				stream.Write(fifthToken, tomokh.bfpxhg(0), fifthToken.Length);
				count = tomokh.bfpxhg(1);
				byte[] single = uuiakz(tomokh.bfpxhg(1));
				stream.Write(single, tomokh.bfpxhg(0), single.Length);
				break;
			case 2:
				stream.Write(secondToken, tomokh.bfpxhg(0), secondToken.Length);
				count = entries.Count;
				break;
			}
			biebkj.ieopgj(stream);
			for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
			{
				((tommlv)entries[i]).ypohiv(stream);
				biebkj.ieopgj(stream);
			}
			stream.Write(biebqv, tomokh.bfpxhg(0), biebqv.Length);
			// When children is null, the method returns right after biebqv and writes no closing
			// token or index.
			if (children == null)
			{
				return;
			}
			stream.Write(tommjt.biebkf, tomokh.bfpxhg(0), tommjt.biebkf.Length);
			biebkj.ieopgj(stream);
			byte[] reference = uuiakz(index);
			stream.Write(reference, tomokh.bfpxhg(0), reference.Length);
			// Stops after the first nested tommlt, which writes its own part, or at the first
			// tommlu whose bscfmq returns true.
			for (int j = tomokh.bfpxhg(0); j < children.Count; j += tomokh.bfpxhg(1))
			{
				tommjt child = (tommjt)children[j];
				if (child is tommlt)
				{
					((tommlt)child).ypohiv(stream);
					return;
				}
				if (child is tommlu && ((tommlu)child).bscfmq(stream))
				{
					return;
				}
			}
		}

		/// <summary>
		/// Each token is decoded with tomokk.bfpxhq and its key, then converted to bytes by
		/// tommha.vgrlxm.
		/// </summary>
		static tommlt()
		{
			firstToken = tommha.vgrlxm(tomokk.bfpxhq("", 57384));
			fifthToken = tommha.vgrlxm(tomokk.bfpxhq("҄҄⦆杈", 57514));
			eighthToken = tommha.vgrlxm(tomokk.bfpxhq("҄҄⦆쵈", 63704));
			biebqv = tommha.vgrlxm(tomokk.bfpxhq("҄҄⦆楈", 59820));
			secondToken = tommha.vgrlxm(tomokk.bfpxhq("҄҄⦆䆨", 57656));
			biebra = tommha.vgrlxm(tomokk.bfpxhq("", 58794));
			fourthToken = tommha.vgrlxm(tomokk.bfpxhq("҄҄⦆܈", 58482));
			biebqy = tommha.vgrlxm(tomokk.bfpxhq("❇҄⦆랈", 58908));
			seventhToken = tommha.vgrlxm(tomokk.bfpxhq("", 57552));
			thirdToken = tommha.vgrlxm(tomokk.bfpxhq("҄҄⦆勈", 57951));
			biebqx = tommha.vgrlxm(tomokk.bfpxhq("", 61672));
			biebqz = tommha.vgrlxm(tomokk.bfpxhq("❇҄⦆랈", 59791));
			sixthToken = tommha.vgrlxm(tomokk.bfpxhq("❇҄⦆뱈", 61830));
			biebqw = tommha.vgrlxm(tomokk.bfpxhq("҄҄⦆쵈", 62652));
		}
	}
}
