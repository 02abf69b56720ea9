/*
 * Routes each message to the handler found for its key and wraps the dispatch in before and after
 * calls to every registered listener. ncpllr is the entry point: it notifies listeners,
 * dispatches, notifies them again, then returns the dispatch status code. Static flags set once at
 * type initialisation decide whether handled and unhandled messages are traced to the console.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class esytkh
	{
		public static bool ohjktm;
		public static bool ohjktn;
		public static bool ohjkto;

		private readonly esytkg handlers;
		private esytjh context;
		private esytjk owner;
		private readonly ArrayList listeners = new ArrayList();

		public esytkh(esytjk owner, esytjh context)
		{
			this.owner = owner;
			handlers = new esytkg(owner);
			this.context = context;
		}

		private bool NotifyListenersAfter(esytke message)
		{
			foreach (esytkd listener in listeners)
			{
				listener.yopbep(message);
			}
			return esyylg.vnctql(2) != 0;
		}

		private bool NotifyListenersBefore(esytke message)
		{
			foreach (esytkd listener in listeners)
			{
				listener.yopbeq(message);
			}
			return esyylg.vnctql(2) != 0;
		}

		/// <summary>
		/// Returns vnctql(0) for a null or handled message and vnctql(405) when the lookup gives no
		/// handler, so a null message is indistinguishable from a handled one.
		/// </summary>
		private int Dispatch(esytke message, int flags)
		{
			int result = esyylg.vnctql(0);
			if (message == null)
			{
				return result;
			}
			esytkf handler = handlers.opoybu(message.yhqson);
			if (handler != null)
			{
				handler.ecyujm(message);
				// Tracing handled messages requires both ohjktm and ohjktn.
				if (ohjktm && ohjktn)
				{
					Console.Out.WriteLine(string.Format(esyylf.vnctqi(502900), message.yhqson, message.yhqsot, message.yhqsop));
				}
				return result;
			}
			result = esyylg.vnctql(405);
			if (ohjktm && ohjkto)
			{
				Console.Out.WriteLine(string.Format(esyylf.vnctqi(502808), message.yhqson, message.yhqsot, message.yhqsop));
			}
			return result;
		}

		private bool NotifyListenersExtra(esytke message)
		{
			foreach (esytkd listener in listeners)
			{
				listener.yopber(message);
			}
			return esyylg.vnctql(2) != 0;
		}

		public void ncpllq(esytkd listener)
		{
			// Duplicates are allowed: a listener added twice is notified twice, and ncplls removes
			// only its first occurrence.
			listeners.Add(listener);
		}

		public int ncpllr(esytke message, int flags)
		{
			NotifyListenersBefore(message);
			int result = Dispatch(message, flags);
			NotifyListenersAfter(message);
			return result;
		}

		public void ncplls(esytkd listener)
		{
			listeners.Remove(listener);
		}

		static esytkh()
		{
			ohjktm = (esyylg.vnctql(0) != 0);
			ohjktn = (esyylg.vnctql(0) != 0);
			ohjkto = (esyylg.vnctql(2) != 0);
		}
	}
}
