/*
 * Reduces `span` modulo a value from `curcik.emplcv` and walks a loop-and-switch state machine
 * that checks `branchState` against negative labels directly at case 6. Seeds come from
 * `cuqxdd.wndteb`, `curbls.guphaf`, `curbwl.addbxp`, `curalf.vbhixz.kpleib` and `curcik.emplcv`.
 * Depending on those values, the walk may test a remainder, compare against a threshold, XOR
 * `span`, hash and format it. It exits either through `curcik.emplcv(0) != 0` or by forwarding the
 * reduced `span` and the untouched `path`, `target` and `file` to `curabx.ttpexz`.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class curabw
	{
		internal static bool yywhdr(ulong span, string path, string target, Assembly file, out string result)
		{
			int hash = 0;
			ulong remainder = 0UL;
			int checkState = 0;
			int branchState = 0;
			int routeState = 0;
			int mixed = 0;
			int route = 0;
			int branch = 0;
			// `result` starts null to satisfy the out-parameter rule. Only case 11's format branch
			// or the delegated call replaces it.
			result = null;
			// A negative int turns into a very large `ulong` divisor through `long`, and a zero
			// divisor throws before any case runs.
			span %= (ulong)((long)curcik.emplcv(3401));
			int step = 4;
			while (true)
			{
				switch (step)
				{
				case 0:
					branchState ^= curcik.emplcv(2331);
					step = 3;
					continue;
				case 1:
					// `routeState` is XORed, copied back and increased by 170. So -170 to -167 map
					// to route 0 to 3; for example, -169 gives route 1 and case 6. Anything else
					// reseeds at case 3.
					mixed = routeState ^ curcik.emplcv(2881);
					step = 17;
					continue;
				case 2:
					route = routeState + 170;
					step = 15;
					continue;
				case 3:
					routeState = cuqxdd.wndteb(82);
					step = 1;
					continue;
				case 4:
					branch = cuqxdd.wndteb(76);
					step = 13;
					continue;
				case 5:
					routeState = curbls.guphaf(111);
					step = 1;
					continue;
				case 6:
					// `branchState` -173 to -170 select a check or the XOR. Any other value sets
					// `routeState` to -25 and repeats the routing round.
					switch (branchState)
					{
					case -173:
						branchState = curalf.vbhixz.kpleib(94);
						step = 0;
						continue;
					case -172:
						// A remainder at or above the limit goes straight to case 10, leaving
						// `span` unXORed.
						if (span % (ulong)((long)curcik.emplcv(101)) >= (ulong)((long)curcik.emplcv(5)))
						{
							step = 10;
							continue;
						}
						branchState = -2;
						step = 0;
						continue;
					case -171:
						// Reaching the threshold with the reduced `span` delegates immediately at
						// case 19.
						if (span >= (ulong)((long)curcik.emplcv(3402)))
						{
							step = 19;
							continue;
						}
						branchState = -4;
						step = 0;
						continue;
					case -170:
						step = 9;
						continue;
					default:
						routeState = -25;
						step = 1;
						continue;
					}
				case 7:
					routeState = -23;
					step = 1;
					continue;
				case 8:
					step = 0;
					continue;
				case 9:
					// This XOR changes the `span` that is later reduced, formatted and forwarded.
					span ^= (ulong)curcik.emplcv(3403);
					step = 10;
					continue;
				case 10:
					remainder = span % (ulong)((long)curcik.emplcv(3396));
					step = 12;
					continue;
				case 11:
					// Each entry to case 11 XORs `checkState`. Results -178 to -174 select an
					// inner case, and others fall back to case 12 for reseeding.
					checkState ^= curcik.emplcv(2881);
					switch (checkState)
					{
					case -178:
						// The hash comes from `remainder` formatted with a decoded format string.
						// Setting `checkState` to -2 then chooses the next inner case after the
						// XOR.
						hash = remainder.ToString(curcin.empldf("", 58822)).GetHashCode();
						checkState = -2;
						step = 11;
						continue;
					case -177:
						// A character count of `hash` plus suffix below the limit goes to case 14;
						// otherwise the method delegates.
						if (string.Concat(hash.ToString(), curcin.empldf("", 59177)).ToArray<char>().Count<char>() < curcik.emplcv(4))
						{
							step = 14;
							continue;
						}
						step = 19;
						continue;
					case -176:
						result = string.Format(curcin.empldf("", 61180), span);
						step = 16;
						continue;
					case -175:
						step = 18;
						continue;
					case -174:
						// This exit returns without delegating and is true only when
						// `curcik.emplcv(0)` is nonzero.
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
					checkState = curbwl.addbxp(108);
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
					checkState = -29;
					step = 11;
					continue;
				case 17:
					routeState = mixed;
					step = 2;
					continue;
				case 18:
					checkState = -32;
					step = 11;
					continue;
				case 19:
					// The callee's out value becomes `result`, replacing any earlier formatted
					// string.
					return curabx.ttpexz(span, path, target, file, out result);
				}
			}
		}
	}
}
