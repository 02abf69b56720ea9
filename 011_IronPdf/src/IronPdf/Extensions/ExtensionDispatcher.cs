/*
 * Runs a request through a handler looked up by the request's kvkeng value, with listener
 * notifications around the dispatch. Execute calls each listener's yerdxr, then Dispatch, then
 * each listener's yerdxp, and returns Dispatch's code. Changing the listener list during a
 * notification loop would break its enumeration.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ExtensionDispatcher
	{
		/// <summary>
		/// The handler table is built from the same owner passed here.
		/// </summary>
		public ExtensionDispatcher(seytwj owner, seytwg context)
		{
			this.owner = owner;
			this.handlerTable = new seytxf(owner);
			this.context = context;
		}

		private bool NotifyAfter(seytxd request)
		{
			foreach (seytxc listener in this.listeners)
			{
				listener.yerdxp(request);
			}
			return true;
		}

		private bool NotifyBefore(seytxd request)
		{
			foreach (seytxc listener in this.listeners)
			{
				listener.yerdxr(request);
			}
			return true;
		}

		/// <summary>
		/// A null request returns the initial code with no lookup or logging, while a request with
		/// no handler gets the code from vgnykc(236).
		/// </summary>
		private int Dispatch(seytxd request, int options)
		{
			int result = seyvvw.vgnykc(0);
			if (request == null)
			{
				return result;
			}
			seytxe handler = this.handlerTable.FindHandler(request.kvkeng);
			if (handler != null)
			{
				handler.xatbtw(request);
				// A message is written only when both the global switch and the switch for this
				// outcome are on.
				if (ExtensionDispatcher.LoggingEnabled && ExtensionDispatcher.LogHandled)
				{
					Console.Out.WriteLine(string.Format(seyvvz.vgnykm("", 62195), request.kvkeng, request.kvkenm, request.kvkeni));
				}
				return result;
			}
			result = seyvvw.vgnykc(236);
			if (ExtensionDispatcher.LoggingEnabled && ExtensionDispatcher.LogUnhandled)
			{
				Console.Out.WriteLine(string.Format(seyvvz.vgnykm("", 60598), request.kvkeng, request.kvkenm, request.kvkeni));
			}
			return result;
		}

		private bool NotifyFinished(seytxd request)
		{
			foreach (seytxc listener in this.listeners)
			{
				listener.yerdxu(request);
			}
			return true;
		}

		public void AddListener(seytxc listener)
		{
			this.listeners.Add(listener);
		}

		public int Execute(seytxd request, int options)
		{
			this.NotifyBefore(request);
			int result = this.Dispatch(request, options);
			this.NotifyAfter(request);
			return result;
		}

		public void RemoveListener(seytxc listener)
		{
			this.listeners.Remove(listener);
		}

		static ExtensionDispatcher()
		{
			// These are only starting values, since the public fields can be changed at run time.
			ExtensionDispatcher.LoggingEnabled = seyvvw.vgnykc(0) != 0;
			ExtensionDispatcher.LogHandled = seyvvw.vgnykc(0) != 0;
			ExtensionDispatcher.LogUnhandled = seyvvw.vgnykc(1) != 0;
		}

		private readonly seytxf handlerTable;

		private readonly ArrayList listeners = new ArrayList();

		private seytwg context;

		private seytwj owner;

		public static bool LoggingEnabled;

		public static bool LogHandled;

		public static bool LogUnhandled;
	}
}
