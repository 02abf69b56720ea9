/*
 * Reduces `span` modulo a value from `curcik.emplcv` and runs a loop-and-switch state machine
 * driven by `step`. A `branch` index chooses among a `branchState` reset, a remainder check, a
 * threshold check and an XOR of `span`; that index is `branchState` plus 172, so negative states
 * select the `span` cases. Seeds come from `cuqxof.ijewcy`, `cuqxdd.wndteb`, `curbls.guphaf`,
 * `curbwl.addbxp` and `curcik.emplcv`. The method exits either by returning whether
 * `curcik.emplcv(0)` is nonzero or by forwarding the reduced `span` with `path`, `target` and
 * `file` to `curacb.yamdql` and returning its outcome.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal static class curaca
	{
		internal static bool labcts(ulong span, string path, string target, Assembly file, out string result)
		{
			int hash = 0;
			ulong remainder = 0UL;
			int checkState = 0;
			int branchState = 0;
			int routeState = 0;
			int mixed = 0;
			int route = 0;
			int branch = 0;
			// `result` is null until the format case or the delegated call assigns it, as the out
			// parameter requires.
			result = null;
			// Through `long`, a negative int becomes a very large `ulong` divisor, while zero
			// throws `DivideByZeroException`.
			span %= (ulong)((long)curcik.emplcv(3415));
			int step = 7;
			while (true)
			{
				switch (step)
				{
				case 0:
					branchState ^= curcik.emplcv(173);
					step = 3;
					continue;
				case 1:
					// The routing round XORs `routeState` and adds 172 at case 2, so -172 to -169
					// become route 0 to 3. For example, -170 gives route 2 and case 7. Others
					// reseed at case 3.
					mixed = routeState ^ curcik.emplcv(2881);
					step = 20;
					continue;
				case 2:
					route = routeState + 172;
					step = 18;
					continue;
				case 3:
					routeState = curbls.guphaf(122);
					step = 1;
					continue;
				case 4:
					// Adding 172 maps `branchState` -172 to -169 to branch 0 to 3 in case 16.
					// Values outside that range reroute via case 5.
					branch = branchState + 172;
					step = 16;
					continue;
				case 5:
					routeState = -25;
					step = 1;
					continue;
				case 6:
					routeState = -28;
					step = 1;
					continue;
				case 7:
					branchState = cuqxof.ijewcy(144);
					routeState = cuqxdd.wndteb(82);
					step = 1;
					continue;
				case 8:
					step = 0;
					continue;
				case 9:
					branchState = -32;
					step = 0;
					continue;
				case 10:
					// A remainder at or above the limit skips the XOR and goes to case 13.
					if (span % (ulong)((long)curcik.emplcv(3416)) >= (ulong)((long)curcik.emplcv(15)))
					{
						step = 13;
						continue;
					}
					branchState = -29;
					step = 0;
					continue;
				case 11:
					// A reduced `span` reaching this threshold delegates at once. A smaller one
					// resets `branchState` from `curbwl.addbxp`.
					if (span >= (ulong)((long)curcik.emplcv(2923)))
					{
						step = 22;
						continue;
					}
					branchState = curbwl.addbxp(108);
					step = 0;
					continue;
				case 12:
					// The XOR changes the `span` used for the remainder and for delegation.
					span ^= (ulong)curcik.emplcv(3417);
					step = 13;
					continue;
				case 13:
					remainder = span % (ulong)((long)curcik.emplcv(3418));
					step = 15;
					continue;
				case 14:
					// `checkState` is XORed on every entry. Results 169 to 173 pick an inner case,
					// and other results reseed at case 15.
					checkState ^= curcik.emplcv(2879);
					switch (checkState)
					{
					case 169:
						// After formatting, `checkState` is set to 3 and case 14 is entered again,
						// so the XOR of 3 decides the next inner case.
						result = string.Format(curcin.empldf("", 59514), span);
						checkState = 3;
						step = 14;
						continue;
					case 170:
						step = 17;
						continue;
					case 171:
						// The count of `hash` characters plus a decoded suffix is compared with a
						// limit. Short counts go to case 19, others delegate.
						if (string.Concat(hash.ToString(), curcin.empldf("", 59970)).ToArray<char>().Count<char>() < curcik.emplcv(4))
						{
							step = 19;
							continue;
						}
						step = 22;
						continue;
					case 172:
						hash = remainder.ToString(curcin.empldf("", 59981)).GetHashCode();
						step = 21;
						continue;
					case 173:
						// Only this exit returns without delegating; it is true when
						// `curcik.emplcv(0)` is nonzero.
						return curcik.emplcv(0) != 0;
					}
					step = 15;
					continue;
				case 15:
					checkState = curcik.emplcv(3);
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
					checkState = 4;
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
					checkState = 5;
					step = 14;
					continue;
				case 22:
					// `curacb.yamdql` receives the possibly XORed `span`, and its out value
					// becomes `result`.
					return curacb.yamdql(span, path, target, file, out result);
				}
			}
		}
	}
}
