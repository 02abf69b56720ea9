/*
 * Routes a call object to a handler found by its key, and tells a list of registered listeners
 * before and after each dispatch. The constructor keeps the context, builds the key lookup from it
 * and stores a handler source, all inside a state loop. cubjft sends a call in three steps: each
 * listener's urfklo runs, then Dispatch runs the matched handler or reports a miss, then each
 * listener's urfklm runs. Three static flags control optional console tracing of hits and misses.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
	{
	internal sealed class oqlfvk
		{
		/// <summary>
		/// Master switch for console tracing; hit and miss messages each need this flag as well as
		/// their own.
		/// </summary>
		public static bool wrsfdp;
		public static bool wrsfdq;
		public static bool wrsfdr;

		private readonly oqlfvj lookup;

		private readonly ArrayList listeners = new ArrayList();

		private oqlfuk source;

		private oqlfun owner;

		public oqlfvk(oqlfun context, oqlfuk handlerSource)
			{
			owner = context;
			int branch = 0;
			int selector = 0;
			int step = 0;
			int stage = 0;

			// The loop moves from stage to stage using values from helper calls, and its one exit
			// is the return reached when branch equals -186, after lookup and source may have been
			// assigned.
			while (true)
				{
				switch (stage)
					{
					case 0:
						branch = oqlgbc.pschsx(101);
						selector = oqlgbc.pschsx(101);
						stage = 1;
						break;
					case 1:
						selector ^= oqlkwl.mkhgyn(734);
						stage = 2;
						break;
					case 2:
						step = oqlkwl.mkhgyn(1);
						stage = 3;
						break;
					case 3:
						step ^= oqlkwl.mkhgyn(72);
						switch (step - 179)
							{
							case 0:
								step = 7;
								stage = 3;
								break;
							case 1:
								stage = 5;
								break;
							case 2:
								stage = 6;
								break;
							case 3:
								stage = 1;
								break;
							default:
								stage = 2;
								break;
							}
						break;
					case 4:
						branch ^= oqlkwl.mkhgyn(913);
						stage = 5;
						break;
					case 5:
						selector = oqlgbc.pschsx(107);
						step = 2;
						stage = 3;
						break;
					case 6:
						switch (selector)
							{
							case -186:
								stage = 0;
								break;
							case -185:
								selector = -5;
								stage = 1;
								break;
							case -184:
								switch (branch)
									{
									case -189:
										source = handlerSource;
										branch = -13;
										stage = 4;
										break;
									case -188:
										branch = oqlgbc.pschsx(98);
										stage = 4;
										break;
									case -187:
										lookup = new oqlfvj(context);
										branch = -16;
										stage = 4;
										break;
									case -186:
										return;
									default:
										selector = -6;
										stage = 1;
										break;
									}
								break;
							case -183:
								stage = 4;
								break;
							default:
								step = 0;
								stage = 3;
								break;
							}
						break;
					}
				}
			}

		private bool NotifyAfter(oqlfvh call)
			{
			foreach (oqlfvg listener in listeners)
				{
				listener.urfklm(call);
				}

			return oqlkwl.mkhgyn(1) != 0;
			}

		private bool NotifyBefore(oqlfvh call)
			{
			foreach (oqlfvg listener in listeners)
				{
				listener.urfklo(call);
				}

			return oqlkwl.mkhgyn(1) != 0;
			}

		private int Dispatch(oqlfvh call, int flags)
			{
			int result = oqlkwl.mkhgyn(0);

			// A null call gets the base result without any lookup.
			if (call == null)
				return result;

			oqlfvi handler = lookup.drgrmk(call.qbvdny);

			// A matched handler leads to the base result, while a miss falls through to return the
			// value of oqlkwl.mkhgyn(571).
			if (handler != null)
				{
				handler.eypkbq(call);
				if (!wrsfdp)
					return result;
				if (!wrsfdq)
					return result;
				Console.Out.WriteLine(
					string.Format(oqlkwk.mkhgyn(289728), call.qbvdny,
								call.qbvdoe,
								call.qbvdoa));
				return result;
				}

			result = oqlkwl.mkhgyn(571);
			if (!wrsfdp)
				return result;
			if (!wrsfdr)
				return result;
			Console.Out.WriteLine(
				string.Format(oqlkwk.mkhgyn(291860), call.qbvdny,
							call.qbvdoe,
							call.qbvdoa));
			return result;
			}

		/// <summary>
		/// Works like the other notifiers but calls urfklr on each listener.
		/// </summary>
		private bool NotifyAlternate(oqlfvh call)
			{
			foreach (oqlfvg listener in listeners)
				{
				listener.urfklr(call);
				}

			return oqlkwl.mkhgyn(1) != 0;
			}

		public void cubjfs(oqlfvg listener) => listeners.Add(listener);

		/// <summary>
		/// Listeners are notified before and after every dispatch, including for a null call, and
		/// the notifiers' return values are ignored.
		/// </summary>
		public int cubjft(oqlfvh call, int flags)
			{
			NotifyBefore(call);
			int result = Dispatch(call, flags);
			NotifyAfter(call);
			return result;
			}

		/// <summary>
		/// This overload has the same name as the send method but removes a listener;
		/// ArrayList.Remove drops only the first match and does nothing if the listener is absent.
		/// </summary>
		public void cubjft(oqlfvg listener) => listeners.Remove(listener);
		}
	}
