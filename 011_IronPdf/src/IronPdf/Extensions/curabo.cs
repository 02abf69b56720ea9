/*
 * Reduces `span` modulo a value from `curcik.emplcv` and then runs a state machine: on each pass
 * of the `while` loop, the local `step` picks the next case. `branchState`, `routeState` and
 * `checkState` are mixed with further `curcik.emplcv` values and turned into small indices by the
 * inner switches, so the path taken depends on what those calls return. The loop leaves at one of
 * two points. One returns whether `curcik.emplcv(0)` is nonzero. The other hands the reduced
 * `span` and the unchanged `path`, `target` and `file` to `curabp.aosloo`, whose return value and
 * out value become this method's.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class curabo
	{
		internal static bool gusgqs(ulong span, string path, string target, Assembly file, out string result)
		{
			int hash = 0;
			ulong remainder = 0UL;
			int checkState = 0;
			int branchState = 0;
			int routeState = 0;
			int mixed = 0;
			int route = 0;
			int branch = 0;
			// `result` is an out parameter, so it must be assigned before any return. It stays
			// null unless the format case or the delegated call sets it.
			result = null;
			// The divisor goes through `long` before `ulong`, so a negative int is sign-extended.
			// For example, -1 becomes 18446744073709551615, which leaves any smaller `span`
			// unchanged. A zero divisor throws `DivideByZeroException` before the loop starts.
			span %= (ulong)((long)curcik.emplcv(3373));
			// Case 7 is the entry point. It seeds both `branchState` and `routeState` before the
			// first mixing round.
			int step = 7;
			while (true)
			{
				switch (step)
				{
				case 0:
					branchState ^= curcik.emplcv(2883);
					step = 3;
					continue;
				case 1:
					// Cases 1, 20, 2 and 18 form one routing round. `routeState` is XORed, copied
					// back and reduced by 171. Values 0 to 3 then pick case 4, 6, 7 or 8, and any
					// other value falls to case 3, which reseeds it. For example, a mixed value of
					// 173 gives route 2 and case 7.
					mixed = routeState ^ curcik.emplcv(2511);
					step = 20;
					continue;
				case 2:
					route = routeState - 171;
					step = 18;
					continue;
				case 3:
					routeState = curcik.emplcv(3);
					step = 1;
					continue;
				case 4:
					// Subtracting 173 maps `branchState` values 173 to 176 onto branch 0 to 3,
					// selecting case 9, 10, 11 or 12. Anything else goes to case 5.
					branch = branchState - 173;
					step = 16;
					continue;
				case 5:
					routeState = 4;
					step = 1;
					continue;
				case 6:
					routeState = 5;
					step = 1;
					continue;
				case 7:
					branchState = curcik.emplcv(87);
					routeState = curcik.emplcv(33);
					step = 1;
					continue;
				case 8:
					step = 0;
					continue;
				case 9:
					branchState = 27;
					step = 0;
					continue;
				case 10:
					// A reduced `span` at or above this threshold skips every remaining check and
					// delegates at case 22. A smaller one sets `branchState` and goes back through
					// case 0.
					if (span >= (ulong)((long)curcik.emplcv(3374)))
					{
						step = 22;
						continue;
					}
					branchState = 25;
					step = 0;
					continue;
				case 11:
					// This compares the remainder of `span` against a second value. A large enough
					// remainder jumps straight to case 13 without the XOR in case 12.
					if (span % (ulong)((long)curcik.emplcv(3375)) >= (ulong)((long)curcik.emplcv(14)))
					{
						step = 13;
						continue;
					}
					branchState = curcik.emplcv(2);
					step = 0;
					continue;
				case 12:
					// The XOR changes `span` itself, so the altered value is the one later
					// formatted and passed on.
					span ^= (ulong)curcik.emplcv(3376);
					step = 13;
					continue;
				case 13:
					remainder = span % (ulong)((long)curcik.emplcv(2958));
					step = 15;
					continue;
				case 14:
					// `checkState` is XORed every time case 14 is entered, so each case that sets
					// `checkState` and loops back chooses its next inner case through this XOR.
					// Values outside 175 to 179 fall to case 15, which reseeds it.
					checkState ^= curcik.emplcv(173);
					switch (checkState)
					{
					case 175:
						result = string.Format(curcin.empldf("", 57797), span);
						checkState = curcik.emplcv(33);
						step = 14;
						continue;
					case 176:
						// On .NET Core and later, `string.GetHashCode` differs between processes,
						// so `hash` is not stable across runs.
						hash = remainder.ToString(curcin.empldf("", 61911)).GetHashCode();
						step = 17;
						continue;
					case 177:
						// This counts the characters of `hash` in decimal plus a decoded suffix.
						// For example, -12345 alone contributes six characters. A count below the
						// limit goes to case 19; otherwise the method delegates.
						if (string.Concat(hash.ToString(), curcin.empldf("", 59221)).ToArray<char>().Count<char>() < curcik.emplcv(4))
						{
							step = 19;
							continue;
						}
						step = 22;
						continue;
					case 178:
						step = 21;
						continue;
					case 179:
						// This is the one exit that does not delegate. It returns true exactly
						// when `curcik.emplcv(0)` is nonzero.
						return curcik.emplcv(0) != 0;
					}
					step = 15;
					continue;
				case 15:
					checkState = curcik.emplcv(14);
					step = 14;
					continue;
				case 16:
					switch (branch)
					{
					case 0:
						step = 9;
						continue;
					case 1:
						step = 10;
						continue;
					case 2:
						step = 11;
						continue;
					case 3:
						step = 12;
						continue;
					}
					step = 5;
					continue;
				case 17:
					checkState = 5;
					step = 14;
					continue;
				case 18:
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
				case 19:
					checkState = 27;
					step = 14;
					continue;
				case 20:
					routeState = mixed;
					step = 2;
					continue;
				case 21:
					checkState = 6;
					step = 14;
					continue;
				case 22:
					// The callee's out value replaces any `result` that the format case set.
					return curabp.aosloo(span, path, target, file, out result);
				}
			}
		}
	}
}
