/*
 * Reduces `span` modulo a value from `curcik.emplcv` and then steps a loop-driven state machine. A
 * `branch` index, from `branchState` minus 180, chooses among a threshold check, a remainder
 * check, a `branchState` reset and an XOR of `span`. The inner `checkState` switch uses negative
 * labels and is seeded partly by `cuqxdd.wndteb` and `cuqxof.ijewcy`. The method either returns
 * whether `curcik.emplcv(0)` is nonzero or forwards the reduced `span` with `path`, `target` and
 * `file` to `curaca.labcts`, which repeats the same pattern with its own constants.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class curabz
	{
		internal static bool hxerfd(ulong span, string path, string target, Assembly file, out string result)
		{
			int hash = 0;
			ulong remainder = 0UL;
			int checkState = 0;
			int branchState = 0;
			int routeState = 0;
			int mixed = 0;
			int route = 0;
			int branch = 0;
			// Assigning null satisfies the out-parameter rule. A format step or the delegated call
			// may replace it.
			result = null;
			// A negative int divisor becomes a huge `ulong` through `long`, and zero throws before
			// the loop.
			span %= (ulong)((long)curcik.emplcv(3411));
			// Case 6 starts the walk. It seeds `branchState` from `curcik.emplcv` and `routeState`
			// with 28.
			int step = 6;
			while (true)
			{
				switch (step)
				{
				case 0:
					branchState ^= curcik.emplcv(2882);
					step = 3;
					continue;
				case 1:
					// `routeState` is XORed and reduced by 175 at case 2, so 175 to 178 map to
					// route 0 to 3. For example, 177 gives route 2 and case 7. Other values reseed
					// at case 3.
					mixed = routeState ^ curcik.emplcv(2879);
					step = 20;
					continue;
				case 2:
					route = routeState - 175;
					step = 18;
					continue;
				case 3:
					routeState = curcik.emplcv(1);
					step = 1;
					continue;
				case 4:
					// Subtracting 180 turns `branchState` 180 to 183 into branch 0 to 3 for case
					// 16. Any other value reroutes through case 5.
					branch = branchState - 180;
					step = 16;
					continue;
				case 5:
					routeState = 30;
					step = 1;
					continue;
				case 6:
					branchState = curcik.emplcv(2);
					routeState = 28;
					step = 1;
					continue;
				case 7:
					routeState = curcik.emplcv(94);
					step = 1;
					continue;
				case 8:
					step = 0;
					continue;
				case 9:
					// Reaching the threshold delegates at case 22. Otherwise `branchState` is
					// reset and remixed at case 0.
					if (span >= (ulong)((long)curcik.emplcv(3412)))
					{
						step = 22;
						continue;
					}
					branchState = curcik.emplcv(33);
					step = 0;
					continue;
				case 10:
					// A remainder at or above the limit jumps to case 13 without XORing `span`.
					if (span % (ulong)((long)curcik.emplcv(122)) >= (ulong)((long)curcik.emplcv(5)))
					{
						step = 13;
						continue;
					}
					branchState = 5;
					step = 0;
					continue;
				case 11:
					branchState = 4;
					step = 0;
					continue;
				case 12:
					// The XOR alters `span` before the remainder step, so the changed value is
					// what is formatted and forwarded.
					span ^= (ulong)curcik.emplcv(3413);
					step = 13;
					continue;
				case 13:
					remainder = span % (ulong)((long)curcik.emplcv(3414));
					step = 15;
					continue;
				case 14:
					// `checkState` is XORed on each pass. Results -173 to -169 choose an inner
					// case, and other results reseed at case 15.
					checkState ^= curcik.emplcv(2883);
					switch (checkState)
					{
					case -173:
						checkState = -27;
						step = 14;
						continue;
					case -172:
						result = string.Format(curcin.empldf("", 62655), span);
						step = 17;
						continue;
					case -171:
						// A count of `hash` characters plus suffix below the limit goes to case
						// 19; at or above it, the method delegates.
						if (string.Concat(hash.ToString(), curcin.empldf("", 59521)).ToArray<char>().Count<char>() < curcik.emplcv(4))
						{
							step = 19;
							continue;
						}
						step = 22;
						continue;
					case -170:
						hash = remainder.ToString(curcin.empldf("", 59261)).GetHashCode();
						step = 21;
						continue;
					case -169:
						// The exit without delegation returns true only if `curcik.emplcv(0)` is
						// nonzero.
						return curcik.emplcv(0) != 0;
					}
					step = 15;
					continue;
				case 15:
					checkState = cuqxdd.wndteb(80);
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
					checkState = -31;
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
					checkState = -30;
					step = 14;
					continue;
				case 20:
					routeState = mixed;
					step = 2;
					continue;
				case 21:
					checkState = cuqxof.ijewcy(147);
					step = 14;
					continue;
				case 22:
					// `curaca.labcts` reduces the forwarded `span` again by its own divisor and
					// supplies `result`.
					return curaca.labcts(span, path, target, file, out result);
				}
			}
		}
	}
}
