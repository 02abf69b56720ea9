/*
 * Runs a named call through a new cuqwuc bound to the given context. When a cuqwsx tracer is
 * registered, cgtahu is wrapped in cuqwtm with the tracer's label so the result or failure gets
 * reported.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class cuqwql : cuqwvq
	{
		public override cuqwvz rwltel(string name, cuqwqy context, Type type, object argument)
		{
			cuqwsx tracer = null;
			cuqwuc invoker = new cuqwuc();
			invoker.jumgay = context;
			tracer = (cuqwsx)cuqwrp.lloiwb.ycblbn(typeof(cuqwsx));
			if (tracer != null)
			{
				return InvokeTraced(invoker, tracer, name, type, argument);
			}
			invoker.jumgaw = cgtahu;
			return invoker.woaigo(name, type, argument);
		}

		private cuqwvz InvokeTraced(cuqwuc invoker, cuqwsx tracer, string name, Type type, object argument)
		{
			string text = tracer.hhjpbk(name);
			invoker.jumgaw = new cuqwtm(cgtahu, text);
			try
			{
				cuqwvz cuqwvz = invoker.woaigo(name, type, argument);
				if (cuqwvz != null)
				{
					tracer.hhjpbl(text, cuqwvz);
				}
				return cuqwvz;
			}
			catch (Exception exception)
			{
				tracer.hhjpbm(text, exception);
				// The failure is reported first, then rethrown unchanged for the caller.
				throw;
			}
		}
	}
}
