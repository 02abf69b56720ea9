/*
 * Three internal classes write structured byte output to a stream. newzxx keeps an ordered list of
 * newzxu entries without duplicates and hands out 1-based positions for them. Its xdaqnu writes a
 * header, each stored newzxy node, each entry, and then an index section built from per-entry
 * values. newzxy writes one fixed byte block between newzvu's opening and closing markers. newzxz
 * holds an array of items that it builds through the owner's yoi().botgtb, and its ytkdje writes
 * one of eight byte blocks chosen by variant and kind, followed by the output of each item.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
	internal class newzxx : newzvu, newzvs, newzvr, newztu
	{
		private static readonly byte[] entryStartBytes;
		private static readonly byte[] entrySeparatorBytes;
		private static readonly byte[] indexHeaderBytes;
		private static readonly byte[] headerBytes;
		/// <summary>
		/// Entries stay unique, and their order sets the positions that ynz returns.
		/// </summary>
		private readonly ArrayList entries = new ArrayList();
		private readonly ArrayList nodes = new ArrayList();
		public newzxx(newzym owner)
			: base(owner)
		{
		}
		/// <summary>
		/// Removes the entry only when IndexOf's result passes the comparison below, so an entry
		/// that is not in the list leaves the list unchanged.
		/// </summary>
		public void aevpbz(newzxu entry)
		{
			int index = entries.IndexOf(entry);
			if (index >= nexayw.uugero(0))
			{
				entries.RemoveAt(index);
			}
		}
		/// <summary>
		/// Returns the entry's 1-based position and adds the entry on first sight. With entries [a,
		/// b], ynz(b) returns 1+1 = 2 and adds nothing, while ynz(c) appends c and returns Count =
		/// 3.
		/// </summary>
		public int ynz(newzxu entry)
		{
			if (!entries.Contains(entry))
			{
				entries.Add(entry);
			}
			else
			{
				return entries.IndexOf(entry) + 1;
			}
			return entries.Count;
		}
		/// <summary>
		/// Empty here; this class produces its output through xdaqnu.
		/// </summary>
		public override void ytkdje(Stream stream)
		{
		}
		/// <summary>
		/// Writes the opening marker and header, then each node, then each entry, then the index
		/// section. Every block is followed by a syuqnp.bjrxbn call.
		/// </summary>
		public virtual void xdaqnu(Stream stream)
		{
			stream.Write(newzvu.syuqno, nexayw.uugero(0), newzvu.syuqno.Length);
			stream.Write(headerBytes, nexayw.uugero(0), headerBytes.Length);
			syuqnp.bjrxbn(stream);
			for (int i = nexayw.uugero(0); i < nodes.Count; i += nexayw.uugero(2))
			{
				((newzxy)nodes[i]).xdaqnu(stream);
				syuqnp.bjrxbn(stream);
			}
			for (int i = nexayw.uugero(0); i < entries.Count; i += nexayw.uugero(2))
			{
				newzxu entry = (newzxu)entries[i];
				// Gives each entry the value of syuqnp.yoj() taken just before that entry's bytes
				// are written.
				entry.ynm(syuqnp.yoj());
				entry.xdaqnu(stream);
				syuqnp.bjrxbn(stream);
			}
			stream.Write(newzvu.syuqnl, nexayw.uugero(0), newzvu.syuqnl.Length);
			syuqnp.bjrxbn(stream);
			stream.Write(newzvu.syuqno, nexayw.uugero(0), newzvu.syuqno.Length);
			stream.Write(indexHeaderBytes, nexayw.uugero(0), indexHeaderBytes.Length);
			syuqnp.bjrxbn(stream);
			// Walks the same entries list in the same order as the loop above, writing one framed
			// record per entry.
			for (int i = nexayw.uugero(0); i < entries.Count; i += nexayw.uugero(2))
			{
				newzxu entry = (newzxu)entries[i];
				stream.Write(newzvu.syuqno, nexayw.uugero(0), newzvu.syuqno.Length);
				stream.Write(entryStartBytes, nexayw.uugero(0), entryStartBytes.Length);
				stream.Write(newzxu.syuqub, nexayw.uugero(0), newzxu.syuqub.Length);
				// Each record holds frvdxf of yni(), then frvdxf of nexayw.uugero(0), then frvdxf
				// of ynl(). Each part is separated by the fixed separator byte arrays.
				byte[] number = frvdxf(entry.yni());
				stream.Write(number, nexayw.uugero(0), number.Length);
				stream.Write(entrySeparatorBytes, nexayw.uugero(0), entrySeparatorBytes.Length);
				byte[] generation = frvdxf(nexayw.uugero(0));
				stream.Write(generation, nexayw.uugero(0), generation.Length);
				stream.Write(newzxu.syuqud, nexayw.uugero(0), newzxu.syuqud.Length);
				byte[] value = frvdxf(entry.ynl());
				stream.Write(value, nexayw.uugero(0), value.Length);
				stream.Write(newzvu.syuqnl, nexayw.uugero(0), newzvu.syuqnl.Length);
				syuqnp.bjrxbn(stream);
			}
			stream.Write(newzvu.syuqnl, nexayw.uugero(0), newzvu.syuqnl.Length);
			syuqnp.bjrxbn(stream);
		}
	}
	internal class newzxy : newzvu, newzvs, newzvr, newztu
	{
		/// <summary>
		/// Fixed content that xdaqnu writes between the opening and closing markers.
		/// </summary>
		private static readonly byte[] contentBytes = newztb.yjq(nexayx.ecopfq("68486B6D4E5F484645455850546C", 60485));
		public newzxy(newzym owner)
			: base(owner)
		{
		}
		/// <summary>
		/// Empty here; this class's output goes through xdaqnu.
		/// </summary>
		public override void ytkdje(Stream stream)
		{
		}
		public void xdaqnu(Stream stream)
		{
			stream.Write(newzvu.syuqno, nexayw.uugero(0), newzvu.syuqno.Length);
			stream.Write(contentBytes, nexayw.uugero(0), contentBytes.Length);
			stream.Write(newzvu.syuqnl, nexayw.uugero(0), newzvu.syuqnl.Length);
		}
	}
	internal class newzxz : newztj, newzvr, newztu
	{
		public const int ppivah = 1;
		public const int ppivai = 0;
		public const int ppivaj = 2;
		public const int ppivak = 4;
		public const int ppival = 2;
		public const int ppivam = 1;
		private static readonly byte[] standardPrimaryBytes = newztb.yjq(nexayx.ecopfq("011E2A4B553816665D41166048525757747F4F0613646A6D582745597247096E50071D5343196B5B08", 62261));
		private static readonly byte[] standardDefaultBytes = newztb.yjq(nexayx.ecopfq("4F0000000A3F3F330259513F4051161E52270633584E2E18583F195D533F030F5C47215D5E050D46101E303830260D6141357E341C50321D42303246", 60077));
		private static readonly byte[] standardSecondaryBytes = newztb.yjq(nexayx.ecopfq("693F483236410853476E2F535A2F516C4356521E385D2D1E2F43020E5F303909415E027E406C1D303B11691959565E4E0B", 63389));
		private static readonly byte[] standardTertiaryBytes = newztb.yjq(nexayx.ecopfq("546C3D064B562D765F45272E585C0B250931076E595C31484652607D765A1846494038034C0D1D402E4023325614593B761B69485E33096E53", 63011));
		private static readonly byte[] alternatePrimaryBytes = newztb.yjq(nexayx.ecopfq("5B2A1654343D36745A3E0414626C183F7A401E2E4E591A3E14196A106C35195B4B051B35006D357378642241420306", 58546));
		private static readonly byte[] alternateDefaultBytes = newztb.yjq(nexayx.ecopfq("784C18082F27165843270A5143226A0870786E4F441C017F6E015D7B16087341641825047B7452043729121D316B0F04", 57911));
		private static readonly byte[] alternateSecondaryBytes = newztb.yjq(nexayx.ecopfq("3A1D70335F2C087C510A0E69782647237D482129151B01110D73480F4E59017D2367600E6C22721E547547736245001D133F500A454549582A077B466416741D7B22620C0D07661B4B393F34220D15310819694E34021A07", 60449));
		private static readonly byte[] alternateTertiaryBytes = newztb.yjq(nexayx.ecopfq("2C094426190833435B145A5A122A23050B2E1F0A4D592153672216303D216C095A02313B55016507310D173C2604034F524A06", 60181));
		/// <summary>
		/// Each slot may hold a newzuf, a built element or a raw newztl. Only the slots that are
		/// newzvr are written by ytkdje.
		/// </summary>
		private readonly object[] items;
		private newzym document;
		private int kind;
		private int variant;
		/// <summary>
		/// Builds a newzuf from the source: edyapj takes pavdek, then pavdel, a new newzyh and
		/// pavdek are added in that order when present. The first slot then holds the first object
		/// that botgtb returns. A newzta is swallowed, which leaves that slot empty. owner is used
		/// without a null check.
		/// </summary>
		protected internal newzxz(newzym owner, newztj source)
			: base(new newzug(string.Empty), nexayw.uugero(0) != 0)
		{
			this.document = owner;
			newzuf settings = new newzuf();
			settings.edyapj = source.pavdek;
			if (source.pavdel != null)
			{
				settings.xaoidz((object)source.pavdel);
			}
			if (source.whfuku())
			{
				settings.xaoidz((object)new newzyh(this.document));
			}
			if (source.pavdek != null)
			{
				settings.xaoidz((object)source.pavdek);
			}
			try
			{
				this.items = new object[nexayw.uugero(2)];
				this.items[nexayw.uugero(0)] = owner.yoi().botgtb(settings)[nexayw.uugero(0)];
				((newzvr)this.items[nexayw.uugero(0)]).vwolhk(nexayw.uugero(2) != 0);
			}
			catch (newzta)
			{
			}
		}
		/// <summary>
		/// Copies the source's item array with Array.Clone, which is shallow, and then rebuilds
		/// every raw newztl slot against this document. variant keeps its default of 0.
		/// </summary>
		protected internal newzxz(newzym owner, newzxz source, int kind)
			: base(new newzug(string.Empty), nexayw.uugero(0) != 0)
		{
			this.document = owner;
			this.items = (object[])source.GetItems().Clone();
			this.kind = kind;
			// A slot that botgtb cannot build stays as the original newztl, and vwolhk is called
			// only on slots that end up as newzvr.
			for (int i = nexayw.uugero(0); i < this.items.Length; i += nexayw.uugero(2))
			{
				if (this.items[i] is newztl)
				{
					try
					{
						this.items[i] = this.document.yoi().botgtb((newztl)this.items[i])[nexayw.uugero(0)];
					}
					catch (newzta)
					{
					}
				}
				if (this.items[i] is newzvr)
				{
					((newzvr)this.items[i]).vwolhk(nexayw.uugero(2) != 0);
				}
			}
		}
		/// <summary>
		/// Same settings construction as the first constructor. When document is null, the newzuf
		/// itself is stored so that lcnopp can still update it.
		/// </summary>
		protected internal newzxz(newzym owner, newztj source, int variant, int kind)
			: base(new newzug(string.Empty), nexayw.uugero(0) != 0)
		{
			this.document = owner;
			this.variant = variant;
			this.kind = kind;
			newzuf settings = new newzuf();
			settings.edyapj = source.pavdek;
			if (source.pavdel != null)
			{
				settings.xaoidz((object)source.pavdel);
			}
			if (source.whfuku())
			{
				settings.xaoidz((object)new newzyh(this.document));
			}
			if (source.pavdek != null)
			{
				settings.xaoidz((object)source.pavdek);
			}
			try
			{
				this.items = new object[nexayw.uugero(2)];
				if (this.document != null)
				{
					this.items[nexayw.uugero(0)] = this.document.yoi().botgtb(settings)[nexayw.uugero(0)];
					((newzvr)this.items[nexayw.uugero(0)]).vwolhk(nexayw.uugero(2) != 0);
				}
				else
				{
					this.items[nexayw.uugero(0)] = settings;
				}
			}
			catch (newzta)
			{
			}
		}
		/// <summary>
		/// Wraps the given elements as they are, without a document. They are built only when
		/// vwolhm later supplies one.
		/// </summary>
		public newzxz(newztl[] elements)
			: base(new newzug(string.Empty), nexayw.uugero(0) != 0)
		{
			this.items = new object[elements.Length];
			for (int i = nexayw.uugero(0); i < elements.Length; i += nexayw.uugero(2))
			{
				this.items[i] = elements[i];
			}
		}
		private object[] GetItems()
		{
			return this.items;
		}
		/// <summary>
		/// Propagates the value to each item according to its type: newzuf.edyapj, then
		/// newzup.xeeboi, then newzto.ledmdt. Items of other types are left unchanged.
		/// </summary>
		public void lcnopp(int value)
		{
			pavdek = value;
			for (int i = nexayw.uugero(0); i < this.items.Length; i += nexayw.uugero(2))
			{
				newzuf settings = this.items[i] as newzuf;
				if (settings != null)
				{
					settings.edyapj = value;
				}
				else
				{
					newzup element = this.items[i] as newzup;
					if (element != null)
					{
						element.xeeboi = value;
					}
					else if (this.items[i] is newzto)
					{
						((newzto)this.items[i]).ledmdt = value;
					}
				}
			}
		}
		public void lcnopq(int value)
		{
			this.kind = value;
		}
		public void vwolhk(bool value)
		{
		}
		public void vwolhl(bool value)
		{
		}
		/// <summary>
		/// Stores the document even when it is null, but builds items only when it is non-null.
		/// </summary>
		public void vwolhm(newzym owner)
		{
			this.document = owner;
			if (this.document == null)
			{
				return;
			}
			// newztc slots are rebuilt through botgtb, and other newzvr slots receive the
			// document. A newzta on one slot is caught so the remaining slots are still processed.
			for (int i = nexayw.uugero(0); i < this.items.Length; i += nexayw.uugero(2))
			{
				try
				{
					if (this.items[i] is newztc)
					{
						this.items[i] = this.document.yoi().botgtb((newztl)this.items[i])[nexayw.uugero(0)];
						((newzvr)this.items[i]).vwolhk(nexayw.uugero(2) != 0);
					}
					else if (this.items[i] is newzvr)
					{
						((newzvr)this.items[i]).vwolhm(this.document);
						((newzvr)this.items[i]).vwolhk(nexayw.uugero(2) != 0);
					}
				}
				catch (newzta)
				{
				}
			}
		}
		public void lcnopr(int value)
		{
			this.variant = value;
		}
		/// <summary>
		/// Writes the opening marker, then the block chosen by variant and kind, then syuqnn, then
		/// each newzvr item in array order, and finally the closing marker.
		/// </summary>
		public virtual void ytkdje(Stream stream)
		{
			stream.Write(newzvu.syuqno, nexayw.uugero(0), newzvu.syuqno.Length);
			// variant picks the alternate set of blocks only when it equals nexayw.uugero(2); any
			// other value selects the standard set.
			if (this.variant == nexayw.uugero(2))
			{
				if (this.kind == nexayw.uugero(2))
				{
					stream.Write(alternatePrimaryBytes, nexayw.uugero(0), alternatePrimaryBytes.Length);
				}
				else if (this.kind == 0)
				{
					stream.Write(alternateDefaultBytes, nexayw.uugero(0), alternateDefaultBytes.Length);
				}
				else if (this.kind == nexayw.uugero(5))
				{
					stream.Write(alternateSecondaryBytes, nexayw.uugero(0), alternateSecondaryBytes.Length);
				}
				else if (this.kind == nexayw.uugero(1))
				{
					stream.Write(alternateTertiaryBytes, nexayw.uugero(0), alternateTertiaryBytes.Length);
				}
			}
			else
			{
				// If kind matches none of the four compared values, no block is written, but the
				// separator and the items still are.
				if (this.kind == nexayw.uugero(2))
				{
					stream.Write(standardPrimaryBytes, nexayw.uugero(0), standardPrimaryBytes.Length);
				}
				else if (this.kind == 0)
				{
					stream.Write(standardDefaultBytes, nexayw.uugero(0), standardDefaultBytes.Length);
				}
				else if (this.kind == nexayw.uugero(5))
				{
					stream.Write(standardSecondaryBytes, nexayw.uugero(0), standardSecondaryBytes.Length);
				}
				else if (this.kind == nexayw.uugero(1))
				{
					stream.Write(standardTertiaryBytes, nexayw.uugero(0), standardTertiaryBytes.Length);
				}
			}
			stream.Write(newzvu.syuqnn, nexayw.uugero(0), newzvu.syuqnn.Length);
			// Slots that are not newzvr, such as a stored newzuf or an unbuilt newztl, are skipped
			// and produce no output.
			for (int i = nexayw.uugero(0); i < this.items.Length; i += nexayw.uugero(2))
			{
				if (this.items[i] is newzvr)
				{
					((newzvr)this.items[i]).ytkdje(stream);
				}
			}
			stream.Write(newzvu.syuqnl, nexayw.uugero(0), newzvu.syuqnl.Length);
		}
	}
}
