/*
 * Steps an asynchronous XML-style parser through a shared character buffer, yfhlag.hwldav, reading
 * from position hwldaw up to end hwldax and moving the parser state held in yfhlah and yfhlai.
 * Each routine either finishes synchronously, returning a completed or cached task, or passes its
 * arguments to an async state-machine method. kovtlt drives kovtlv in a loop, and kovtlv reports
 * its outcome through yfhlcv. kovtma locates a node span with kovtmd and reports it to yfhlaa
 * through jvfypp.
 */
using System.IO;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;




namespace IronPdf.Extensions
{
	internal sealed partial class fveddk : fveddf, fvedbi, fvedbj
	{
		private Task kovtln()
		{
			int position = yfhlag.hwldaw;
			char[] buffer = yfhlag.hwldav;
			char current = buffer[position];
			// Three outcomes, keyed on the character at the read position: a single-character
			// match, a character that is neither candidate, or the first character of a
			// two-character sequence.
			if (current == fvedlp.igfdbs(113))
			{
				yfhlag.hwldaw = position + fvedlp.igfdbs(1);
				yfhlah = (fveddk.emkeqh)fvedlp.igfdbs(26);
			}
			else if (current != fvedlp.igfdbs(67))
			{
				// kovtet receives the rest of the buffer from the position up to hwldax.
				kovtet(position, fvedax.tquqym, fvedbu.rqkbez(buffer, yfhlag.hwldax, position));
			}
			else
			{
				// When this is the last buffered character, buffer[position + 1] cannot be
				// inspected yet, so the position is stored and kovtlo continues.
				if (position + fvedlp.igfdbs(1) == yfhlag.hwldax)
				{
					yfhlag.hwldaw = position;
					return kovtlo(position);
				}
				if (buffer[position + fvedlp.igfdbs(1)] != fvedlp.igfdbs(113))
				{
					kovtiy(position, fvedlo.igfdbp(735114));
				}
				else
				{
					yfhlaa.fyqpxu = fvedlp.igfdbs(1) != 0;
					// The old state must be copied into yfhlai before yfhlah is overwritten, or it
					// would be lost.
					yfhlai = yfhlah;
					yfhlah = (fveddk.emkeqh)fvedlp.igfdbs(33);
					yfhlag.hwldaw = position + fvedlp.igfdbs(2);
				}
			}
			// Runs on every synchronous branch, including after kovtet and kovtiy.
			kovtgk();
			return Task.CompletedTask;
		}

		private Task kovtlp()
		{
			// Reads the top of the element stack yfhlak, whose depth is yfhlal.
			fveddk.emkequ element = yfhlak[yfhlal - fvedlp.igfdbs(1)];
			int firstLength = element.tahogp.Length;
			int secondLength = element.tahogo.Length;
			// kovtlq runs when the unread characters are fewer than both name lengths plus
			// igfdbs(1); with lengths 3 and 4 that is fewer than 7 plus igfdbs(1).
			if (yfhlag.hwldax - yfhlag.hwldaw < firstLength + secondLength + fvedlp.igfdbs(1))
			{
				return kovtlq();
			}
			return kovtls();
		}

		[AsyncStateMachine(typeof(fveddk.emkeru))]
		private Task kovtlr()
		{
			// The body lives in emkeru; -1 is the builder's not-started state, and the task is
			// returned while the machine may still be running.
			fveddk.emkeru stateMachine = default(fveddk.emkeru);
			stateMachine.xwmsfh = this;
			stateMachine.xwmsfg = AsyncTaskMethodBuilder.Create();
			stateMachine.xwmsff = -1;
			stateMachine.xwmsfg.Start<fveddk.emkeru>(ref stateMachine);
			return stateMachine.xwmsfg.Task;
		}

