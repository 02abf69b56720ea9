/*
 * Reduces `span` modulo a value from `curcik.emplcv`, then steps through a loop-and-switch state
 * machine driven by `step`. Two indices come from `branchState` and `routeState` after each is
 * mixed with `curcik.emplcv` values: one chooses among four checks on `span`, the other among four
 * seeding cases. The method exits either by returning whether `curcik.emplcv(0)` is nonzero or by
 * passing the reduced `span` and the untouched `path`, `target` and `file` to `curabs.myqcqi`.
 * That call's return value and out value are then returned as this method's own.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class curabr
	{
		internal static bool xdldmv(ulong span, string path, string target, Assembly file, out string result)
		{
			int hash = 0;
			ulong remainder = 0UL;
			int checkState = 0;
			int branchState = 0;
			int routeState = 0;
			int mixed = 0;
			int route = 0;
			int branch = 0;
			// `result` is an out argument, so it is set to null up front. Only the format case or
			// the delegated call changes it.
			result = null;
			// The int is widened through `long`, so a negative value becomes a divisor near
			// `ulong.MaxValue`. A zero value throws `DivideByZeroException`.
			span %= (ulong)((long)curcik.emplcv(3383));
			// Case 6 is the entry point. It seeds `branchState` and `routeState` together before
			// any mixing.
			int step = 6;
			while (true)
			{
				switch (step)
				{
				case 0:
					branchState ^= curcik.emplcv(2643);
					step = 3;
					continue;
				case 1:
					// `routeState` is XORed here, copied back at case 20 and reduced by 169 at
					// case 2. Case 18 maps results 0 to 3 onto cases 4, 6, 7 and 8. For example,
					// 171 becomes route 2 and case 7; anything outside the range restarts at case
					// 3.
					mixed = routeState ^ curcik.emplcv(2508);
					step = 20;
					continue;
				case 2:
					route = routeState - 169;
					step = 18;
					continue;
				case 3:
					routeState = curcik.emplcv(79);
					step = 1;
					continue;
				case 4:
					// Only `branchState` values 178 to 181 produce branch 0 to 3 and reach the
					// `span` checks in cases 9 to 12. Other values loop back through case 5.
					branch = branchState - 178;
					step = 16;
					continue;
				case 5:
					routeState = 13;
					step = 1;
					continue;
				case 6:
					branchState = curcik.emplcv(0);
					routeState = curcik.emplcv(59);
					step = 1;
					continue;
				case 7:
					routeState = 12;
					step = 1;
					continue;
				case 8:
					step = 0;
					continue;
				case 9:
					// A remainder at or above the limit goes straight to case 13. A smaller one
					// sets `branchState` to 6 and remixes it at case 0.
					if (span % (ulong)((long)curcik.emplcv(2390)) >= (ulong)((long)curcik.emplcv(14)))
					{
						step = 13;
						continue;
					}
					branchState = 6;
					step = 0;
					continue;
				case 10:
					// Once the reduced `span` reaches this threshold, the method delegates at case
					// 22 without hashing or formatting.
					if (span >= (ulong)((long)curcik.emplcv(3384)))
					{
						step = 22;
						continue;
					}
					branchState = curcik.emplcv(1);
					step = 0;
					continue;
				case 11:
					branchState = 7;
					step = 0;
					continue;
				case 12:
					// The XOR is applied to `span` before the remainder is taken, so the altered
					// value is what gets formatted and delegated.
					span ^= (ulong)curcik.emplcv(3385);
					step = 13;
					continue;
				case 13:
					remainder = span % (ulong)((long)curcik.emplcv(2248));
					step = 15;
					continue;
				case 14:
					// Each loop back to case 14 XORs `checkState` again. Results 178 to 182 select
					// an inner case, and any other value is reseeded by case 15.
					checkState ^= curcik.emplcv(173);
					switch (checkState)
					{
					case 178:
						// After hashing, `checkState` is set directly and the loop re-enters case
						// 14, so the next inner case comes from that value after the XOR.
						hash = remainder.ToString(curcin.empldf("", 63315)).GetHashCode();
						checkState = curcik.emplcv(0);
						step = 14;
						continue;
					case 179:
						result = string.Format(curcin.empldf("", 57573), span);
						step = 17;
						continue;
					case 180:
						// This counts the characters of `hash` as decimal text joined to a decoded
						// suffix. Below the limit goes to case 19; at or above it goes to
						// delegation.
						if (string.Concat(hash.ToString(), curcin.empldf("", 61473)).ToArray<char>().Count<char>() < curcik.emplcv(4))
						{
							step = 19;
							continue;
						}
						step = 22;
						continue;
					case 181:
						step = 21;
						continue;
					case 182:
						// This is the exit that does not delegate. It yields true only if
						// `curcik.emplcv(0)` is nonzero.
						return curcik.emplcv(0) != 0;
					}
					step = 15;
					continue;
				case 15:
					checkState = curcik.emplcv(2);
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
					checkState = 2;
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
					checkState = 7;
					step = 14;
					continue;
				case 20:
					routeState = mixed;
					step = 2;
					continue;
				case 21:
					checkState = 1;
					step = 14;
					continue;
				case 22:
					// The possibly XORed `span` is forwarded, and the callee's out value
					// overwrites `result`.
					return curabs.myqcqi(span, path, target, file, out result);
				}
			}
		}
	}
}
