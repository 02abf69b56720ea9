/*
 * Reduces `span` modulo a value from `curcik.emplcv` and runs a state machine keyed on `step`.
 * Unlike a layout with a separate branch-index case, this one compares `branchState` against 177
 * to 180 directly at case 7. `routeState` and `branchState` also take seeds from `curbwl.addbxp`,
 * `curbls.guphaf` and `curcik.emplcv`, so the route depends on those return values. The method
 * ends either by returning whether `curcik.emplcv(0)` is nonzero or by forwarding the reduced
 * `span` with `path`, `target` and `file` unchanged to `curabt.swmkoe` and returning what it
 * returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class curabs
	{
		internal static bool myqcqi(ulong span, string path, string target, Assembly file, out string result)
		{
			int hash = 0;
			ulong remainder = 0UL;
			int checkState = 0;
			int branchState = 0;
			int routeState = 0;
			int mixed = 0;
			int route = 0;
			int branch = 0;
			result = null;
			// The cast through `long` turns a negative int into a very large `ulong` divisor. A
			// zero divisor throws before the loop begins.
			span %= (ulong)((long)curcik.emplcv(3386));
			// Case 4 starts the walk. It stores a value in `branch`, copies it into `branchState`
			// at case 13, then sets `routeState` to -7 at case 5.
			int step = 4;
			while (true)
			{
				switch (step)
				{
				case 0:
					branchState ^= curcik.emplcv(2883);
					step = 3;
					continue;
				case 1:
					// Cases 1, 17, 2 and 15 are the routing round. `routeState` is XORed and 174
					// is added, so -174 to -171 map to route 0 to 3. For example, -173 gives route
					// 1 and case 6. Any other value reseeds at case 3.
					mixed = routeState ^ curcik.emplcv(2406);
					step = 17;
					continue;
				case 2:
					route = routeState + 174;
					step = 15;
					continue;
				case 3:
					routeState = curbwl.addbxp(110);
					step = 1;
					continue;
				case 4:
					branch = curcik.emplcv(33);
					step = 13;
					continue;
				case 5:
					routeState = -7;
					step = 1;
					continue;
				case 6:
					routeState = curbls.guphaf(114);
					step = 1;
					continue;
				case 7:
					// `branchState` is tested by value here. Only 177 to 180 reach a `span` check
					// or the XOR in case 9, and the default resets `routeState` to -2 and
					// reroutes.
					switch (branchState)
					{
					case 177:
						// A reduced `span` at or above the threshold jumps to case 19 and
						// delegates immediately.
						if (span >= (ulong)((long)curcik.emplcv(3387)))
						{
							step = 19;
							continue;
						}
						branchState = 4;
						step = 0;
						continue;
					case 178:
						// A remainder at or above the limit skips the XOR and computes `remainder`
						// at case 10.
						if (span % (ulong)((long)curcik.emplcv(3388)) >= (ulong)((long)curcik.emplcv(5)))
						{
							step = 10;
							continue;
						}
						branchState = 2;
						step = 0;
						continue;
					case 179:
						branchState = 5;
						step = 0;
						continue;
					case 180:
						step = 9;
						continue;
					default:
						routeState = -2;
						step = 1;
						continue;
					}
				case 8:
					step = 0;
					continue;
				case 9:
					// XORing `span` here changes the value that case 10 reduces and that case 19
					// forwards.
					span ^= (ulong)curcik.emplcv(3389);
					step = 10;
					continue;
				case 10:
					remainder = span % (ulong)((long)curcik.emplcv(3216));
					step = 12;
					continue;
				case 11:
					checkState ^= curcik.emplcv(2884);
					// `checkState` is XORed with a different constant from the routing round.
					// Values 181 to 185 pick an inner case, and others return to case 12 for
					// reseeding.
					switch (checkState)
					{
					case 181:
						// Setting `checkState` and looping back to case 11 means the next inner
						// case is decided by this value after the XOR.
						hash = remainder.ToString(curcin.empldf("", 60873)).GetHashCode();
						checkState = curcik.emplcv(0);
						step = 11;
						continue;
					case 182:
						result = string.Format(curcin.empldf("", 61417), span);
						step = 14;
						continue;
					case 183:
						// This compares the character count of `hash` plus a decoded suffix
						// against a limit. A shorter string goes to case 16, a longer one
						// delegates.
						if (string.Concat(hash.ToString(), curcin.empldf("", 62068)).ToArray<char>().Count<char>() < curcik.emplcv(4))
						{
							step = 16;
							continue;
						}
						step = 19;
						continue;
					case 184:
						step = 18;
						continue;
					case 185:
						// This return bypasses delegation and reports whether `curcik.emplcv(0)`
						// is nonzero.
						return curcik.emplcv(0) != 0;
					}
					step = 12;
					continue;
				case 12:
					checkState = curcik.emplcv(3);
					step = 11;
					continue;
				case 13:
					branchState = branch;
					step = 5;
					continue;
				case 14:
					checkState = 14;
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
					checkState = 1;
					step = 11;
					continue;
				case 17:
					routeState = mixed;
					step = 2;
					continue;
				case 18:
					checkState = 15;
					step = 11;
					continue;
				case 19:
					// The callee's out value replaces anything written to `result` by the format
					// case.
					return curabt.swmkoe(span, path, target, file, out result);
				}
			}
		}
	}
}
