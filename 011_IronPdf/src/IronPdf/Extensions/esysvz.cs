/*
 * Raises this class's notification events. Each raiser copies the event field into a local and
 * builds an args object with a factory on esysvi, esysvg or esysvj, passing oduekx. If a handler
 * sets tagajb on those args, the raiser sets netxqv, netxqw or netxqu from esyylg.vnctql(2), and
 * several raisers return that flag to their caller. Subscription uses lock-free compare-and-swap
 * loops. The two public entry points both hand their path to xtodyi.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions;

internal sealed partial class esysvz : IDisposable, IEnumerable<esysvu>, IEnumerable
{
	private void xtodxw(int index, bool before, esysvu entry, string path)
	{
		// Reading the event field once means the null check and the call use the same delegate
		// list, even if another thread unsubscribes in between.
		EventHandler<esysvi> handler = this.netxrq;
		if (handler != null)
		{
			// The args carry the current netxqc.Count alongside the caller's index, entry, path
			// and before flag.
			esysvi eventArgs = new esysvi(this.oduekx, before, this.netxqc.Count, index, entry, path);
			handler(this, eventArgs);
			// The flag changes only when a handler sets tagajb, and nothing here clears it, so an
			// earlier value survives later events.
			if (eventArgs.tagajb)
			{
				netxqv = ((esyylg.vnctql(2) != 0) ? true : false);
			}
		}
	}

	internal bool xtodxx(esysvu entry, long done, long total)
	{
		EventHandler<esysvi> handler = this.netxrq;
		if (handler != null)
		{
			esysvi eventArgs = esysvi.klyiqi(this.oduekx, entry, done, total);
			handler(this, eventArgs);
			if (eventArgs.tagajb)
			{
				netxqv = ((esyylg.vnctql(2) != 0) ? true : false);
			}
		}
		// Returns netxqv even when no handler is attached, so with no subscribers the caller just
		// gets the stored flag.
		return netxqv;
	}

	internal bool xtodxy(esysvu entry, string path, bool before)
	{
		EventHandler<esysvi> handler = this.netxrq;
		if (handler != null)
		{
			// The before argument picks the factory, klyiqd when true and klyiqf otherwise.
			esysvi eventArgs = (before ? esysvi.klyiqd(this.oduekx, entry, path) : esysvi.klyiqf(this.oduekx, entry, path));
			handler(this, eventArgs);
			if (eventArgs.tagajb)
			{
				netxqv = ((esyylg.vnctql(2) != 0) ? true : false);
			}
		}
		return netxqv;
	}

	internal bool xtodxz(esysvu entry, string path)
	{
		EventHandler<esysvi> handler = this.netxrq;
		if (handler != null)
		{
			esysvi eventArgs = esysvi.klyiqe(this.oduekx, entry, path);
			handler(this, eventArgs);
			if (eventArgs.tagajb)
			{
				netxqv = ((esyylg.vnctql(2) != 0) ? true : false);
			}
		}
		return netxqv;
	}

	/// <summary>
	/// This raiser and the next only notify: they ignore tagajb and change no flag.
	/// </summary>
	private void xtodya(string path)
	{
		EventHandler<esysvi> handler = this.netxrq;
		if (handler != null)
		{
			esysvi eventArgs = esysvi.klyiqh(this.oduekx, path);
			handler(this, eventArgs);
		}
	}

	private void xtodyb(string path)
	{
		EventHandler<esysvi> handler = this.netxrq;
		if (handler != null)
		{
			esysvi eventArgs = esysvi.klyiqg(this.oduekx, path);
			handler(this, eventArgs);
		}
	}

	private void xtodyc()
	{
		EventHandler<esysvg> handler = this.netxrr;
		if (handler != null)
		{
			esysvg eventArgs = esysvg.yopcrx(this.oduekx);
			handler(this, eventArgs);
			if (eventArgs.tagajb)
			{
				// Only xtodyc and xtodye can change netxqw. xtodyd notifies without reading
				// tagajb.
				netxqw = ((esyylg.vnctql(2) != 0) ? true : false);
			}
		}
	}

	private void xtodyd()
	{
		EventHandler<esysvg> handler = this.netxrr;
		if (handler != null)
		{
			esysvg eventArgs = esysvg.yopcry(this.oduekx);
			handler(this, eventArgs);
		}
	}

	internal void xtodye(esysvu entry)
	{
		EventHandler<esysvg> handler = this.netxrr;
		if (handler != null)
		{
			esysvg eventArgs = esysvg.yopcrw(this.oduekx, entry, this.netxqc.Count);
			handler(this, eventArgs);
			if (eventArgs.tagajb)
			{
				netxqw = ((esyylg.vnctql(2) != 0) ? true : false);
			}
		}
	}

	/// <summary>
	/// Each accessor combines or removes against a snapshot. CompareExchange stores the result only
	/// if the field still equals that snapshot, otherwise it retries with the newer value, so
	/// concurrent subscribes are not lost.
	/// </summary>
	public event EventHandler<esysvg> ejsspv
	{
		add
		{
			EventHandler<esysvg> current = this.netxrr;
			EventHandler<esysvg> original;
			while (true)
			{
				original = current;
				EventHandler<esysvg> updated = (EventHandler<esysvg>)Delegate.Combine(original, value);
				current = Interlocked.CompareExchange(ref this.netxrr, updated, original);
				if ((object)current == original)
				{
					break;
				}
			}
		}
		remove
		{
			EventHandler<esysvg> current = this.netxrr;
			EventHandler<esysvg> original;
			while (true)
			{
				original = current;
				EventHandler<esysvg> updated = (EventHandler<esysvg>)Delegate.Remove(original, value);
				current = Interlocked.CompareExchange(ref this.netxrr, updated, original);
				if ((object)current == original)
				{
					break;
				}
			}
		}
	}

	internal bool xtodyf(esysvu entry, Exception exception)
	{
		EventHandler<esysvj> handler = this.netxrs;
		if (handler != null)
		{
			object obj = netxqt;
			// lockTaken is passed by ref so that the finally block calls Exit only when Enter
			// actually took the lock.
			bool lockTaken = ((esyylg.vnctql(0) != 0) ? true : false);
			try
			{
				// The lock on netxqt means that error handlers raised from different threads run
				// one at a time.
				Monitor.Enter(obj, ref lockTaken);
				esysvj eventArgs = esysvj.mirqij(Name, entry, exception);
				netxrs(this, eventArgs);
				if (eventArgs.tagajb)
				{
					netxqu = ((esyylg.vnctql(2) != 0) ? true : false);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
		}
		// As with netxqv, netxqu is returned whether or not a handler ran.
		return netxqu;
	}

	/// <summary>
	/// This uses the same compare-and-swap pattern as ejsspv.
	/// </summary>
	public event EventHandler<esysvj> ejsspw
	{
		add
		{
			EventHandler<esysvj> current = this.netxrs;
			EventHandler<esysvj> original;
			while (true)
			{
				original = current;
				EventHandler<esysvj> updated = (EventHandler<esysvj>)Delegate.Combine(original, value);
				current = Interlocked.CompareExchange(ref this.netxrs, updated, original);
				if ((object)current == original)
				{
					break;
				}
			}
		}
		remove
		{
			EventHandler<esysvj> current = this.netxrs;
			EventHandler<esysvj> original;
			while (true)
			{
				original = current;
				EventHandler<esysvj> updated = (EventHandler<esysvj>)Delegate.Remove(original, value);
				current = Interlocked.CompareExchange(ref this.netxrs, updated, original);
				if ((object)current == original)
				{
					break;
				}
			}
		}
	}

	public void xtodyg(string path)
	{
		// The second argument is the nonzero test of esyylg.vnctql(2), the same value the raisers
		// store.
		xtodyi(path, esyylg.vnctql(2) != 0);
	}

	public void xtodyh(string path, esysvk option)
	{
		// The option is stored before delegating so that xtodyi can see it, and it stays in oduekg
		// for later calls.
		oduekg = option;
		xtodyi(path, esyylg.vnctql(2) != 0);
	}
}
