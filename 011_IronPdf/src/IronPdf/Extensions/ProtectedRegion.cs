/*
 * Describes a guarded instruction range with an id, start and end bounds, an optional finally
 * range and an optional handler list. The constructor hands the region itself to each handler
 * through tuudsm. TryFindHandler checks handlers in array order and takes the first one whose type
 * test accepts the exception and whose filter, if present, is passed by RunFilter. RunFilter
 * interprets the filter's instructions in the current frame.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ProtectedRegion
	{
		internal readonly int Id;

		internal readonly int Start;

		internal readonly int FinallyStart;

		internal readonly int FinallyEnd;

		internal readonly int End;

		private readonly lmbxcp[] handlers;

		/// <summary>
		/// The four-argument constructor stores lmbyhb.ykscjw(296) as FinallyStart, so regions
		/// built with it report no finally.
		/// </summary>
		internal bool HasFinally => FinallyStart != lmbyhb.ykscjw(296);

		internal bool HasHandlers => handlers != null;

		internal ProtectedRegion(int id, int start, int end, lmbxcp[] handlers)
			: this(id, start, end, lmbyhb.ykscjw(296), lmbyhb.ykscjw(296), handlers)
		{
		}

		internal ProtectedRegion(int id, int start, int end, int finallyStart, int finallyEnd, lmbxcp[] handlers)
		{
			Id = id;
			Start = start;
			End = end;
			FinallyStart = finallyStart;
			FinallyEnd = finallyEnd;
			this.handlers = handlers;
			if (this.handlers != null)
			{
				lmbxcp[] array = this.handlers;
				for (int i = 0; i < array.Length; i++)
				{
					array[i].tuudsm(this);
				}
			}
		}

		internal bool TryFindHandler(lmbxch context, ref Exception exception, out lmbxcp handler)
		{
			context.citcfy(exception);
			if (HasHandlers)
			{
				Type exceptionType = exception.GetType();
				for (int i = 0; i < handlers.Length; i++)
				{
					lmbxcp candidate = handlers[i];
					if (!candidate.tuudsm(exceptionType))
					{
						continue;
					}
					// A filter that returns false or throws skips this handler, and the search
					// moves on to the next one.
					if (candidate.rtkevj != null && !RunFilter(context, ref exception, candidate.rtkevj))
					{
						continue;
					}
					handler = candidate;
					return true;
				}
			}
			handler = null;
			return false;
		}

		internal bool RunFilter(lmbxch context, ref Exception exception, lmbxco filter)
		{
			lmbxci frame = context.womcuu;
			lmbxcc[] instructions = frame.yocbru.ypxhrl;
			int savedState = context.womcvc;
			try
			{
				int position = frame.jrblsc[filter.ptvtjx].gtqeay;
				context.citcfy(exception);
				// Each instruction returns the step to the next position, and leaving the filter's
				// range ends the loop.
				while (position >= filter.ptvtjy && position < filter.ptvtjz)
				{
					position += instructions[position].yymekn(context);
				}
				// True means the filter accepted, and the exception is then replaced by the value
				// from citcfz.
				if ((bool)context.citcfy())
				{
					exception = (Exception)context.citcfz();
					return true;
				}
			}
			catch
			{
				// A throwing filter counts as a rejection, and womcvc is reset to its value from
				// before the filter ran.
				context.womcvc = savedState;
			}
			return false;
		}
	}
}
