/*
 * Reduces `span` modulo a value from `curcik.emplcv` and walks a state machine selected by `step`.
 * The `branchState` and `checkState` switches use negative labels, and seeds come from
 * `curalf.vbhixz.kpleib`, `cuqxof.ijewcy`, `cuqxdd.wndteb` and `curbls.guphaf` as well as
 * `curcik.emplcv`. Compared with the other methods, the hash-length test is inverted: reaching the
 * limit delegates, and falling short reroutes `checkState`. The method exits either through
 * `curcik.emplcv(0) != 0` or by forwarding the reduced `span` with `path`, `target` and `file` to
 * `curabu.tcgpju`.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class curabt
	{
		internal static bool swmkoe(ulong span, string path, string target, Assembly file, out string result)
		{
			int hash = 0;
			ulong remainder = 0UL;
			int checkState = 0;
			int branchState = 0;
			int routeState = 0;
			int mixed = 0;
			int route = 0;
			int branch = 0;
			// Being an out parameter, `result` needs a value on every path; null holds until it is
			// formatted or delegated.
			result = null;
			// A negative int divisor becomes a large `ulong` through sign extension, and zero
			// throws `DivideByZeroException`.
			span %= (ulong)((long)curcik.emplcv(3390));
			int step = 4;
			while (true)
			{
				switch (step)
				{
				case 0:
					branchState ^= curcik.emplcv(2406);
					step = 3;
					continue;
				case 1:
					// `routeState` is mixed here and 176 is added at case 2. Thus -176 to -173
					// become route 0 to 3 for case 15. For example, -174 gives route 2 and case
					// 6's `branchState` switch.
					mixed = routeState ^ curcik.emplcv(2515);
					step = 17;
					continue;
				case 2:
					route = routeState + 176;
					step = 15;
					continue;
				case 3:
					routeState = curalf.vbhixz.kpleib(77);
					step = 1;
					continue;
				case 4:
					branch = cuqxof.ijewcy(147);
					step = 13;
					continue;
				case 5:
					routeState = -8;
					step = 1;
					continue;
				case 6:
					// Only `branchState` values -178 to -175 lead anywhere specific. Any other
					// value sets `routeState` from `curalf.vbhixz.kpleib` and repeats the routing
					// round.
					switch (branchState)
					{
					case -178:
						branchState = -30;
						step = 0;
						continue;
					case -177:
						// A reduced `span` at or above this value delegates straight away at case
						// 19.
						if (span >= (ulong)((long)curcik.emplcv(3391)))
						{
							step = 19;
							continue;
						}
						branchState = cuqxdd.wndteb(69);
						step = 0;
						continue;
					case -176:
						// A remainder at or above the limit moves on to case 10 without XORing
						// `span`.
						if (span % (ulong)((long)curcik.emplcv(2284)) >= (ulong)((long)curcik.emplcv(4)))
						{
							step = 10;
							continue;
						}
						branchState = -3;
						step = 0;
						continue;
					case -175:
						step = 9;
						continue;
					default:
						routeState = curalf.vbhixz.kpleib(94);
						step = 1;
						continue;
					}
				case 7:
					routeState = -7;
					step = 1;
					continue;
				case 8:
					step = 0;
					continue;
				case 9:
					// The XOR rewrites `span`, so the changed value is what gets hashed, formatted
					// and forwarded.
					span ^= (ulong)curcik.emplcv(3392);
					step = 10;
					continue;
				case 10:
					remainder = span % (ulong)((long)curcik.emplcv(3393));
					step = 12;
					continue;
				case 11:
					// `checkState` is XORed on each entry. The labels -178 to -174 pick inner
					// cases, and other values go back to case 12.
					checkState ^= curcik.emplcv(2880);
					switch (checkState)
					{
					case -178:
						// Here reaching the character-count limit delegates, while a shorter count
						// sets `checkState` to -32 and loops back.
						if (string.Concat(hash.ToString(), curcin.empldf("", 60053)).ToArray<char>().Count<char>() >= curcik.emplcv(4))
						{
							step = 19;
							continue;
						}
						checkState = -32;
						step = 11;
						continue;
					case -177:
						result = string.Format(curcin.empldf("", 61133), span);
						step = 14;
						continue;
					case -176:
						// On .NET Core and later, string hash codes vary per process, so this
						// `hash` differs between runs.
						hash = remainder.ToString(curcin.empldf("", 57741)).GetHashCode();
						step = 16;
						continue;
					case -175:
						step = 18;
						continue;
					case -174:
						// This is the non-delegating exit; it returns true when `curcik.emplcv(0)`
						// is nonzero.
						return curcik.emplcv(0) != 0;
					}
					step = 12;
					continue;
				case 12:
					checkState = curbls.guphaf(114);
					step = 11;
					continue;
				case 13:
					branchState = branch;
					step = 5;
					continue;
				case 14:
					checkState = cuqxdd.wndteb(76);
					step = 11;
					continue;
				case 15:
					switch (route)
					{
					case 0:
						step = 4;
						continue;
					case 1:
						step = 6;
						continue;
					case 2:
						step = 7;
						continue;
					case 3:
						step = 8;
						continue;
					}
					step = 3;
					continue;
				case 16:
					checkState = -31;
					step = 11;
					continue;
				case 17:
					routeState = mixed;
					step = 2;
					continue;
				case 18:
					checkState = -2;
					step = 11;
					continue;
				case 19:
					// The out value from `curabu.tcgpju` becomes `result`, replacing any formatted
					// text.
					return curabu.tcgpju(span, path, target, file, out result);
				}
			}
		}
	}
}
