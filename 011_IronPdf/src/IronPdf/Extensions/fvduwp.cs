/*
 * Resolves a request string to an fvduwm item. ocugxc parses the request with an fvduwq that reads
 * names through a FallbackSource. It then picks a target container and stores it in tkwrwv, and
 * checks the parsed values against that target. Next it tries each candidate in turn.
 * FallbackSource asks the owner's tkwrwu first and raises wyelbm or wyelbn when that gives null,
 * so handlers can supply missing entries. Event subscription uses lock-free compare-and-swap
 * loops.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class fvduwp : fvduta, fvdutb
	{
		private fvdutu source;

		private fvdutw container;

		private fvdutl defaults;

		private EventHandler<fvdury> entryResolving;

		private EventHandler<fvdurz> containerResolving;

		public event EventHandler<fvdury> wyelbm
		{
			add
			{
				EventHandler<fvdury> eventHandler = this.entryResolving;
				// Retries until no other thread replaced the delegate between the read and the
				// swap, so concurrent subscriptions are not lost.
				for (;;)
				{
					EventHandler<fvdury> eventHandler2 = eventHandler;
					EventHandler<fvdury> eventHandler3 = (EventHandler<fvdury>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<fvdury>>(ref this.entryResolving, eventHandler3, eventHandler2);
					if (eventHandler == eventHandler2)
					{
						break;
					}
				}
			}
			remove
			{
				EventHandler<fvdury> eventHandler = this.entryResolving;
				// Same compare-and-swap retry as add, so a concurrent removal or addition is not
				// overwritten.
				for (;;)
				{
					EventHandler<fvdury> eventHandler2 = eventHandler;
					EventHandler<fvdury> eventHandler3 = (EventHandler<fvdury>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<fvdury>>(ref this.entryResolving, eventHandler3, eventHandler2);
					if (eventHandler == eventHandler2)
					{
						break;
					}
				}
			}
		}

		protected void OnEntryResolving(fvdury args)
		{
			// Reading into a local first means an unsubscribe between the null check and the call
			// cannot invoke null.
			EventHandler<fvdury> eventHandler = this.entryResolving;
			bool flag = eventHandler != null;
			if (flag)
			{
				eventHandler(this, args);
			}
		}

		/// <summary>
		/// FallbackSource.yuclps calls this when the inner source returns null.
		/// </summary>
		internal void ocugwz(fvdury args)
		{
			this.OnEntryResolving(args);
		}

		public event EventHandler<fvdurz> wyelbn
		{
			add
			{
				EventHandler<fvdurz> eventHandler = this.containerResolving;
				for (;;)
				{
					EventHandler<fvdurz> eventHandler2 = eventHandler;
					EventHandler<fvdurz> eventHandler3 = (EventHandler<fvdurz>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<fvdurz>>(ref this.containerResolving, eventHandler3, eventHandler2);
					if (eventHandler == eventHandler2)
					{
						break;
					}
				}
			}
			remove
			{
				EventHandler<fvdurz> eventHandler = this.containerResolving;
				for (;;)
				{
					EventHandler<fvdurz> eventHandler2 = eventHandler;
					EventHandler<fvdurz> eventHandler3 = (EventHandler<fvdurz>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<fvdurz>>(ref this.containerResolving, eventHandler3, eventHandler2);
					if (eventHandler == eventHandler2)
					{
						break;
					}
				}
			}
		}

		protected void OnContainerResolving(fvdurz args)
		{
			EventHandler<fvdurz> eventHandler = this.containerResolving;
			bool flag = eventHandler != null;
			if (flag)
			{
				eventHandler(this, args);
			}
		}

		/// <summary>
		/// FallbackSource.yuclpu calls this when the inner source returns null.
		/// </summary>
		internal void ocugxa(fvdurz args)
		{
			this.OnContainerResolving(args);
		}

		public fvdutu tkwrwu
		{
			get
			{
				return this.source;
			}
			set
			{
				this.source = value;
			}
		}

		public fvdutw tkwrwv
		{
			get
			{
				return this.container;
			}
			set
			{
				this.container = value;
			}
		}

		public fvdutl tkwrww
		{
			get
			{
				bool flag = this.defaults == null;
				if (flag)
				{
					// Fills in lazily on each read while null, so assigning null makes the next
					// read reload fvduuf.pyksor.pngkkf.
					this.defaults = fvduuf.pyksor.pngkkf;
				}
				return this.defaults;
			}
			set
			{
				this.defaults = value;
			}
		}

		/// <summary>
		/// Returns true only when ocugxc yields a non-null item; any exception, including
		/// ArgumentNullException for a null request, becomes false.
		/// </summary>
		public bool ocugxb(string request, Type type = null, object state = null)
		{
			bool result;
			try
			{
				result = (this.ocugxc(request, type, state) != null);
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

		public fvduwm ocugxc(string request, Type type = null, object state = null)
		{
			bool flag = request == null;
			if (flag)
			{
				throw new ArgumentNullException("request");
			}
			// The parser looks up names through this wrapper, which carries type and state for the
			// owner's lookups.
			fvduwp.FallbackSource fallbackSource = new fvduwp.FallbackSource(this, type, state);
			fvduwq parser = new fvduwq((fvdutu)fallbackSource);
			parser.ygekny(request);
			fvdutw target = this.tkwrwv;
			// The target is chosen only while tkwrwv is null and is then stored, so later calls
			// reuse it even with a different type.
			bool flag2 = target == null;
			if (flag2)
			{
				fvdusp typeContainer = fvduxc.vmgfsm(type);
				bool flag3 = typeContainer == null;
				if (flag3)
				{
					target = parser.kbcttw;
				}
				else
				{
					target = typeContainer;
					// When the parsed kbcttw is an fvduso, it takes the type container's vlfjuw
					// and is used in place of the type container.
					bool flag4 = parser.kbcttw is fvduso;
					if (flag4)
					{
						fvduso parsed = (fvduso)parser.kbcttw;
						parsed.vlfjuw = typeContainer.vlfjuw;
						target = parser.kbcttw;
					}
				}
				bool flag5 = target == null;
				if (flag5)
				{
					throw fvdust.ujsqgt.lhmktx(null);
				}
				this.tkwrwv = target;
			}
			// Runs fvduxc.vmgfsl on whichever target was chosen, before the checks below use it.
			fvduxc.vmgfsl(target);
			// The target must accept the parsed kbctty and kbcttx before any candidate is tried.
			bool flag6 = !target.quhcec(parser.kbctty, parser.kbcttx);
			if (flag6)
			{
				throw fvdust.ujsqgq.lhmktx(null);
			}
			fvdutl currentDefaults = this.tkwrww;
			List<fvduss> failures = new List<fvduss>();
			IEnumerable<fvdutf> candidates = fvduyb.qjfeob(parser.kbctuc, type);
			// Candidates are tried in order; the first whose outcome passes lhmktw is returned,
			// and every earlier outcome is collected.
			foreach (fvdutf candidate in candidates)
			{
				fvduwm item = (fvduwm)candidate;
				fvduss outcome = fvduxc.vmgfsh(item, currentDefaults, type, state);
				bool flag7 = outcome.lhmktw();
				if (flag7)
				{
					return item;
				}
				failures.Add(outcome);
			}
			// One failure rethrows its own exception, several are combined by fvduxc.vmgfsk, and
			// an empty candidate list throws ujsqgm.
			bool flag8 = failures.Count == 1;
			if (flag8)
			{
				throw failures[0].lhmktx(null);
			}
			bool flag9 = failures.Count > 1;
			if (flag9)
			{
				throw fvduxc.vmgfsk(failures);
			}
			throw fvdust.ujsqgm.lhmktx(null);
		}

		public fvduwp()
		{
		}

		private sealed class FallbackSource : fvduwc
		{
			private fvduwp owner;

			private Type type;

			private object state;

			public FallbackSource(fvduwp owner, Type type, object state)
			{
				bool flag = owner == null;
				if (flag)
				{
					throw new ArgumentNullException(nameof(owner));
				}
				this.owner = owner;
				this.state = state;
				this.type = type;
			}

			/// <summary>
			/// Tries the owner's source first; on null it raises wyelbm and returns whatever a
			/// handler put in jcuiig, or null if none did.
			/// </summary>
			public override fvduwb yuclps(string name)
			{
				fvduwb result = null;
				fvdutu inner = this.owner.tkwrwu;
				bool flag = inner != null;
				if (flag)
				{
					result = inner.yuclps(name);
				}
				bool flag2 = result == null;
				if (flag2)
				{
					fvdury args = new fvdury(name);
					this.owner.ocugwz(args);
					result = args.jcuiig;
				}
				return result;
			}

			/// <summary>
			/// Mirrors yuclps: kxmbzc on the owner's source, then wyelbn, taking dnfwgd from the
			/// event args.
			/// </summary>
			public override fvdutw yuclpu(string name)
			{
				fvdutw result = null;
				fvdutu inner = this.owner.tkwrwu;
				bool flag = inner != null;
				if (flag)
				{
					result = inner.kxmbzc(name);
				}
				bool flag2 = result == null;
				if (flag2)
				{
					fvdurz args = new fvdurz(name);
					this.owner.ocugxa(args);
					result = args.dnfwgd;
				}
				return result;
			}
		}
	}
}
