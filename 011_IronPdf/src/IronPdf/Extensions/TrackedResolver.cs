/*
 * Resolves a name through a seyqia context bound to the given scope. When a seyqep tracker service
 * is available, it gives the request an id and reports the result or exception to the tracker.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class TrackedResolver : seyqiy
	{
		public override seyqiv wrvhvd(string name, seyqfy scope, Type type, object argument)
		{
			seyqia context = new seyqia();
			seyqep tracker = (seyqep)seyqgm.pptptu.wlvise(typeof(seyqep));
			context.uicqeh = scope;
			if (tracker != null)
			{
				return ResolveTracked(context, tracker, name, type, argument);
			}
			context.uicqef = gelvmj;
			return context.orsxcm(name, type, argument);
		}

		private seyqiv ResolveTracked(seyqia context, seyqep tracker, string name, Type type, object argument)
		{
			string id = tracker.ohldrq(name);
			context.uicqef = new seyqfl(gelvmj, id);
			// A failure is reported to the tracker and then rethrown unchanged, and a null result
			// is not reported.
			try
			{
				seyqiv resolved = context.orsxcm(name, type, argument);
				if (resolved != null)
				{
					tracker.ohldrr(id, resolved);
				}
				return resolved;
			}
			catch (Exception exception)
			{
				tracker.ohldrs(id, exception);
				throw;
			}
		}
	}
}
