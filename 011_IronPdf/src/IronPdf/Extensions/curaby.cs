/*
 * Reduces `span` modulo a value from `curcik.emplcv` and walks a state machine in which `step`
 * picks the case on each loop pass. As in `curabw`, `branchState` is matched against -173 to -170
 * inside case 6, and its seed comes from `curalf.vbhixz.kpleib`. `checkState` loops through case
 * 11, choosing among resetting, formatting, hashing, a length test and a direct return. The method
 * ends either by returning whether `curcik.emplcv(0)` is nonzero or by passing the reduced `span`
 * with `path`, `target` and `file` to `curabz.hxerfd` and returning what it reports.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class curaby
	{
		internal static bool giqsrk(ulong span, string path, string target, Assembly file, out string result)
		{
			int hash = 0;
			ulong remainder = 0UL;
			int checkState = 0;
			int branchState = 0;
			int routeState = 0;
			int mixed = 0;
			int route = 0;
			int branch = 0;
			// `result` must hold a value on every exit; it is null until formatted or filled by
			// the callee.
			result = null;
			// Sign extension through `long` maps a negative int to a divisor near
			// `ulong.MaxValue`, and a zero divisor throws `DivideByZeroException`.
			span %= (ulong)((long)curcik.emplcv(3408));
			int step = 4;
			while (true)
			{
				switch (step)
				{
				case 0:
					branchState ^= curcik.emplcv(2879);
					step = 3;
					continue;
				case 1:
					// The routing round XORs `routeState` and subtracts 179, sending 179 to 182 to
					// route 0 to 3. For example, 180 gives route 1 and case 6. Other values reseed
					// at case 3.
					mixed = routeState ^ curcik.emplcv(2879);
					step = 17;
					continue;
				case 2:
					route = routeState - 179;
					step = 15;
					continue;
				case 3:
					routeState = curcik.emplcv(89);
					step = 1;
					continue;
				case 4:
					branch = curalf.vbhixz.kpleib(77);
					step = 13;
					continue;
				case 5:
					routeState = 24;
					step = 1;
					continue;
				case 6:
					// Only -173 to -170 lead to a `span` operation or a `branchState` reset. The
					// default assigns `routeState` from `curcik.emplcv` and routes again.
					switch (branchState)
					{
					case -173:
						branchState = -3;
						step = 0;
						continue;
					case -172:
						// A reduced `span` at or above this value delegates at case 19
						// immediately.
						if (span >= (ulong)((long)curcik.emplcv(3409)))
						{
							step = 19;
							continue;
						}
						branchState = -5;
						step = 0;
						continue;
					case -171:
						// A remainder at or above the limit skips to case 10, so the XOR in case 9
						// is not applied.
						if (span % (ulong)((long)curcik.emplcv(74)) >= (ulong)((long)curcik.emplcv(32)))
						{
							step = 10;
							continue;
						}
						branchState = -8;
						step = 0;
						continue;
					case -170:
						step = 9;
						continue;
					default:
						routeState = curcik.emplcv(92);
						step = 1;
						continue;
					}
				case 7:
					routeState = 27;
					step = 1;
					continue;
				case 8:
					step = 0;
					continue;
				case 9:
					// The XOR rewrites `span` itself, affecting both the remainder computed next
					// and the value forwarded.
					span ^= (ulong)curcik.emplcv(3410);
					step = 10;
					continue;
				case 10:
					remainder = span % (ulong)((long)curcik.emplcv(59));
					step = 12;
					continue;
				case 11:
					// `checkState` is XORed on every entry. Results 182 to 186 pick an inner case,
					// and others reseed at case 12.
					checkState ^= curcik.emplcv(2884);
					switch (checkState)
					{
					case 182:
						// This inner case only resets `checkState` to 1 and loops, so the XOR
						// decides which case follows.
						checkState = 1;
						step = 11;
						continue;
					case 183:
						result = string.Format(curcin.empldf("", 61985), span);
						step = 14;
						continue;
					case 184:
						hash = remainder.ToString(curcin.empldf("", 60659)).GetHashCode();
						step = 16;
						continue;
					case 185:
						// Characters of `hash` as text plus a decoded suffix are counted. A count
						// below the limit goes to case 18, otherwise the method delegates.
						if (string.Concat(hash.ToString(), curcin.empldf("", 63593)).ToArray<char>().Count<char>() < curcik.emplcv(4))
						{
							step = 18;
							continue;
						}
						step = 19;
						continue;
					case 186:
						// This is the one non-delegating exit; its value is `curcik.emplcv(0)`
						// being nonzero.
						return curcik.emplcv(0) != 0;
					}
					step = 12;
					continue;
				case 12:
					checkState = curcik.emplcv(80);
					step = 11;
					continue;
				case 13:
					branchState = branch;
					step = 5;
					continue;
				case 14:
					checkState = 13;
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
					checkState = curcik.emplcv(79);
					step = 11;
					continue;
				case 17:
					routeState = mixed;
					step = 2;
					continue;
				case 18:
					checkState = 0;
					step = 11;
					continue;
				case 19:
					// The forwarded `span` may carry the case-9 XOR, and `curabz.hxerfd`
					// determines the final `result`.
					return curabz.hxerfd(span, path, target, file, out result);
				}
			}
		}
	}
}
