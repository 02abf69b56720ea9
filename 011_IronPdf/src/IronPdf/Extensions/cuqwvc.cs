/*
 * Checks an input string and returns the first candidate object that passes every check, or throws
 * a failure built from the rejected candidates. wvfuqc parses the input through a cuqwve driven by
 * a nested axsyar. axsyar answers lookups from the feolts object first and falls back to its base
 * class, to cuqwqn, or to the two events. The events let subscribers supply missing items, and
 * feoltt and feoltu hold the objects used for the checks.
 */
using System;
using System.Collections.Generic;
using System.Threading;
namespace IronPdf.Extensions
{
	internal sealed class cuqwvc : cuqwqp, cuqwqq
	{
		/// <summary>
		/// Serves cuqwve's lookups by asking the outer cuqwvc's feolts first, then this class's
		/// base behaviour or the outer events.
		/// </summary>
		private sealed class axsyar : cuqwtp, cuqwvd, cuqwrh, cuqwrg, cuqwrf
		{
			private cuqwvc wgylcj;

			private Type wgylck;

			private object wgylcl;

			public axsyar(cuqwvc bbv, Type bbw, object bbx)
			{
				if (bbv == null)
				{
					throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60161), curcik.emplcv(1100)));
				}
				wgylcj = bbv;
				wgylck = bbw;
				wgylcl = bbx;
			}

			/// <summary>
			/// Tries feolts.ycpovs, then the single-argument ycpovs. Only when both give null and a
			/// Type was supplied does it build a result from axim, feoltu, the Type and the extra
			/// object; otherwise it returns null.
			/// </summary>
			public cuqwto ycpovs(string axil, string axim)
			{
				cuqwto result = default(cuqwto);
				cuqwrh feolts = wgylcj.feolts;
				if (feolts != null)
				{
					result = feolts.ycpovs(axil);
				}
				cuqwto cuqwto = result;
				return ((cuqwto != null) ? cuqwto : ycpovs(axil)) ?? ((wgylck != null) ? cuqwqn.syyaux(axim, wgylcj.feoltu, wgylck, wgylcl) : null);
			}

			public override cuqwvt ullnvj(string axiv)
			{
				cuqwrh feolts = wgylcj.feolts;
				if (feolts != null)
				{
					return feolts.ullnvj(axiv);
				}
				return base.ullnvj(axiv);
			}

			public override cuqwvu ullnvk(string axiz)
			{
				cuqwrh feolts = wgylcj.feolts;
				if (feolts != null)
				{
					return feolts.ullnvk(axiz);
				}
				return base.ullnvk(axiz);
			}

			/// <summary>
			/// Raises the outer yhqqgz event and returns whatever a handler stored in jyetkz, so it
			/// gives null or default when nobody subscribes.
			/// </summary>
			public override cuqwto ycpovt(string axkk)
			{
				cuqwpv cuqwpv = new cuqwpv(axkk);
				wgylcj.wvfupz(cuqwpv);
				return cuqwpv.jyetkz;
			}

			/// <summary>
			/// feolts.ullnvi takes priority; the yhqqha event is raised only when that gives
			/// nothing.
			/// </summary>
			public override cuqwrj ycpovu(string axkp)
			{
				cuqwrj cuqwrj = null;
				cuqwrh feolts = wgylcj.feolts;
				if (feolts != null)
				{
					cuqwrj = feolts.ullnvi(axkp);
				}
				if (cuqwrj != null)
				{
					return cuqwrj;
				}
				cuqwpw cuqwpw = new cuqwpw(axkp);
				wgylcj.wvfuqa(cuqwpw);
				return cuqwpw.swacsv;
			}
		}

		private cuqwrh iawwdp;

		private cuqwrj iawwdq;

		private cuqwqy iawwdr;

		private EventHandler<cuqwpv> iawwds;

		private EventHandler<cuqwpw> iawwdt;

		public event EventHandler<cuqwpv> yhqqgz
		{
			add
			{
				EventHandler<cuqwpv> eventHandler = iawwds;
				// Lock-free subscribe: it retries the combine until no other thread has replaced
				// the delegate between the read and the CompareExchange.
				while (true)
				{
					EventHandler<cuqwpv> eventHandler2 = eventHandler;
					EventHandler<cuqwpv> value2 = (EventHandler<cuqwpv>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref iawwds, value2, eventHandler2);
					if ((object)eventHandler == eventHandler2)
					{
						break;
					}
				}
			}
			remove
			{
				EventHandler<cuqwpv> eventHandler = iawwds;
				while (true)
				{
					EventHandler<cuqwpv> eventHandler2 = eventHandler;
					EventHandler<cuqwpv> value2 = (EventHandler<cuqwpv>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref iawwds, value2, eventHandler2);
					if ((object)eventHandler == eventHandler2)
					{
						break;
					}
				}
			}
		}

		protected void wvfuqd(cuqwpv axkr)
		{
			// Reading the field once into a local means a concurrent unsubscribe cannot null it
			// between the check and the call.
			EventHandler<cuqwpv> eventHandler = iawwds;
			if (eventHandler != null)
			{
				eventHandler(this, axkr);
			}
		}

		internal void wvfupz(cuqwpv bbn)
		{
			wvfuqd(bbn);
		}

		public event EventHandler<cuqwpw> yhqqha
		{
			add
			{
				EventHandler<cuqwpw> eventHandler = iawwdt;
				while (true)
				{
					EventHandler<cuqwpw> eventHandler2 = eventHandler;
					EventHandler<cuqwpw> value2 = (EventHandler<cuqwpw>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref iawwdt, value2, eventHandler2);
					if ((object)eventHandler == eventHandler2)
					{
						break;
					}
				}
			}
			remove
			{
				EventHandler<cuqwpw> eventHandler = iawwdt;
				while (true)
				{
					EventHandler<cuqwpw> eventHandler2 = eventHandler;
					EventHandler<cuqwpw> value2 = (EventHandler<cuqwpw>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref iawwdt, value2, eventHandler2);
					if ((object)eventHandler == eventHandler2)
					{
						break;
					}
				}
			}
		}

		protected void wvfuqe(cuqwpw axkt)
		{
			EventHandler<cuqwpw> eventHandler = iawwdt;
			if (eventHandler != null)
			{
				eventHandler(this, axkt);
			}
		}

		internal void wvfuqa(cuqwpw bbo)
		{
			wvfuqe(bbo);
		}

		public cuqwrh feolts
		{
			get
			{
				return iawwdp;
			}
			set
			{
				iawwdp = value;
			}
		}

		public cuqwrj feoltt
		{
			get
			{
				return iawwdq;
			}
			set
			{
				iawwdq = value;
			}
		}

		/// <summary>
		/// Lazily falls back to cuqwrp.lloiwb.wrjgnh, so assigning null makes the next read restore
		/// that default.
		/// </summary>
		public cuqwqy feoltu
		{
			get
			{
				cuqwqy result = iawwdr;
				if (result == null)
				{
					iawwdr = cuqwrp.lloiwb.wrjgnh;
				}
				return iawwdr;
			}
			set
			{
				iawwdr = value;
			}
		}

		/// <summary>
		/// Boolean form of wvfuqc: any exception, including a null input, becomes false.
		/// </summary>
		public bool wvfuqb(string bbp, Type bbq = null, object bbr = null)
		{
			try
			{
				return wvfuqc(bbp, bbq, bbr) != null;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public cuqwuy wvfuqc(string bbs, Type bbt = null, object bbu = null)
		{
			if (bbs == null)
			{
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 58850), curcik.emplcv(1099)));
			}
			cuqwve cuqwve = new cuqwve(new axsyar(this, bbt, bbu));
			cuqwve.pxmbsg(bbs);
			// An explicitly assigned feoltt wins over the one produced by parsing; with neither,
			// the call fails.
			cuqwrj cuqwrj = feoltt;
			if (cuqwrj == null)
			{
				cuqwrj = cuqwve.jlkxef;
			}
			if (cuqwrj == null)
			{
				throw cuqwvs.peywex.nluhkf(null);
			}
			// The parsed value is stored even when feoltt was already set, so it replaces that
			// setting for later calls.
			iawwdq = cuqwve.jlkxef;
			XmlElementStripper cuqwvg = new XmlElementStripper();
			byte[] array = cuqwvg.asmfok(bbs);
			cuqwvq.kxjdeo(cuqwrj, bbt);
			// The bytes from XmlElementStripper must pass ygjuvd against the parsed jlkxeg before
			// any candidate is examined.
			if (!cuqwrj.ygjuvd(array, cuqwve.jlkxeg))
			{
				throw cuqwvs.peyweu.nluhkf(null);
			}
			cuqwqy cuqwqy = feoltu;
			List<cuqwvr> list = new List<cuqwvr>();
			// The first candidate whose check result reports success is returned at once, and
			// later candidates are never checked.
			using (IEnumerator<cuqwvz> enumerator = cuqwvb.slhfsw(cuqwve.jlkxei, bbt).GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					cuqwuy cuqwuy = (cuqwuy)(object)enumerator.Current;
					cuqwvr cuqwvr = cuqwvq.kxjdek(cuqwuy, cuqwqy, bbt, bbu);
					if (!cuqwvr.nluhke())
					{
						list.Add(cuqwvr);
						continue;
					}
					return cuqwuy;
				}
			}
			// With one rejected candidate its own failure is thrown; with several they are
			// combined by kxjden; with none a generic failure is thrown.
			if (list.Count == 1)
			{
				throw list[0].nluhkf(null);
			}
			if (list.Count > 1)
			{
				throw cuqwvq.kxjden(list);
			}
			throw cuqwvs.peyweq.nluhkf(null);
		}
	}
}
