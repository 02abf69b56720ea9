/*
 * Sends each element to a handler that a registry, built from the source, looks up by the
 * element's key. Process wraps every dispatch in listener callbacks: NotifyBefore, then Dispatch,
 * then NotifyAfter. Listeners therefore see an element even when it is null or has no handler.
 * Static switches, set in the static constructor, decide whether handled and unhandled elements
 * are logged to the console.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ElementDispatcher
	{
		public static bool Verbose;

		public static bool LogHandled;

		public static bool LogUnhandled;

		private readonly ElementHandlerRegistry registry;

		/// <summary>
		/// Listeners are called in the order they were added. Adding or removing one from inside a
		/// callback invalidates the ArrayList enumerator and throws.
		/// </summary>
		private readonly ArrayList listeners = new ArrayList();

		private fvdyjq context;

		private fvdyjt source;

		/// <summary>
		/// Runs once, before the type is first used. Console output needs Verbose and the matching
		/// Log switch to both be true.
		/// </summary>
		static ElementDispatcher()
		{
			Verbose = fvedlp.igfdbs(0) != 0;
			LogUnhandled = fvedlp.igfdbs(1) != 0;
			LogHandled = fvedlp.igfdbs(0) != 0;
		}

		public ElementDispatcher(fvdyjt source, fvdyjq context)
		{
			this.source = source;
			registry = new ElementHandlerRegistry(source);
			this.context = context;
		}

		/// <summary>
		/// Each listener's returned element is discarded. The bool result comes from the same call
		/// regardless of what the listeners do.
		/// </summary>
		private bool NotifyAfter(fvdykn element)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			{
				while (enumerator.MoveNext())
				{
					fvdykn returned = ((fvdykm)enumerator.Current).tmttox(element);
				}
			}
			return fvedlp.igfdbs(1) != 0;
		}

		private bool NotifyBefore(fvdykn element)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			{
				while (enumerator.MoveNext())
				{
					fvdykn returned = ((fvdykm)enumerator.Current).tmttoz(element);
				}
			}
			return fvedlp.igfdbs(1) != 0;
		}

		/// <summary>
		/// A null element returns the initial code without any lookup. When a handler is found, it
		/// runs and that same initial code is returned. Otherwise the result is replaced with the
		/// other status value before the unhandled message is logged.
		/// </summary>
		private int Dispatch(fvdykn element, int mode)
		{
			int result = fvedlp.igfdbs(0);
			if (element == null)
			{
				return result;
			}
			fvdyko handler = registry.GetHandler(element.vwabmp);
			if (handler != null)
			{
				handler.hbhoau(element);
				if (Verbose && LogHandled)
				{
					Console.Out.WriteLine(string.Format(fvedlo.igfdbp(503921), element.vwabmp, element.vwabmv, element.vwabmr));
				}
				return result;
			}
			result = fvedlp.igfdbs(472);
			if (Verbose && LogUnhandled)
			{
				Console.Out.WriteLine(string.Format(fvedlo.igfdbp(503901), element.vwabmp, element.vwabmv, element.vwabmr));
			}
			return result;
		}

		private bool NotifyClose(fvdykn element)
		{
			IEnumerator enumerator = listeners.GetEnumerator();
			{
				while (enumerator.MoveNext())
				{
					fvdykn returned = ((fvdykm)enumerator.Current).tmttpc(element);
				}
			}
			return fvedlp.igfdbs(1) != 0;
		}

		public void AddListener(fvdykm listener)
		{
			listeners.Add(listener);
		}

		public int Process(fvdykn element, int mode)
		{
			NotifyBefore(element);
			int result = Dispatch(element, mode);
			NotifyAfter(element);
			return result;
		}

		public void RemoveListener(fvdykm listener)
		{
			listeners.Remove(listener);
		}
	}
}
