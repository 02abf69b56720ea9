/*
 * Turns parsed items into writable elements and writes them to a Stream. ctcqps.xrbquj maps one
 * ctcqni to zero or more ctcqpo elements. It passes through an item that already is a ctcqpo, or
 * picks a wrapper from a shifted type code. ctcqpt.wjttks calls it and adds each non-null result
 * to its shared ctcqsj context. The ktcokj output overloads then build a ctcqqs writer, register
 * any ctcqpn items and hand it that context. ctcqpu and ctcqpv write their content as byte
 * sequences in a fixed order.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Base for elements that are also ctcqmv values, built with an empty string and a new ctcqnb;
	/// the two flags start false and change only through vjvkru and vjvkrv.
	/// </summary>
	internal abstract class ctcqpq : ctcqmv, ctcqpo, ctcqnr
	{
		// Fields
		protected ctcqsj bsmqbs;
		protected bool bsmqbt;
		protected bool bsmqbu;

		protected ctcqpq()
			: base(string.Empty, new ctcqnb())
		{
			bsmqbt = false;
			bsmqbu = false;
		}

		/// <summary>
		/// Formats the integer with parameterless int.ToString, which uses the current culture,
		/// then converts that text to bytes with ctcqmy.ybh.
		/// </summary>
		public byte[] nyraxm(int numericValue)
		{
			return ctcqmy.ybh(numericValue.ToString());
		}

		public abstract void yufoxk(Stream stream);

		// Properties

		public override bool wmlbeo()
		{
			// Returns the fixed comparison of ctcrst.rxbajm(0) with zero, whatever state this
			// instance holds.
			return ctcrst.rxbajm(0) != 0;
		}

		public void vjvkru(bool fa)
		{
			bsmqbt = fa;
		}

		public void vjvkrv(bool la)
		{
			bsmqbu = la;
		}

		public void vjvkrw(ctcqsj cx)
		{
			bsmqbs = cx;
		}
	}

	/// <summary>
	/// Element base that keeps its context in mwyyup; vjvkrv sets mwyyur, which lyuied() returns,
	/// while vjvkru sets mwyyuq.
	/// </summary>
	internal abstract class ctcqpr : ctcqpo, ctcqnr
	{
		// Fields
		public const double mwyyuk = 20d;

		/// <summary>
		/// Single-byte delimiters built from ctcrst.rxbajm values; subclasses such as ctcqpu write
		/// them around each value.
		/// </summary>
		public static readonly byte[] mwyyul = { (byte)ctcrst.rxbajm(72) };
		public static readonly byte[] mwyyuo = { (byte)ctcrst.rxbajm(70) };
		public static readonly byte[] mwyyum = { (byte)ctcrst.rxbajm(69) };
		public static readonly byte[] mwyyun = { (byte)ctcrst.rxbajm(38) };
		protected ctcqsj mwyyup;
		protected bool mwyyuq;
		public bool mwyyur;

		protected ctcqpr(ctcqsj context)
		{
			mwyyup = context;
		}

		public byte[] lyuied(int numericValue)
		{
			return ctcqmy.ybh(numericValue.ToString());
		}

		public abstract void yufoxk(Stream stream);

		// Properties

		public virtual bool lyuied()
		{
			return mwyyur;
		}

		public virtual void vjvkru(bool fa)
		{
			mwyyuq = fa;
		}

		public virtual void vjvkrv(bool ir)
		{
			mwyyur = ir;
		}

		public virtual void vjvkrw(ctcqsj cx)
		{
			mwyyup = cx;
		}
	}

	internal sealed class ctcqps
	{
		private readonly ctcqsj context;

		public ctcqps(ctcqsj cx)
		{
			context = cx;
		}

		public ctcqpo[] xrbquj(ctcqni nx)
		{
			var al = new ArrayList();
			var epb = nx as ctcqpo;

			// An item that is already an element is returned alone, rebound to this factory's
			// context so it replaces any earlier one.
			if (epb != null)
			{
				var ep = (ctcqpo)nx;
				ep.vjvkrw(context);
				return new[] { ep };
			}

			// Codes not listed add nothing, so the method returns an empty array and the caller
			// treats the item as unhandled.
			switch (nx.xigbxr - ctcrst.rxbajm(1))
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					al.Add(new ctcqsn(context, (ctcqoa)nx));
					break;

				case 10:
					al.Add(new ctcqpz(context, (ctcqod)nx));
					break;

				case 11:
					al.Add(new ctcqpy(context, (ctcqoc)nx));
					break;

				case 12:
					al.Add(new ctcqqa(context, (ctcqoi)nx));
					break;

				case 13:
					al.Add(new ctcqrr(context, (ctcqnw)nx));
					break;

				case 14:
					al.Add(new ctcqrs(context, (ctcqnx)nx));
					break;

				case 15:
					al.Add(new ctcqpv(context, (ctcqmt)nx));
					break;

				case 16:
					al.Add(new ctcqsc(context, (ctcqmo)nx));
					break;

				// First tries a direct cast; if nx is not that type, converts it through
				// ctcqok.ybz(). If nx is not a ctcqok either, the second cast throws out of the
				// method.
				case 21:
					try
					{
						al.Add(new ctcqqh(context, (ctcqom)nx));
					}
					catch (InvalidCastException)
					{
						al.Add(new ctcqqh(context, ((ctcqok)nx).ybz()));
					}

					break;

				case 22:
					try
					{
						al.Add(new ctcqqh(context, (ctcqxn)nx));
					}
					catch (InvalidCastException)
					{
						al.Add(new ctcqqh(context, ((ctcqok)nx).ybz()));
					}

					break;

				case 28:
					al.Add(new ctcqpu(context, (ctcqmp)nx));
					break;

				case 31:
				case 33:
				case 34:
					al.Add(new ctcqry(context, (ctcqnl)nx));
					break;

				// Keys are tested in order and the first one found wins; values that fail frhjuv,
				// or match no key, are wrapped as plain ctcqpw.
				case 9:
					var t = (ctcqmv)nx;
					if (t.frhjuv())
					{
						if (t.enuxdh.ContainsKey(
								ctcrsw.rxbajm("", 63636)))
							al.Add(new ctcqry(context, t.frhjus()));
						else if (t.enuxdh.ContainsKey(
									 ctcrsw.rxbajm("", 59909)))
						{
							al.Add(new ctcqpx(context));
						}
						else if (t.enuxdh.ContainsKey(
									 ctcrsw.rxbajm("", 63163)))
						{
							// The stored value must be an object[] whose selected entry is a boxed
							// float exactly, because unboxing to float fails on any other type.
							var ne = new ctcqqb(
								(float)((object[])t.enuxdh[
									ctcrsw.rxbajm("", 63163)])[ctcrst.rxbajm(1)],
								ctcrst.rxbajm(0));

							// ne is built without a context, so it is bound here. It is followed
							// by a ctcqpw, which gives a two-element result in that order.
							ne.vjvkrw(context);
							al.Add(ne);
							al.Add(new ctcqpw(context, new ctcqmv(ctcrsw.rxbajm("", 58538))));
						}
						else
							al.Add(new ctcqpw(context, t));
					}
					else
						al.Add(new ctcqpw(context, t));

					break;
			}

			// Copies into a typed ctcqpo[]; this is empty when no case matched.
			return (ctcqpo[])al.ToArray(typeof(ctcqpo));
		}
	}

	internal sealed class ctcqpt : ctcqmy
	{
		private ctcqsj _context;

		/// <summary>
		/// Registers itself with the owner before any items arrive. The constructor is protected,
		/// so instances come from the static ktcokj(owner, stream).
		/// </summary>
		protected ctcqpt(ctcqmw owner, Stream stream)
			: base(owner, stream)
		{
			owner.vwtukt(this);
			_context = new ctcqsj();
		}

		/// <summary>
		/// Returns false when bbifew is unset or the factory yields nothing; otherwise it returns
		/// true, even if every produced element was null.
		/// </summary>
		public override bool wjttks(ctcqni tk)
		{
			if (bbifew)
			{
				var factory = _context.yet();
				var eps = factory.xrbquj(tk);
				if (eps.Length == 0)
					return ctcrst.rxbajm(0) != 0;

				foreach (var e in eps)
				{
					if (e != null)
						_context.uldfqr(e);
				}
				return ctcrst.rxbajm(1) != 0;
			}

			return ctcrst.rxbajm(0) != 0;
		}

		public override void xgolap()
		{
			if (bbifeu)
			{
				base.xgolap();
				// Flushes the collected elements with bbifex, then swaps in a fresh context so
				// later items do not mix with the flushed ones.
				_context.uldfqs(bbifex);
				_context = new ctcqsj();
			}
		}

		public ctcqsl ktcokj()
		{
			return _context.yer();
		}

		public static ctcqpt ktcokj(ctcqmw owner, Stream stream)
		{
			return new ctcqpt(owner, stream);
		}

		public void ktcokj(Stream document)
		{
			ktcokj(document, (ctcqpn[])null);
		}

		public void ktcokj(Stream document, ctcqpn[] pt)
		{
			// The Stream output overloads require bbifeu and throw ctcqmx without it; the
			// FileStream overloads make no such check.
			if (!bbifeu)
				throw new ctcqmx(ctcrsw.rxbajm("", 58227));

			var sw = new ctcqqs(bbifet);
			if (pt != null)
			{
				for (var i = ctcrst.rxbajm(0); i < pt.Length; i++)
					sw.dxsbfc(pt[i]);
			}

			sw.dxsbfu(document, _context);
		}

		public void ktcokj(ctcqni root, FileStream fileStream)
		{
			ktcokj(root, fileStream, (ctcqpn[])null);
		}

		public void ktcokj(ctcqni root, FileStream fileStream, ctcqpn[] pts)
		{
			var sw = new ctcqqs(bbifet);
			if (pts != null)
			{
				for (var i = ctcrst.rxbajm(0); i < pts.Length; i++)
					sw.dxsbfc(pts[i]);
			}

			sw.dxsbfv(root, fileStream, _context);
		}

		public void ktcokj(Stream document, ctcqqq pc)
		{
			ktcokj(document, pc, (ctcqpn[])null);
		}

		public void ktcokj(Stream document, ctcqqq pc, ctcqpn[] pts)
		{
			if (!bbifeu)
				throw new ctcqmx(ctcrsw.rxbajm("", 59214));

			var sw = new ctcqqs(bbifet);
			if (pts != null)
			{
				for (var i = ctcrst.rxbajm(0); i < pts.Length; i++)
					sw.dxsbfc(pts[i]);
			}

			sw.dxsbfw(document, _context, pc);
		}

		/// <summary>
		/// Each call appends a new ctcqpx to the current context and always reports success.
		/// </summary>
		public override bool xgolaq()
		{
			_context.uldfqr(new ctcqpx(_context));
			return ctcrst.rxbajm(1) != 0;
		}

		public override void xgolar()
		{
			base.xgolar();
			_context.yev();
		}

		public override void xgolas()
		{
			// Passing null clears the value that the rcmhkb setter stores through the same call.
			_context.yeq().nqiajh((ctcqng)null);
		}

		public override void xgolat()
		{
			_context.yeq().nqiaji(null);
		}

		public override void xgolau()
		{
		}

		public void ktcokj(bool ade)
		{
			_context.uldfqr(ade);
		}

		public override bool xgolay(ctcqoe voi)
		{
			_context.yeq().yex().xwutbi(voi);
			return ctcrst.rxbajm(1) != 0;
		}

		public override ctcqng rcmhkb
		{
			set { _context.yeq().nqiajh(value); }
		}

		public override ctcqng rcmhkc
		{
			set { _context.yeq().nqiaji(value); }
		}

		/// <summary>
		/// The setter ignores the value it receives.
		/// </summary>
		public override int rcmhkd
		{
			set {}
		}
	}

	/// <summary>
	/// Carries a name and data text taken from a ctcqmp at construction.
	/// </summary>
	internal sealed class ctcqpu : ctcqpr
	{
		// Fields

		private static readonly byte[] MarkerA = ctcqmy.ybh(ctcrsw.rxbajm("", 60429));

		private static readonly byte[] MarkerB = ctcqmy.ybh(
			ctcrsw.rxbajm("", 62231));
		private static readonly byte[] MarkerC = ctcqmy.ybh(ctcrsw.rxbajm("", 61820));

		private readonly string _data;
		private readonly string _name;

		public ctcqpu(ctcqsj cx, ctcqmp hx)
			: base(cx)
		{
			_name = string.Empty;
			_data = string.Empty;

			_name = hx.vgdgqm;
			_data = hx.vgdgql;
		}

		/// <summary>
		/// Writes three groups, each framed as mwyyuo, marker, mwyyun, value, mwyyul. The values
		/// are the context's yeu() number, _name and _data, and the third group also writes
		/// ctcqpz.mwyyvj after its marker.
		/// </summary>
		public override void yufoxk(Stream stream)
		{
			stream.Write(mwyyuo, ctcrst.rxbajm(0), mwyyuo.Length);
			stream.Write(MarkerC, ctcrst.rxbajm(0), MarkerC.Length);
			stream.Write(mwyyun, ctcrst.rxbajm(0), mwyyun.Length);

			byte[] temp = lyuied(mwyyup.yeu());
			stream.Write(temp, ctcrst.rxbajm(0), temp.Length);

			stream.Write(mwyyul, ctcrst.rxbajm(0), mwyyul.Length);
			stream.Write(mwyyuo, ctcrst.rxbajm(0), mwyyuo.Length);
			stream.Write(MarkerB, ctcrst.rxbajm(0), MarkerB.Length);
			stream.Write(mwyyun, ctcrst.rxbajm(0), mwyyun.Length);

			temp = ctcqmy.ybh(_name);
			stream.Write(temp, ctcrst.rxbajm(0), temp.Length);

			stream.Write(mwyyul, ctcrst.rxbajm(0), mwyyul.Length);
			stream.Write(mwyyuo, ctcrst.rxbajm(0), mwyyuo.Length);
			stream.Write(MarkerA, ctcrst.rxbajm(0), MarkerA.Length);
			stream.Write(ctcqpz.mwyyvj, ctcrst.rxbajm(0), ctcqpz.mwyyvj.Length);
			stream.Write(mwyyun, ctcrst.rxbajm(0), mwyyun.Length);

			temp = ctcqmy.ybh(_data);
			stream.Write(temp, ctcrst.rxbajm(0), temp.Length);

			stream.Write(mwyyul, ctcrst.rxbajm(0), mwyyul.Length);
		}
	}

	internal sealed class ctcqpv : ctcqqa
	{
		public ctcqpv(ctcqsj cx, ctcqmt x)
			: base(cx, x)
		{
		}

		public override void yufoxk(Stream stream)
		{
			// The lead-in bytes are written only when a previous element exists and is not another
			// ctcqpv, so back-to-back ctcqpv elements share no separator.
			ctcqpo aep = mwyyup.yes();

			if (aep != null && !(mwyyup.yes() is ctcqpv))
				stream.Write(ctcqmy.ybh(ctcrsw.rxbajm("", 62189)), ctcrst.rxbajm(0), ctcqmy.ybh(ctcrsw.rxbajm("", 62189)).Length);

			stream.Write(ctcqmy.ybh(ctcrsw.rxbajm("", 58430)), ctcrst.rxbajm(0), ctcqmy.ybh(ctcrsw.rxbajm("", 58430)).Length);
			// After the opening bytes, the context's yeq() writes to the stream, followed by the
			// optional mwyyvo and then each mwyyvn child in list order.
			mwyyup.yeq().nqiajh(stream);

			if (mwyyvo != null)
				mwyyvo.yufoxk(stream);

			for (int index = ctcrst.rxbajm(0); index < mwyyvn.Count; index++)
				((ctcqpo)mwyyvn[index]).yufoxk(stream);

			// Closing bytes end the block after all children, so the children must finish writing
			// before this point.
			stream.Write(ctcqmy.ybh(ctcrsw.rxbajm("", 57462)), ctcrst.rxbajm(0), ctcqmy.ybh(ctcrsw.rxbajm("", 57462)).Length);
		}
	}
}
