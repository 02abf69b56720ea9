/*
 * Runs a named call through a new cuqwvc bound to the given context. If a cuqwsx tracer is
 * registered, cgtahu is wrapped in cuqwtm under the label from hhjpbk.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class cuqwqm : cuqwvq
	{
		public override cuqwvz rwltel(string name, cuqwqy context, Type type, object argument)
		{
			cuqwsx tracer = null;
			cuqwvc invoker = new cuqwvc();
			invoker.feoltu = context;
			tracer = (cuqwsx)cuqwrp.lloiwb.ycblbn(typeof(cuqwsx));
			if (tracer != null)
			{
				return InvokeTraced(invoker, tracer, name, type, argument);
			}
			invoker.feolts = cgtahu;
			return invoker.wvfuqc(name, type, argument);
		}

		private cuqwvz InvokeTraced(cuqwvc invoker, cuqwsx tracer, string name, Type type, object argument)
		{
			string text = tracer.hhjpbk(name);
			invoker.feolts = new cuqwtm(cgtahu, text);
			try
			{
				cuqwvz cuqwvz = invoker.wvfuqc(name, type, argument);
				// A null result is returned without being passed to hhjpbl.
				if (cuqwvz != null)
				{
					tracer.hhjpbl(text, cuqwvz);
				}
				return cuqwvz;
			}
			catch (Exception exception)
			{
				tracer.hhjpbm(text, exception);
				// Rethrow keeps the original exception after the tracer records it.
				throw;
			}
		}
	}
}
