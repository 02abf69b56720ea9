/*
 * Routes each vsworm message to the vsworn handler that vsworo resolves from the message's enddqn.
 * Every registered vsworl listener gets korlru before dispatch and korlrt after it. Three static
 * flags gate console tracing.
 */
using System;
using System.Collections;
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class vsworp
	{
		static vsworp()
		{
			vsworp.hagrrz = (vswqqf.ymnhmm(0) != 0);
			vsworp.hagrsa = (vswqqf.ymnhmm(0) != 0);
			vsworp.hagrsb = (vswqqf.ymnhmm(1) != 0);
		}

		public vsworp(vswoqs source, vswoqp options)
		{
			this.context = source;
			this.handlers = new vsworo(source);
			this.settings = options;
		}

		private bool NotifyAfter(vsworm message)
		{
			IEnumerator enumerator = this.listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vsworl)enumerator.Current).korlrt(message);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		private bool NotifyBefore(vsworm message)
		{
			IEnumerator enumerator = this.listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vsworl)enumerator.Current).korlru(message);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		/// <summary>
		/// Null and handled messages return the ymnhmm(0) result. A message with no resolved
		/// handler returns the ymnhmm(228) result instead.
		/// </summary>
		private int Dispatch(vsworm message, int argument)
		{
			int result = vswqqf.ymnhmm(0);
			if (message == null)
			{
				return result;
			}
			vsworn handler = this.handlers.fiarrv(message.enddqn);
			if (handler != null)
			{
				handler.pqyahk(message);
				// Tracing needs the master flag hagrrz together with hagrsa for handled messages,
				// or with hagrsb for unhandled ones.
				if (vsworp.hagrrz && vsworp.hagrsa)
				{
					Console.Out.WriteLine(string.Format(vswqqi.ymnhmw("", 63698), message.enddqn, message.enddqt, message.enddqp));
				}
				return result;
			}
			result = vswqqf.ymnhmm(228);
			if (vsworp.hagrrz && vsworp.hagrsb)
			{
				Console.Out.WriteLine(string.Format(vswqqi.ymnhmw("", 58794), message.enddqn, message.enddqt, message.enddqp));
			}
			return result;
		}

		private bool NotifyOther(vsworm message)
		{
			IEnumerator enumerator = this.listeners.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					((vsworl)enumerator.Current).korlrv(message);
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		/// <summary>
		/// Listeners are notified before and after dispatch even when the message is null or
		/// unhandled. The dispatch code is returned unchanged.
		/// </summary>
		public int eomaoz(vsworm message, int argument)
		{
			this.NotifyBefore(message);
			int result = this.Dispatch(message, argument);
			this.NotifyAfter(message);
			return result;
		}

		/// <summary>
		/// Listeners run in insertion order, so adding one twice makes it run twice per message.
		/// Changing the list inside a callback makes the ArrayList enumerator throw.
		/// </summary>
		public void eomaoy(vsworl listener)
		{
			this.listeners.Add(listener);
		}

		public void eomapa(vsworl listener)
		{
			// ArrayList.Remove drops only the first matching occurrence and does nothing when the
			// listener is absent.
			this.listeners.Remove(listener);
		}

		public static bool hagrrz;

		public static bool hagrsa;

		public static bool hagrsb;

		private readonly vsworo handlers;

		private readonly ArrayList listeners = new ArrayList();

		private vswoqp settings;

		private vswoqs context;
	}
}
