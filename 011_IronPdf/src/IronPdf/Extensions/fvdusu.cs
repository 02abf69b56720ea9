/*
 * Runs a new fvduwp handler's ocugxc with the given context. If xthjiv returns a fvduvj tracker,
 * the call is keyed by njswvz, tkwrwu becomes a fvduvz built from xiness and that key, and the
 * outcome is reported to the tracker.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdusu : fvduxc
	{
		public override fvdutf vyawbj(string name, fvdutl context, Type type, object state)
		{
			fvduwp handler = new fvduwp();
			fvduvj tracker = (fvduvj)fvduuf.pyksor.xthjiv(typeof(fvduvj));
			bool hasTracker = tracker != null;
			handler.tkwrww = context;
			if (hasTracker)
			{
				return InvokeTracked(handler, tracker, name, type, state);
			}
			handler.tkwrwu = xiness;
			return handler.ocugxc(name, type, state);
		}

		private fvdutf InvokeTracked(fvduwp handler, fvduvj tracker, string name, Type type, object state)
		{
			string key = tracker.njswvz(name);
			handler.tkwrwu = new fvduvz(xiness, key);
			try
			{
				fvdutf result = handler.ocugxc(name, type, state);
				// A null result is still returned, but njswwa is not called for it.
				if (result != null)
				{
					tracker.njswwa(key, result);
				}
				return result;
			}
			catch (Exception ex)
			{
				tracker.njswwb(key, ex);
				// A bare throw keeps the original stack trace after njswwb has recorded the
				// exception.
				throw;
			}
		}
	}
}
