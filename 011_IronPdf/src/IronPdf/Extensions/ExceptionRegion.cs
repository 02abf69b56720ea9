/*
 * Describes one try region by instruction offsets: its bounds, a continuation offset, optional
 * finally bounds and an optional handler array. The constructor links each handler back to the
 * region. TryFindHandler first passes the exception to the context, then returns the first handler
 * that accepts the exception's runtime type and whose filter, if it has one, passes.
 * EvaluateFilter runs the filter's instructions on the same context.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ExceptionRegion
	{
		internal bool HasFinally
		{
			get
			{
				// Compares FinallyStart with the value the shorter constructor passes for both
				// finally bounds.
				return (this.FinallyStart == fvedlp.igfdbs(1270) ? 1 : 0) == fvedlp.igfdbs(0);
			}
		}

		internal bool HasHandlers
		{
			get
			{
				return this.handlers != null;
			}
		}

		/// <summary>
		/// For regions without a finally block.
		/// </summary>
		internal ExceptionRegion(int tryStart, int tryEnd, int continuation, fvechd[] handlers) : this(tryStart, tryEnd, continuation, fvedlp.igfdbs(1270), fvedlp.igfdbs(1270), handlers)
		{
		}

		internal ExceptionRegion(int tryStart, int tryEnd, int continuation, int finallyStart, int finallyEnd, fvechd[] handlers)
		{
			this.TryStart = tryStart;
			this.TryEnd = tryEnd;
			this.Continuation = continuation;
			this.FinallyStart = finallyStart;
			this.FinallyEnd = finallyEnd;
			this.handlers = handlers;
			// A null array is allowed and makes HasHandlers false.
			if (this.handlers != null)
			{
				fvechd[] array = this.handlers;
				for (int i = fvedlp.igfdbs(0); i < array.Length; i += fvedlp.igfdbs(1))
				{
					fvechd handler = array[i];
					handler.orhbhq(this);
				}
			}
		}

		internal bool TryFindHandler(fvecgv context, ref Exception exception, out fvechd handler)
		{
			context.ykhvbr(exception);
			if (!this.HasHandlers)
			{
				handler = null;
				return fvedlp.igfdbs(0) != 0;
			}
			Type type = ((object)exception).GetType();
			int i = fvedlp.igfdbs(0);
			// Handlers are tried in array order, so an earlier handler wins when several match.
			while (i != this.handlers.Length)
			{
				fvechd candidate = this.handlers[i];
				if (candidate.orhbhr(type))
				{
					// A handler without a filter is accepted on a type match alone.
					if (candidate.jjwwcj == null || this.EvaluateFilter(context, ref exception, candidate.jjwwcj))
					{
						handler = candidate;
						return fvedlp.igfdbs(1) != 0;
					}
				}
				i += fvedlp.igfdbs(1);
			}
			handler = null;
			return fvedlp.igfdbs(0) != 0;
		}

		internal bool EvaluateFilter(fvecgv context, ref Exception exception, fvechc filter)
		{
			fvecgw body = context.ptvbld;
			fvecgq[] instructions = body.anpvjg.novgsn;
			int savedStackPointer = context.ptvbll;
			try
			{
				// The filter starts at the offset stored in the body's table entry that the filter
				// selects.
				int offset = body.evhvgr[filter.ydcjmy].kcvdtn;
				context.ykhvbe(exception);
				// Runs while the offset stays inside the filter's range; each instruction returns
				// the step to add to the offset.
				while (offset >= filter.ydcjmz && offset < filter.ydcjna)
				{
					offset += instructions[offset].yygxgc(context);
				}
				if ((bool)context.ykhvbl())
				{
					// The exception passed in by reference is replaced with the value the context
					// yields after a passing filter.
					exception = (Exception)context.ykhvbn();
					return fvedlp.igfdbs(1) != 0;
				}
			}
			catch
			{
				// A filter that throws is treated as not matching, and the saved stack pointer is
				// restored first.
				context.ptvbll = savedStackPointer;
			}
			return fvedlp.igfdbs(0) != 0;
		}

		internal readonly int TryStart;

		internal readonly int TryEnd;

		internal readonly int FinallyStart;

		internal readonly int FinallyEnd;

		internal readonly int Continuation;

		private readonly fvechd[] handlers;
	}
}
