/*
 * Matches element names in a character buffer for an asynchronous XML reader. wwwmda records a
 * start tag's prefix and local name. wwwmdd, wwwmdg, wwwmdh and wwwmdj check the name that closes
 * the element on top of the stack fhhtqc, then pop it. Scanning runs synchronously on the buffer
 * fhhtpy while enough characters are present. When the buffer runs out, wwwmdj leaves a state in
 * fhhtsn that tells wwwmdh whether to retry or call wwwmdk. Tasks that are still pending move into
 * struct-based state machines started by the remaining methods.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed partial class dquybe : dquyaz, dquxzc, dquxzd
	{
		private Task wwwmcz(Task<dquxyn<int, int>> positionsTask)
		{
			// Stores this and the arguments in a fresh state machine with state -1, then starts it
			// through AsyncTaskMethodBuilder; the returned task finishes with the machine.
			xvlhym stateMachine = default;
			stateMachine.vtioay = this;
			stateMachine.vtioax = positionsTask;
			stateMachine.vtioaw = AsyncTaskMethodBuilder.Create();
			stateMachine.vtioav = -1;
			AsyncTaskMethodBuilder builder = stateMachine.vtioaw;
			builder.Start(ref stateMachine);
			return stateMachine.vtioaw.Task;
		}

		private Task wwwmda(int colonPosition, int nameEndPosition)
		{
			char[] chars = fhhtpy.hpwgpp;
			fhhtqy.efssww();
			// With a prefix and fhhtqp set, a prefix equal to the cached fhhtqz passes that string
			// on; otherwise a new string is made through fhhtql and read back from fhhtps.gphpar
			// into fhhtqz for the next comparison.
			if (colonPosition != -1 && fhhtqp)
			{
				int prefixStart = fhhtpy.hpwgpq;
				// Example: prefixStart 10 and colonPosition 13 give prefixLength 3, and the local
				// name runs from just past 13 up to nameEndPosition.
				int prefixLength = colonPosition - prefixStart;
				if (prefixLength == fhhtqz.Length && dquxzl.ekxnur(chars, prefixStart, prefixLength, fhhtqz))
				{
					fhhtps.rlwceg((XmlNodeType)dquyjj.rdaihh(1), fhhtql.vnksnw(chars, colonPosition + dquyjj.rdaihh(1), nameEndPosition - colonPosition - dquyjj.rdaihh(1)), fhhtqz, null);
				}
				else
				{
					fhhtps.rlwceg((XmlNodeType)dquyjj.rdaihh(1), fhhtql.vnksnw(chars, colonPosition + dquyjj.rdaihh(1), nameEndPosition - colonPosition - dquyjj.rdaihh(1)), fhhtql.vnksnw(chars, fhhtpy.hpwgpq, prefixLength), null);
					fhhtqz = fhhtps.gphpar;
				}
			}
			else
			{
				// Without a prefix, or when fhhtqp is unset, the whole span from hpwgpq to
				// nameEndPosition becomes one name.
				fhhtps.rlwcef((XmlNodeType)dquyjj.rdaihh(1), fhhtql.vnksnw(chars, fhhtpy.hpwgpq, nameEndPosition - fhhtpy.hpwgpq));
			}

			char next = chars[nameEndPosition];
			bool isWhitespace = fhhtow.cfaufh(next);
			// The cursor moves to the name's end before dispatch, so wwwmdb or wwwmdm start at the
			// first character after the name; whitespace there routes to wwwmdm.
			fhhtpy.hpwgpq = nameEndPosition;
			if (!isWhitespace)
			{
				return wwwmdb();
			}
			return wwwmdm();
		}

		private Task wwwmdd()
		{
			// The open element sits one below the depth count fhhtqd in the stack fhhtqc.
			xvlhxp element = fhhtqc[fhhtqd - dquyjj.rdaihh(1)];
			int prefixLength = element.gphpar.Length;
			int localNameLength = element.gphpaq.Length;
			// The synchronous path needs the unread span from hpwgpq to hpwgpr to hold the prefix,
			// the local name and at least one more character; otherwise wwwmde continues
			// asynchronously.
			if (fhhtpy.hpwgpr - fhhtpy.hpwgpq >= prefixLength + localNameLength + dquyjj.rdaihh(1))
			{
				return wwwmdg();
			}
			return wwwmde();
		}

		private Task wwwmde()
		{
			xvlhyo stateMachine = default;
			stateMachine.hvgjuo = this;
			stateMachine.hvgjun = AsyncTaskMethodBuilder.Create();
			stateMachine.hvgjum = -1;
			AsyncTaskMethodBuilder builder = stateMachine.hvgjun;
			builder.Start(ref stateMachine);
			return stateMachine.hvgjun.Task;
		}

		private Task wwwmdf()
		{
			xvlhyp stateMachine = default;
			stateMachine.anhsaq = this;
			stateMachine.anhsap = AsyncTaskMethodBuilder.Create();
			stateMachine.anhsao = -1;
			AsyncTaskMethodBuilder builder = stateMachine.anhsap;
			builder.Start(ref stateMachine);
			return stateMachine.anhsap.Task;
		}

		private Task wwwmdg()
		{
			xvlhxp element = fhhtqc[fhhtqd - dquyjj.rdaihh(1)];
			int prefixLength = element.gphpar.Length;
			int localNameLength = element.gphpaq.Length;
			char[] chars = fhhtpy.hpwgpp;
			int nameLength;
			// An element without a prefix must match its local name directly; any mismatch goes to
			// wwwmdl with the element.
			if (element.gphpar.Length == 0)
			{
				if (!dquxzl.ekxnur(chars, fhhtpy.hpwgpq, localNameLength, element.gphpaq))
				{
					return wwwmdl(element);
				}
				nameLength = localNameLength;
			}
			else
			{
				int colonPosition = fhhtpy.hpwgpq + prefixLength;
				// With a prefix, the prefix, the separator character and the local name must all
				// match in order; nameLength then spans all three.
				if (!dquxzl.ekxnur(chars, fhhtpy.hpwgpq, prefixLength, element.gphpar) ||
				    chars[colonPosition] != dquyjj.rdaihh(48) ||
				    !dquxzl.ekxnur(chars, colonPosition + dquyjj.rdaihh(1), localNameLength, element.gphpaq))
				{
					return wwwmdl(element);
				}
				nameLength = localNameLength + prefixLength + dquyjj.rdaihh(1);
			}

			// Line info is taken now, before wwwmdj moves past whitespace, and is later stored on
			// the element.
			dquxze lineInfo = new dquxze(fhhtpy.hpwgqa, fhhtpy.rmwonx);
			return wwwmdh(nameLength, element, lineInfo);
		}

		private Task wwwmdh(int nameLength, xvlhxp element, dquxze lineInfo)
		{
			// While the task passes the dquxys.bxcgjv check, the state left in fhhtsn picks the
			// next step: atnrvy retries the scan, atnrvz runs wwwmdk and atnrwa returns; any other
			// task goes to wwwmdi.
			Task task = wwwmdj(nameLength, element, lineInfo);
			while (true)
			{
				if (!dquxys.bxcgjv(task))
				{
					return wwwmdi(task, nameLength, element, lineInfo);
				}

				switch (fhhtsn)
				{
					case xvlhxj.atnrvy:
						task = wwwmdj(nameLength, element, lineInfo);
						break;
					case xvlhxj.atnrvz:
						task = wwwmdk();
						break;
					case xvlhxj.atnrwa:
						return task;
				}
			}
		}

		private Task wwwmdi(Task pendingTask, int nameLength, xvlhxp element, dquxze lineInfo)
		{
			// Carries the pending task and the scan arguments into the xvlhyq state machine so the
			// name check can resume after that task.
			xvlhyq stateMachine = default;
			stateMachine.pvjdpc = this;
			stateMachine.pvjdpb = pendingTask;
			stateMachine.pvjdpd = nameLength;
			stateMachine.pvjdpe = element;
			stateMachine.pvjdpf = lineInfo;
			stateMachine.pvjdpa = AsyncTaskMethodBuilder.Create();
			stateMachine.pvjdoz = -1;
			AsyncTaskMethodBuilder builder = stateMachine.pvjdpa;
			builder.Start(ref stateMachine);
			return stateMachine.pvjdpa.Task;
		}

		private Task wwwmdj(int nameLength, xvlhxp element, dquxze lineInfo)
		{
			while (true)
			{
				int position = fhhtpy.hpwgpq + nameLength;
				char[] chars = fhhtpy.hpwgpp;
				// Ending the filled buffer right after the name sets fhhtsn and returns, so no
				// read passes hpwgpr.
				if (position == fhhtpy.hpwgpr)
				{
					fhhtsn = (xvlhxj)dquyjj.rdaihh(1);
					return Task.CompletedTask;
				}

				bool continuesName = dquyjj.rdaihh(0) != 0;
				// A name character or the separator right after the matched text means the closing
				// name is longer than the element's, so it counts as a mismatch.
				if (fhhtow.cfaufi(chars[position]) || chars[position] == dquyjj.rdaihh(48))
				{
					continuesName = dquyjj.rdaihh(1) != 0;
				}
				if (continuesName)
				{
					return wwwmdl(element);
				}

				if (chars[position] != dquyjj.rdaihh(113))
				{
					char ch;
					// Skips whitespace and calls wwwlzt after each line break, with a rdaihh(78)
					// followed by rdaihh(14) counted once; if that pair may be split at the buffer
					// end and hpwgqe is unset, wwwlzt is skipped.
					while (fhhtow.cfaufh(ch = chars[position]))
					{
						position += dquyjj.rdaihh(1);
						if (ch == dquyjj.rdaihh(14))
						{
							wwwlzt(position);
						}
						else if (ch == dquyjj.rdaihh(78))
						{
							if (chars[position] == dquyjj.rdaihh(14))
							{
								position += dquyjj.rdaihh(1);
							}
							else if (position == fhhtpy.hpwgpr && !fhhtpy.hpwgqe)
							{
								continue;
							}
							wwwlzt(position);
						}
					}
				}

				if (chars[position] != dquyjj.rdaihh(113))
				{
					if (position == fhhtpy.hpwgpr)
					{
						fhhtsn = (xvlhxj)dquyjj.rdaihh(1);
						return Task.CompletedTask;
					}
					// Any other character hands its position and a value from dquyji.rdaihe to
					// wwwmam, then the scan restarts from hpwgpq.
					wwwmam(position, dquyji.rdaihe(739445));
					continue;
				}

				// Lowering fhhtqd makes the matched element the current entry fhhtps; it receives
				// the saved line info and a node type from fhhtsd, and the cursor moves past the
				// terminator.
				fhhtqd -= dquyjj.rdaihh(1);
				fhhtps = fhhtqc[fhhtqd];
				element.gphpay = lineInfo;
				element.gphpap = (XmlNodeType)dquyjj.rdaihh(fhhtsd);
				fhhtpy.hpwgpq = position + dquyjj.rdaihh(1);
				// fhhtqa takes fhhtpz's previous value while elements remain open, or a separate
				// state at depth zero; fhhtpz is then reset.
				fhhtqa = fhhtqd > dquyjj.rdaihh(0) ? fhhtpz : (xvlhxc)dquyjj.rdaihh(13);
				fhhtpz = (xvlhxc)dquyjj.rdaihh(32);
				fhhtsn = (xvlhxj)dquyjj.rdaihh(2);
				return Task.CompletedTask;
			}
		}

		private Task wwwmdk()
		{
			// Started by wwwmdh when wwwmdj leaves fhhtsn at atnrvz.
			xvlhyr stateMachine = default;
			stateMachine.sikddf = this;
			stateMachine.sikdde = AsyncTaskMethodBuilder.Create();
			stateMachine.sikddd = -1;
			AsyncTaskMethodBuilder builder = stateMachine.sikdde;
			builder.Start(ref stateMachine);
			return stateMachine.sikdde.Task;
		}

		private Task wwwmdm()
		{
			// Entered from wwwmda when whitespace follows the name.
			xvlhyt stateMachine = default;
			stateMachine.tlqxhq = this;
			stateMachine.tlqxhp = AsyncTaskMethodBuilder.Create();
			stateMachine.tlqxho = -1;
			AsyncTaskMethodBuilder builder = stateMachine.tlqxhp;
			builder.Start(ref stateMachine);
			return stateMachine.tlqxhp.Task;
		}
	}
}
