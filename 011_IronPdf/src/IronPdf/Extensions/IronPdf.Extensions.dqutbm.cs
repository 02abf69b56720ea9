/*
 * Turns incoming document elements into output items, collects them in a shared context and writes
 * that context to a stream. dqutgo receives each element, asks the context's mapper
 * (dqutgn.vlsdvr) for matching items and adds every non-null result to the context. The mapper
 * picks the item class from the element's numeric type code. The items derive from dqutgm, which
 * holds the context and two flags, and each writes itself through ysifim. When dqutgo closes, it
 * finishes the context and then replaces it, so each output run starts with an empty context.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract class dqutgl : dqutdq, dqutgj, dqutem
	{
		protected dqutje saupnm;

		protected bool saupnn;

		protected bool saupno;

		public abstract void ysifim(Stream output);

		/// <summary>
		/// The base receives an empty string and a new dqutdw, so this item starts with no text of
		/// its own.
		/// </summary>
		protected dqutgl()
			: base(string.Empty, new dqutdw())
		{
		}

		/// <summary>
		/// Builds the value's decimal text with ToString() and encodes it through dqutdt.lcnfjw; 42
		/// becomes the text "42". A negative number takes the current culture's negative sign.
		/// </summary>
		public byte[] rxhoqi(int value)
		{
			return dqutdt.lcnfjw(value.ToString());
		}

		public override bool rxhoqj()
		{
			return dquyjj.rdaihh(0) != 0;
		}

		public void ysifij(bool value)
		{
			saupnn = value;
		}

		public void ysifik(bool value)
		{
			saupno = value;
		}

		public void ysifil(dqutje context)
		{
			saupnm = context;
		}
	}
	/// <summary>
	/// The context passed to the constructor can be replaced later through ysifil, and dqutgn does
	/// this when it reuses an existing item.
	/// </summary>
	internal abstract class dqutgm : dqutgj, dqutem
	{
		public const double ambcab = 20.0;

		/// <summary>
		/// This and the next three arrays are filled only by the static constructor below.
		/// </summary>
		public static readonly byte[] ambcac;

		public static readonly byte[] ambcad;

		public static readonly byte[] ambcae;

		public static readonly byte[] ambcaf;

		protected dqutje ambcag;

		protected bool ambcah;

		/// <summary>
		/// Written by ysifik and read back by xgvapq; ambcah is written only by ysifij.
		/// </summary>
		public bool ambcai;

		public abstract void ysifim(Stream output);

		protected dqutgm(dqutje context)
		{
			ambcag = context;
		}

		public byte[] xgvapl(int value)
		{
			return dqutdt.lcnfjw(value.ToString());
		}

		public virtual bool xgvapq()
		{
			return ambcai;
		}

		public virtual void ysifij(bool value)
		{
			ambcah = value;
		}

		public virtual void ysifik(bool value)
		{
			ambcai = value;
		}

		public virtual void ysifil(dqutje context)
		{
			ambcag = context;
		}

		/// <summary>
		/// Each array is created with a length from dquyjj.rdaihh and receives one byte value from
		/// another rdaihh lookup.
		/// </summary>
		static dqutgm()
		{
			byte[] first = new byte[dquyjj.rdaihh(1)];
			first[dquyjj.rdaihh(0)] = (byte)dquyjj.rdaihh(53);
			ambcac = first;
			byte[] second = new byte[dquyjj.rdaihh(1)];
			second[dquyjj.rdaihh(0)] = (byte)dquyjj.rdaihh(49);
			ambcad = second;
			byte[] third = new byte[dquyjj.rdaihh(1)];
			third[dquyjj.rdaihh(0)] = (byte)dquyjj.rdaihh(36);
			ambcae = third;
			byte[] fourth = new byte[dquyjj.rdaihh(1)];
			fourth[dquyjj.rdaihh(0)] = (byte)dquyjj.rdaihh(51);
			ambcaf = fourth;
		}
	}
	/// <summary>
	/// Binds every item it creates to the single context given at construction.
	/// </summary>
	internal sealed class dqutgn
	{
		private readonly dqutje context;

		public dqutgn(dqutje context)
		{
			this.context = context;
		}

		public dqutgj[] vlsdvr(dquted source)
		{
			System.Collections.ArrayList elements = new System.Collections.ArrayList();
			// An element that is already an output item skips the type dispatch: it is moved to
			// this mapper's context and returned on its own.
			dqutgj existing = (object)source as dqutgj;
			if (existing != null)
			{
				existing.ysifil(context);
				dqutgj[] single = new dqutgj[dquyjj.rdaihh(1)];
				single[dquyjj.rdaihh(0)] = existing;
				return single;
			}
			// The switch uses the element's type code minus an offset. Codes with no case add
			// nothing, so the caller gets an empty array.
			switch (source.xsfxpk - dquyjj.rdaihh(1))
			{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
				elements.Add(new dqutji(context, (dqutev)(object)source));
				break;
			case 9:
			{
				dqutdq block = (dqutdq)(object)source;
				// If mthfmx is false, the block is wrapped as it is. Otherwise the attribute keys
				// are tested in a fixed order, and only the first match decides the item.
				if (!block.mthfmx())
				{
					elements.Add(new dqutgr(context, block));
				}
				else if (block.qfvvxr.ContainsKey(dquyji.rdaihe(491427)))
				{
					elements.Add(new dqutit(context, block.mthfmu()));
				}
				else if (block.qfvvxr.ContainsKey(dquyji.rdaihe(491429)))
				{
					elements.Add(new dqutgs(context));
				}
				else if (block.qfvvxr.ContainsKey(dquyji.rdaihe(491485)))
				{
					// Reads the second entry of the object array stored under the key. The entry
					// must be a boxed float, because unboxing any other type throws
					// InvalidCastException. This case yields two items: the spacing item, then a
					// new dqutgr built from a fresh block.
					dqutgw spacing = new dqutgw((float)((object[])block.qfvvxr[dquyji.rdaihe(491485)])[dquyjj.rdaihh(1)], dquyjj.rdaihh(0));
					spacing.ysifil(context);
					elements.Add(spacing);
					elements.Add(new dqutgr(context, new dqutdq(dquyji.rdaihe(491473))));
				}
				else
				{
					elements.Add(new dqutgr(context, block));
				}
				break;
			}
			case 10:
				elements.Add(new dqutgu(context, (dqutey)(object)source));
				break;
			case 11:
				elements.Add(new dqutgt(context, (dqutex)(object)source));
				break;
			case 12:
				elements.Add(new dqutgv(context, (dqutfd)(object)source));
				break;
			case 13:
				elements.Add(new dqutim(context, (dquter)(object)source));
				break;
			case 14:
				elements.Add(new dqutin(context, (dqutes)(object)source));
				break;
			case 15:
				elements.Add(new dqutgq(context, (dqutdo)(object)source));
				break;
			case 16:
				elements.Add(new dqutix(context, (dqutdj)(object)source));
				break;
			case 21:
				// Tries the direct cast first. If the element is not that type, it is converted
				// through dqutff.kkkgqz and the conversion is wrapped instead.
				try
				{
					elements.Add(new dquthc(context, (dqutfh)(object)source));
				}
				catch (InvalidCastException)
				{
					elements.Add(new dquthc(context, ((dqutff)(object)source).kkkgqz()));
				}
				break;
			case 22:
				try
				{
					elements.Add(new dquthc(context, (dqutoi)(object)source));
				}
				catch (InvalidCastException)
				{
					elements.Add(new dquthc(context, ((dqutff)(object)source).kkkgqz()));
				}
				break;
			case 28:
				elements.Add(new dqutgp(context, (dqutdk)(object)source));
				break;
			case 31:
			case 33:
			case 34:
				elements.Add(new dqutit(context, (dquteg)(object)source));
				break;
			}
			// Copies the list into a typed dqutgj array so callers get a strongly typed result.
			return (dqutgj[])elements.ToArray(typeof(dqutgj));
		}
	}
	internal sealed class dqutgo : dqutdt
	{
		private dqutje context;

		/// <summary>
		/// The constructor is protected, so instances come only from othqbq. Each one registers
		/// itself with its owner and starts with its own context.
		/// </summary>
		protected dqutgo(dqutdr owner, Stream output)
			: base(owner, output)
		{
			owner.tqridr(this);
			context = new dqutje();
		}

		/// <summary>
		/// Returns false when dffymx is set or the mapper produced nothing. Null entries are
		/// skipped, and true means at least one item came back.
		/// </summary>
		public override bool wwfgxv(dquted element)
		{
			if (dffymx)
			{
				return dquyjj.rdaihh(0) != 0;
			}
			dqutgj[] items = context.ilsfcu().vlsdvr(element);
			if (items.Length == 0)
			{
				return dquyjj.rdaihh(0) != 0;
			}
			for (int index = dquyjj.rdaihh(0); index < items.Length; index += dquyjj.rdaihh(1))
			{
				if (items[index] != null)
				{
					context.ilsfco(items[index]);
				}
			}
			return dquyjj.rdaihh(1) != 0;
		}

		/// <summary>
		/// Does nothing unless dffymv is set. The context is finished with dffymy before the base
		/// close runs, and only then is it replaced.
		/// </summary>
		public override void xxgmbt()
		{
			if (!dffymv)
			{
				return;
			}
			context.ilsfcz(dffymy);
			base.xxgmbt();
			context = new dqutje();
		}

		public dqutjg othqbp()
		{
			return context.ilsfcs();
		}

		public static dqutgo othqbq(dqutdr owner, Stream output)
		{
			return new dqutgo(owner, output);
		}

		public void othqbr(Stream output)
		{
			othqbs(output, null);
		}

		/// <summary>
		/// Throws dqutds when dffymv is false. Handlers are registered on the writer in array order
		/// before it writes the context.
		/// </summary>
		public void othqbs(Stream output, dqutgi[] handlers)
		{
			if (!dffymv)
			{
				throw new dqutds(dquyji.rdaihe(491479));
			}
			dquthn writer = new dquthn(dffymu);
			if (handlers != null)
			{
				for (int index = dquyjj.rdaihh(0); index < handlers.Length; index += dquyjj.rdaihh(1))
				{
					writer.qyoftl(handlers[index]);
				}
			}
			writer.qyofud(output, context);
		}

		public void othqbt(dquted element, FileStream output)
		{
			othqbu(element, output, null);
		}

		/// <summary>
		/// Unlike othqbs and othqbw, this path writes without checking dffymv.
		/// </summary>
		public void othqbu(dquted element, FileStream output, dqutgi[] handlers)
		{
			dquthn writer = new dquthn(dffymu);
			if (handlers != null)
			{
				for (int index = dquyjj.rdaihh(0); index < handlers.Length; index += dquyjj.rdaihh(1))
				{
					writer.qyoftl(handlers[index]);
				}
			}
			writer.qyofue(element, output, context);
		}

		public void othqbv(Stream output, dquthl settings)
		{
			othqbw(output, settings, null);
		}

		public void othqbw(Stream output, dquthl settings, dqutgi[] handlers)
		{
			if (!dffymv)
			{
				throw new dqutds(dquyji.rdaihe(489498));
			}
			dquthn writer = new dquthn(dffymu);
			if (handlers != null)
			{
				for (int index = dquyjj.rdaihh(0); index < handlers.Length; index += dquyjj.rdaihh(1))
				{
					writer.qyoftl(handlers[index]);
				}
			}
			writer.qyofuf(output, context, settings);
		}

		/// <summary>
		/// Adds a dqutgs item, whose output is its own bytes followed by dqutgu.ambcba.
		/// </summary>
		public override bool xxgmbu()
		{
			context.ilsfco(new dqutgs(context));
			return dquyjj.rdaihh(1) != 0;
		}

		public override void xxgmbv()
		{
			base.xxgmbv();
			context.ilsfcw();
		}

		public override void xxgmbw()
		{
			context.ilsfcr().ehxidi(null);
		}

		public override void xxgmbx()
		{
			context.ilsfcr().ehxidj(null);
		}

		public override void xxgmby()
		{
		}

		public void othqbx(bool enabled)
		{
			context.ilsfcy(enabled);
		}

		/// <summary>
		/// Each side is scaled by the same rdaihk factor, and the int cast drops any fraction
		/// toward zero before the value is stored.
		/// </summary>
		public override bool xxgmcb(float left, float right, float top, float bottom)
		{
			context.ilsfcr().ehxidf().ubfgix((int)(left * dquyjj.rdaihk(93)));
			context.ilsfcr().ehxidf().ubfgiy((int)(right * dquyjj.rdaihk(93)));
			context.ilsfcr().ehxidf().ubfgiz((int)(top * dquyjj.rdaihk(93)));
			context.ilsfcr().ehxidf().ubfgiw((int)(bottom * dquyjj.rdaihk(93)));
			return dquyjj.rdaihh(1) != 0;
		}

		public override bool xxgmcc(dqutez value)
		{
			context.ilsfcr().ehxidf().ubfgjb(value);
			return dquyjj.rdaihh(1) != 0;
		}

		public override dquteb spxwmd
		{
			set
			{
				context.ilsfcr().ehxidi(value);
			}
		}

		public override dquteb spxwme
		{
			set
			{
				context.ilsfcr().ehxidj(value);
			}
		}

		/// <summary>
		/// The setter discards the assigned value.
		/// </summary>
		public override int spxwmf
		{
			set
			{
			}
		}
	}
	internal sealed partial class dqutgp : dqutgm
	{
		private static readonly byte[] ambcaj;

		private static readonly byte[] ambcak;

		private static readonly byte[] ambcal;

		private readonly string ambcam = string.Empty;

		private readonly string ambcan = string.Empty;

		/// <summary>
		/// Keeps only the two strings copied from the source.
		/// </summary>
		public dqutgp(dqutje context, dqutdk source)
			: base(context)
		{
			ambcan = source.wtjafe;
			ambcam = source.wtjafd;
		}

		/// <summary>
		/// Encodes three strings once through lcnfjw so every instance shares the byte arrays.
		/// </summary>
		static dqutgp()
		{
			ambcaj = dqutdt.lcnfjw(dquyji.rdaihe(489513));
			ambcak = dqutdt.lcnfjw(dquyji.rdaihe(489563));
			ambcal = dqutdt.lcnfjw(dquyji.rdaihe(489556));
		}
	}
	internal sealed class dqutgq : dqutgv
	{
		public dqutgq(dqutje context, dqutdo source)
			: base(context, source)
		{
		}

		public override void ysifim(Stream output)
		{
			// A separator is written only when the context already reports an item that is not a
			// dqutgq, so runs of dqutgq items are written without separators between them.
			dqutgj current = ambcag.ilsfct();
			if (current != null)
			{
				dqutgq previous = (object)ambcag.ilsfct() as dqutgq;
				if (previous == null)
				{
					byte[] separator = dqutdt.lcnfjw(dquyji.rdaihe(489549));
					output.Write(separator, dquyjj.rdaihh(0), separator.Length);
				}
			}
			byte[] opening = dqutdt.lcnfjw(dquyji.rdaihe(489543));
			output.Write(opening, dquyjj.rdaihh(0), opening.Length);
			// Writes the opening bytes, then the context's ehxidk output, then the optional ambcbf
			// item, then each child of ambcbe in list order, and last the closing bytes.
			ambcag.ilsfcr().ehxidk(output);
			if (ambcbf != null)
			{
				ambcbf.ysifim(output);
			}
			for (int index = dquyjj.rdaihh(0); index < ambcbe.Count; index += dquyjj.rdaihh(1))
			{
				((dqutgj)ambcbe[index]).ysifim(output);
			}
			byte[] closing = dqutdt.lcnfjw(dquyji.rdaihe(489598));
			output.Write(closing, dquyjj.rdaihh(0), closing.Length);
		}
	}
	internal sealed partial class dqutgr : dqutgm
	{
		private static readonly byte[] ambcao;

		private static readonly byte[] ambcap;

		private static readonly byte[] ambcaq;

		private static readonly byte[] ambcar;

		private readonly dquthd ambcas;

		private readonly dquthf ambcat;

		private bool ambcau;

		private readonly float ambcav;

		private readonly string ambcam = string.Empty;

		public dqutgr(dqutje context, dqutdq source)
			: base(context)
		{
			// With a null source, every field keeps its default value.
			if (source != null)
			{
				if (source.qfvvxr != null && source.qfvvxr[dquyji.rdaihe(489584)] != null)
				{
					// This value must be a boxed float; unboxing any other type throws
					// InvalidCastException.
					ambcav = (float)source.qfvvxr[dquyji.rdaihe(489584)];
				}
				if (source.qfvvxr != null && source.qfvvxr[dquyji.rdaihe(489581)] != null)
				{
					// Only the first entry of the stored object array is used, cast to dqutdm.
					ambcas = new dquthd(ambcag, (dqutdm)((object[])source.qfvvxr[dquyji.rdaihe(489581)])[dquyjj.rdaihh(0)]);
				}
				ambcat = new dquthf(context, source.qfvvxw);
				ambcam = source.qfvvxv;
			}
		}

		public bool dnvhly()
		{
			return ambcau;
		}

		/// <summary>
		/// Also moves the ambcat child to the new context, so the item and its child share one
		/// context.
		/// </summary>
		public override void ysifil(dqutje context)
		{
			base.ysifil(context);
			ambcat.ysifil(ambcag);
		}

		public void dnvhlz(bool value)
		{
			ambcau = value;
		}
	}
	internal sealed class dqutgs : dqutgm
	{
		public static readonly byte[] ambcaw = dqutdt.lcnfjw(dquyji.rdaihe(489657));

		public dqutgs(dqutje context)
			: base(context)
		{
		}

		public override void ysifim(Stream output)
		{
			output.Write(ambcaw, dquyjj.rdaihh(0), ambcaw.Length);
			output.Write(dqutgu.ambcba, dquyjj.rdaihh(0), dqutgu.ambcba.Length);
		}
	}
}
