/*
 * Raises progress notifications about ubentp entries through three delegate fields (hnippc,
 * hnippd, hnippf), building argument objects from obkfvj, the entry and counts taken from hnipnr.
 * Handlers of hnippc and hnippf can set budakf on the argument object, which latches hnipoj or
 * hnipok to true. The bool-returning methods hand that flag back so callers can stop work. The two
 * public events attach and detach handlers with lock-free compare-exchange loops.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
namespace IronPdf.Extensions
{
	internal partial class ubensr : IEnumerable, IEnumerable<ubentp>, IDisposable
	{
		public event EventHandler<ubenta> taqikm
		{
			add
			{
				// Read the current list, combine and swap only if the field still holds that list;
				// if another thread changed it meanwhile, retry so no subscription is lost.
				EventHandler<ubenta> eventHandler = hnippd;
				EventHandler<ubenta> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<ubenta> value2 = (EventHandler<ubenta>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref hnippd, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<ubenta> eventHandler = hnippd;
				EventHandler<ubenta> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Same retry loop with Delegate.Remove; removing a handler that was never
					// attached leaves the list as it was.
					EventHandler<ubenta> value2 = (EventHandler<ubenta>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref hnippd, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		public event EventHandler<ubentd> taqikn
		{
			add
			{
				EventHandler<ubentd> eventHandler = hnippf;
				EventHandler<ubentd> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<ubentd> value2 = (EventHandler<ubentd>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref hnippf, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<ubentd> eventHandler = hnippf;
				EventHandler<ubentd> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<ubentd> value2 = (EventHandler<ubentd>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref hnippf, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		private long obkfvg
		{
			get
			{
				// While hnippe still equals the value from ubepde.sqfaer(931), it is computed once
				// and cached: cgisxu(hnipnu) when hnipoh is set, otherwise -1.
				if (hnippe == ubepde.sqfaer(931))
				{
					hnippe = hnipoh ? ubenth.cgisxu(hnipnu) : -1L;
				}
				return hnippe;
			}
		}

		internal bool nmajfr(ubentp entry, long bytesTransferred, long totalBytes)
		{
			// Copying the field to a local keeps a handler removed by another thread between the
			// null check and the call from causing a null invocation.
			EventHandler<ubentc> eventHandler = hnippc;
			if (eventHandler != null)
			{
				ubentc args = ubentc.sajvld(obkfvj, entry, bytesTransferred, totalBytes);
				eventHandler(this, args);
				if (((ubensz)args).budakf)
				{
					// The flag is only ever set here, never cleared, so after one handler sets
					// budakf every later call returns true.
					hnipoj = true;
				}
			}
			// Returned even with no handlers attached, so an earlier cancellation is still
			// reported.
			return hnipoj;
		}

		private void nmajfs(int count, ubentp entry, bool before)
		{
			EventHandler<ubentc> eventHandler = hnippc;
			if (eventHandler != null)
			{
				ubentc args = new ubentc(obkfvj, before, hnipnr.Count, count, entry);
				eventHandler(this, args);
				if (((ubensz)args).budakf)
				{
					hnipoj = true;
				}
			}
		}

		private void nmajft(ubensy eventType)
		{
			EventHandler<ubentc> eventHandler = hnippc;
			if (eventHandler != null)
			{
				ubentc args = new ubentc(obkfvj, eventType);
				eventHandler(this, args);
				if (((ubensz)args).budakf)
				{
					hnipoj = true;
				}
			}
		}

		private void nmajfu()
		{
			EventHandler<ubentc> eventHandler = hnippc;
			if (eventHandler != null)
			{
				ubentc args = ubentc.sajvld(obkfvj);
				eventHandler(this, args);
				if (((ubensz)args).budakf)
				{
					hnipoj = true;
				}
			}
		}

		private void nmajfv()
		{
			EventHandler<ubentc> eventHandler = hnippc;
			if (eventHandler != null)
			{
				// These notifications ignore budakf, so they never set hnipoj.
				eventHandler(this, ubentc.sajvle(obkfvj));
			}
		}

		private void nmajfw()
		{
			EventHandler<ubenta> eventHandler = hnippd;
			if (eventHandler != null)
			{
				eventHandler(this, ubenta.taldvk(obkfvj));
			}
		}

		private void nmajfx()
		{
			EventHandler<ubenta> eventHandler = hnippd;
			if (eventHandler != null)
			{
				eventHandler(this, ubenta.taldvl(obkfvj));
			}
		}

		internal void nmajfy(ubentp entry)
		{
			EventHandler<ubenta> eventHandler = hnippd;
			if (eventHandler != null)
			{
				// Reading obkfvg here runs its cached computation on first use.
				eventHandler(this, ubenta.taldvk(obkfvj, entry, obkfve.Position, obkfvg));
			}
		}

		internal void nmajfz(bool before, ubentp entry)
		{
			EventHandler<ubenta> eventHandler = hnippd;
			if (eventHandler != null)
			{
				// before picks the overload without the entry, carrying only the current
				// hnipnr.Count.
				eventHandler(this, (!before) ? ubenta.taldvk(obkfvj, entry, hnipnr.Count) : ubenta.taldvk(obkfvj, hnipnr.Count));
			}
		}

		private void nmajga(int count, bool before, ubentp entry, string path)
		{
			EventHandler<ubentd> eventHandler = hnippf;
			if (eventHandler != null)
			{
				ubentd args = new ubentd(obkfvj, before, hnipnr.Count, count, entry, path);
				eventHandler(this, args);
				if (((ubensz)args).budakf)
				{
					// Cancellation of hnippf notifications latches hnipok, kept apart from hnipoj.
					hnipok = true;
				}
			}
		}

		internal bool nmajgb(ubentp entry, long bytesTransferred, long totalBytes)
		{
			EventHandler<ubentd> eventHandler = hnippf;
			if (eventHandler != null)
			{
				ubentd args = ubentd.ouoqox(obkfvj, entry, bytesTransferred, totalBytes);
				eventHandler(this, args);
				if (((ubensz)args).budakf)
				{
					hnipok = true;
				}
			}
			return hnipok;
		}

		internal bool nmajgc(ubentp entry, string path, bool before)
		{
			EventHandler<ubentd> eventHandler = hnippf;
			if (eventHandler != null)
			{
				// before selects ouoqox; after uses ouoqoz, both with the entry and path.
				ubentd args = (!before) ? ubentd.ouoqoz(obkfvj, entry, path) : ubentd.ouoqox(obkfvj, entry, path);
				eventHandler(this, args);
				if (((ubensz)args).budakf)
				{
					hnipok = true;
				}
			}
			return hnipok;
		}
	}
}
