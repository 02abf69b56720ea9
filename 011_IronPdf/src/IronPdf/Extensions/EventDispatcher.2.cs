/*
 * Routes an item to a handler found by the item's wextlz value and notifies listeners around that
 * call. Dispatch calls each listener's ofrtkf, then Handle, then each listener's ofrtkd, and
 * returns Handle's result. The handler table is built from the parent passed to the constructor.
 * Console tracing needs Verbose plus the matching trace flag, and these static flags are shared by
 * all dispatchers.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class EventDispatcher
	{
		public static bool Verbose;

		public static bool TraceHandled;

		public static bool TraceUnhandled;

		private lvmszg source;

		private lvmszj owner;

		private readonly lvmtaf handlers;

		/// <summary>
		/// Listeners run in the order they were added. One added twice is notified twice, and
		/// RemoveListener drops only its first entry.
		/// </summary>
		private readonly ArrayList listeners = new ArrayList();

		public EventDispatcher(lvmszj parent, lvmszg origin)
		{
			owner = parent;
			handlers = new lvmtaf(parent);
			source = origin;
		}

		public void AddListener(lvmtac listener)
		{
			listeners.Add(listener);
		}

		public int Dispatch(lvmtad item, int mode)
		{
			// If a listener throws here, Handle is skipped and the exception propagates.
			NotifyBefore(item);
			int result = Handle(item, mode);
			NotifyAfter(item);
			return result;
		}

		public void RemoveListener(lvmtac listener)
		{
			listeners.Remove(listener);
		}

		private bool NotifyAfter(lvmtad item)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					_ = ((lvmtac)enumerator.Current).ofrtkd(item);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		private bool NotifyBefore(lvmtad item)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					_ = ((lvmtac)enumerator.Current).ofrtkf(item);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return lvmxrj.dykfqh(1) != 0;
		}

		private int Handle(lvmtad item, int mode)
		{
			int result = lvmxrj.dykfqh(0);
			// A null item skips the lookup and returns the default result, but listeners are still
			// notified with null.
			if (item != null)
			{
				lvmtae handler = handlers.omqsif(item.wextlz);
				if (handler != null)
				{
					handler.lcrlsk(item);
					if (Verbose && TraceHandled)
					{
						Console.Out.WriteLine(lvmxri.dykfqh(314364) + item.wextlz + lvmxri.dykfqh(314312) + item.wextmf + lvmxri.dykfqh(314304) + item.wextmb);
					}
				}
				else
				{
					// An item with no handler gets a separate result code rather than an
					// exception.
					result = lvmxrj.dykfqh(571);
					if (Verbose && TraceUnhandled)
					{
						Console.Out.WriteLine(lvmxri.dykfqh(314331) + item.wextlz + lvmxri.dykfqh(314312) + item.wextmf + lvmxri.dykfqh(314304) + item.wextmb);
					}
				}
			}
			return result;
		}
	}
}