		private Task<bool> kovtma()
		{
			int index = fvedlp.igfdbs(0);
			// A nonzero yfhlca skips the span search and lets kovtmb handle a null task.
			if ((int)yfhlca != 0)
			{
				return kovtmb(null);
			}
			yfhlaa.jvfypm(yfhlag.omyukw, yfhlag.omyukx);
			fvedam<fvedav<int, int, int, bool>> pending = kovtmd(index);
			// An unfinished lookup, or one that finds nothing, goes to kovtmb for async
			// completion.
			if (!pending.ctgtqm)
			{
				return kovtmb(pending.xryuqs());
			}
			fvedav<int, int, int, bool> result = pending.ctgtqp;
			int start = result.fqkovd;
			int end = result.fqkove;
			index = result.fqkovf;
			bool found = result.fqkovg;
			if (!found)
			{
				return kovtmb(pending.xryuqs());
			}
			// An empty span, e.g. start 10 and end 10, or an index whose node type is None, yields
			// kovtmc's cached result and reports nothing.
			if (end - start == 0)
			{
				return kovtmc();
			}
			XmlNodeType nodeType = kovtio(index);
			if (nodeType == XmlNodeType.None)
			{
				return kovtmc();
			}
			// The span is passed as start and length, e.g. start 10 and end 15 give length 5.
			yfhlaa.jvfypp(nodeType, yfhlag.hwldav, start, end - start);
			return fveday.jumeok;
		}

		private Task kovtlt(int offset, fveddk.emkequ element, fvedbk context)
		{
			Task task = this.kovtlv(offset, element, context);
			for (;;)
			{
				// Once qnfjsf rejects the task, the remaining work, including any later retries,
				// is handed to the async kovtlu.
				if (!fveday.qnfjsf(task))
				{
					return this.kovtlu(task, offset, element, context);
				}
				// kovtlv sets yfhlcv before returning: unvmig repeats the scan, unvmih runs
				// kovtlw, and unvmii ends the loop.
				switch (yfhlcv)
				{
				case fveddk.emkeqo.unvmig:
					task = this.kovtlv(offset, element, context);
					break;
				case fveddk.emkeqo.unvmih:
					task = this.kovtlw();
					break;
				case fveddk.emkeqo.unvmii:
					return task;
				}
			}
		}

		[AsyncStateMachine(typeof(fveddk.emkerv))]
		private Task kovtlu(Task pending, int offset, fveddk.emkequ element, fvedbk context)
		{
			fveddk.emkerv stateMachine = default(fveddk.emkerv);
			stateMachine.vyjcbk = this;
			stateMachine.vyjcbj = pending;
			stateMachine.vyjcbl = offset;
			stateMachine.vyjcbm = element;
			stateMachine.vyjcbn = context;
			stateMachine.vyjcbi = AsyncTaskMethodBuilder.Create();
			stateMachine.vyjcbh = -1;
			stateMachine.vyjcbi.Start<fveddk.emkerv>(ref stateMachine);
			return stateMachine.vyjcbi.Task;
		}

