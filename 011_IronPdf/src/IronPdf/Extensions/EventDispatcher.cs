/*
 * Routes an item through listeners and a named-handler lookup: Dispatch calls every listener's
 * before hook, then Handle, then every listener's after hook, and returns Handle's code. The
 * handler registry is built from the constructor's source, and the static flags switch console
 * logging for found and missing handlers process-wide.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class EventDispatcher
	{
		public static bool LogEnabled;

		public static bool LogHandled;

		public static bool LogUnhandled;

		private readonly HandlerRegistry registry;

		private lmbtex context;

		private lmbtfa source;

		/// <summary>
		/// Listeners are kept in the order they were added, and duplicates are allowed, so a
		/// listener added twice is called twice per hook.
		/// </summary>
		private readonly ArrayList listeners = new ArrayList();
		
		public EventDispatcher(lmbtfa source, lmbtex context)
		{
			this.source = source;
			this.context = context;
			registry = new HandlerRegistry(source);
		}

		private bool NotifyAfter(lmbtfu item)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			// Adding or removing a listener from inside a callback invalidates the ArrayList
			// enumerator, which then throws InvalidOperationException.
			try
			{
				while (enumerator.MoveNext())
				{
					((lmbtft)enumerator.Current).wieqtw(item);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return lmbyhb.ykscjw(1) != 0;
		}

		private bool NotifyBefore(lmbtfu item)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((lmbtft)enumerator.Current).wieqtx(item);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			return lmbyhb.ykscjw(1) != 0;
		}

		private int Handle(lmbtfu item, int options)
		{
			int result = lmbyhb.ykscjw(0);
			// A null item skips lookup and logging, but Dispatch still passes it to the listeners.
			if (item == null)
			{
				return result;
			}
			lmbtfv handler = registry.Find(item.omsoan);
			if (handler != null)
			{
				handler.mduxjd(item);
				if (LogEnabled && LogHandled)
				{
					Console.Out.WriteLine(string.Format(lmbyha.ykscjw(280243), item.omsoan, item.omsoat, item.omsoap));
				}
				return result;
			}
			// Find falls back to a default entry, so this branch runs only when that entry is also
			// missing or the lookup threw.
			result = lmbyhb.ykscjw(571);
			if (LogEnabled && LogUnhandled)
			{
				Console.Out.WriteLine(string.Format(lmbyha.ykscjw(280295), item.omsoan, item.omsoat, item.omsoap));
			}
			return result;
		}

		public void AddListener(lmbtft listener)
		{
			listeners.Add((object)listener);
		}

		public int Dispatch(lmbtfu item, int options)
		{
			NotifyBefore(item);
			int result = Handle(item, options);
			NotifyAfter(item);
			return result;
		}

		public void RemoveListener(lmbtft listener)
		{
			listeners.Remove((object)listener);
		}
	}
}
