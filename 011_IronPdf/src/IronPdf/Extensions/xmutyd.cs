/*
 * Wraps a single skucjc call in monitoring: the monitor issues an id, success with a result is
 * reported under it, and a failure is reported before rethrowing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using SD = System.Drawing;

namespace IronPdf.Extensions
{
	internal sealed class xmutyd : xmuudh
	{
		private xmuudq ExecuteMonitored(xmuuct handler, xmuuao monitor, string name, Type resultType, object state)
		{
			string operationId = monitor.tkcmir(name);
			// The context built from qbbjqd and the id is attached before skucjc is invoked.
			handler.tpaand = new xmuubd(qbbjqd, operationId);
			try
			{
				xmuudq result = handler.skucjc(name, resultType, state);
				int isNull;
				if (result != null)
				{
					isNull = 0;
				}
				else
				{
					isNull = 1;
				}
				// Reduces to result != null; null results leave the operation unreported.
				if (((isNull != 0 ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) == 0 ? 0 : 1) == 0)
				{
					monitor.tkcmis(operationId, result);
				}
				return result;
			}
			catch (Exception ex)
			{
				// The failure is logged against the same id before propagating.
				monitor.tkcmit(operationId, ex);
				throw;
			}
		}
	}
}