		private Task kovtlv(int offset, fveddk.emkequ element, fvedbk context)
		{
			for (;;)
			{
				// Recomputed on every pass, because kovtiy may run before a continue.
				int position = yfhlag.hwldaw + offset;
				char[] buffer = yfhlag.hwldav;
				if (position == yfhlag.hwldax)
				{
					yfhlcv = (fveddk.emkeqo)fvedlp.igfdbs(1);
					return Task.CompletedTask;
				}
				bool startsName = (byte)fvedlp.igfdbs(0) != 0;
				if (yfhkze.yqbgqq(buffer[position]) || buffer[position] == fvedlp.igfdbs(48))
				{
					startsName = (byte)fvedlp.igfdbs(1) != 0;
				}
				if (startsName)
				{
					return kovtlx(element);
				}
				if (buffer[position] != fvedlp.igfdbs(113))
				{
					char current;
					while (yfhkze.yqbgqp(current = buffer[position]))
					{
						position += fvedlp.igfdbs(1);
						// Certain skipped characters trigger kovtif with the position just after
						// them.
						if (current == fvedlp.igfdbs(14))
						{
							kovtif(position);
						}
						else if (current == fvedlp.igfdbs(79))
						{
							// A two-character pair is consumed as one unit and gives a single
							// kovtif call.
							if (buffer[position] == fvedlp.igfdbs(14))
							{
								position += fvedlp.igfdbs(1);
							}
							else if (position == yfhlag.hwldax && !yfhlag.hwldbk)
							{
								// At the buffer end while hwldbk is false, kovtif is skipped for
								// this character.
								continue;
							}
							kovtif(position);
						}
					}
				}
				if (buffer[position] != fvedlp.igfdbs(113))
				{
					if (position == yfhlag.hwldax)
					{
						yfhlcv = (fveddk.emkeqo)fvedlp.igfdbs(1);
						return Task.CompletedTask;
					}
					kovtiy(position, fvedlo.igfdbp(735112));
					continue;
				}
				// Pops the element stack and restores the enclosing element into yfhlaa.
				yfhlal -= fvedlp.igfdbs(1);
				yfhlaa = yfhlak[yfhlal];
				element.tahogw = context;
				element.tahogn = (XmlNodeType)fvedlp.igfdbs(81);
				yfhlag.hwldaw = position + fvedlp.igfdbs(1);
				// A non-empty stack keeps the current state as the previous one; an empty stack
				// uses a fixed state instead.
				yfhlai = (fveddk.emkeqh)(yfhlal > fvedlp.igfdbs(0) ? (int)yfhlah : fvedlp.igfdbs(13));
				yfhlah = (fveddk.emkeqh)fvedlp.igfdbs(32);
				yfhlcv = (fveddk.emkeqo)fvedlp.igfdbs(2);
				return Task.CompletedTask;
			}
		}

		[AsyncStateMachine(typeof(fveddk.emkerw))]
		private Task kovtlw()
		{
			fveddk.emkerw stateMachine = default(fveddk.emkerw);
			stateMachine.rdomwv = this;
			stateMachine.rdomwu = AsyncTaskMethodBuilder.Create();
			stateMachine.rdomwt = -1;
			stateMachine.rdomwu.Start<fveddk.emkerw>(ref stateMachine);
			return stateMachine.rdomwu.Task;
		}

		[AsyncStateMachine(typeof(fveddk.emkerx))]
		private Task kovtlx(fveddk.emkequ element)
		{
			fveddk.emkerx stateMachine = default(fveddk.emkerx);
			stateMachine.oilvme = this;
			stateMachine.oilvmd = element;
			stateMachine.oilvmc = AsyncTaskMethodBuilder.Create();
			stateMachine.oilvmb = -1;
			stateMachine.oilvmc.Start<fveddk.emkerx>(ref stateMachine);
			return stateMachine.oilvmc.Task;
		}

		[AsyncStateMachine(typeof(fveddk.emkery))]
		private Task kovtly()
		{
			fveddk.emkery stateMachine = default(fveddk.emkery);
			stateMachine.yijnev = this;
			stateMachine.yijneu = AsyncTaskMethodBuilder.Create();
			stateMachine.yijnet = -1;
			stateMachine.yijneu.Start<fveddk.emkery>(ref stateMachine);
			return stateMachine.yijneu.Task;
		}

		[AsyncStateMachine(typeof(fveddk.emkesa))]
		private Task<bool> kovtmb(Task<fvedav<int, int, int, bool>> pending)
		{
			fveddk.emkesa stateMachine = default(fveddk.emkesa);
			stateMachine.qnkrll = this;
			stateMachine.qnkrlk = pending;
			stateMachine.qnkrlj = AsyncTaskMethodBuilder<bool>.Create();
			stateMachine.qnkrli = -1;
			stateMachine.qnkrlj.Start<fveddk.emkesa>(ref stateMachine);
			return stateMachine.qnkrlj.Task;
		}

		/// <summary>
		/// Returns fveday.jumeol without allocating a new task.
		/// </summary>
		private Task<bool> kovtmc()
		{
			return fveday.jumeol;
		}
	}
}
