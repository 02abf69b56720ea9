/*
 * Checks a key string and returns the first candidate item that passes a set of rules, throwing
 * when none does. skucjc parses the key through a parser bound to the nested Resolver, so lookups
 * made during parsing go first to the custom source in tpaand and then to the uvttke and uvttkf
 * events. It then picks a verifier, stores it in tpaane, and checks bytes derived from the key
 * against the parser's output. Last, it tests each candidate against tpaanf. The verifier and
 * rules live on the instance, so later calls reuse them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class xmuuct : xmutyg, xmutyh
	{
		/// <summary>
		/// Resolver asks this source before anything else; when it is null, Resolver falls back to
		/// its base lookups or to the events.
		/// </summary>
		private xmutyy customSource;

		/// <summary>
		/// Left null, this is filled on the first skucjc call and then reused by every later call,
		/// whatever type those calls pass.
		/// </summary>
		private xmutza signatureVerifier;

		/// <summary>
		/// Read through tpaanf, which swaps a null value for xmutzg.secgmx.tmedtf, so assigning
		/// null brings the default back on the next read.
		/// </summary>
		private xmutyp validationRules;

		private EventHandler<xmutxm> itemRequestedHandlers;

		private EventHandler<xmutxn> verifierRequestedHandlers;

		public xmutyy tpaand
		{
			get
			{
				return this.customSource;
			}
			set
			{
				this.customSource = value;
			}
		}

		public xmutza tpaane
		{
			get
			{
				return this.signatureVerifier;
			}
			set
			{
				this.signatureVerifier = value;
			}
		}

		public xmutyp tpaanf
		{
			get
			{
				xmutyp rules = this.validationRules;
				if (rules == null)
				{
					this.validationRules = xmutzg.secgmx.tmedtf;
				}
				return this.validationRules;
			}
			set
			{
				this.validationRules = value;
			}
		}

		/// <summary>
		/// Returns true only when skucjc returns a non-null candidate. Any exception, including the
		/// one for a null key, becomes false.
		/// </summary>
		public bool skucjb(string key, Type type = null, object context = null)
		{
			bool result;
			try
			{
				result = (this.skucjc(key, type, context) != null);
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

		public xmuucp skucjc(string key, Type type = null, object context = null)
		{
			if (key == null)
			{
				throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1330)));
			}
			// Handing the parser this resolver means every name lookup in rdvuum follows the
			// owner's source-then-event order.
			var resolver = new Resolver(this, type, context);
			xmuucv parser = new xmuucv(resolver);
			parser.rdvuum(key);
			xmutza verifier = this.tpaane;
			// Selection order: a type-specific verifier from xmuudh.djfaip, else the parser's
			// ujsbrg. When both exist and ujsbrg is an xmutxy, the parser's object is kept but
			// takes rpmfne from the type verifier.
			if (verifier == null)
			{
				xmutxz typeVerifier = xmuudh.djfaip(type);
				if (typeVerifier == null)
				{
					verifier = parser.ujsbrg;
				}
				else
				{
					verifier = typeVerifier;
					if (parser.ujsbrg is xmutxy)
					{
						((xmutxy)parser.ujsbrg).rpmfne = typeVerifier.rpmfne;
						verifier = parser.ujsbrg;
					}
				}
				if (verifier == null)
				{
					throw xmuudj.omonmk.xjupby(null);
				}
				// Caching happens before the check below, so a verifier is kept even if this key
				// then fails.
				this.tpaane = verifier;
			}
			// Runs on every call, including those that reuse a cached verifier.
			xmuudh.djfaio(verifier);
			byte[] array = new xmuucx().ovotrk(key);
			// A failed byte check throws before any candidate is looked at.
			if (!verifier.wqnnyx(array, parser.ujsbrh))
			{
				throw xmuudj.omonmh.xjupby(null);
			}
			xmutyp rules = this.tpaanf;
			List<xmuudi> list = new List<xmuudi>();
			// The candidates come from parser.ujsbrj, filtered by type, and each is cast to
			// xmuucp.
			using (IEnumerator<xmuudq> enumerator = xmuucs.pisumz(parser.ujsbrj, type).GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					xmuucp candidate = (xmuucp)enumerator.Current;
					xmuudi outcome = xmuudh.djfaik(candidate, rules, type, context);
					// The first candidate that passes is returned, and the rest are never
					// evaluated.
					if (outcome.xjupbx())
					{
						return candidate;
					}
					list.Add(outcome);
				}
			}
			// One failure throws that outcome's own exception, several are merged by djfain, and
			// an empty sequence throws omonmd.
			if (list.Count == 1)
			{
				throw list[0].xjupby(null);
			}
			if (list.Count > 1)
			{
				throw xmuudh.djfain(list);
			}
			throw xmuudj.omonmd.xjupby(null);
		}

		public event EventHandler<xmutxm> uvttke
		{
			add
			{
				EventHandler<xmutxm> eventHandler = this.itemRequestedHandlers;
				EventHandler<xmutxm> eventHandler2;
				// Compare-and-swap loop: when another thread replaced the list between the read
				// and the exchange, it rebuilds from the new value and tries again.
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<xmutxm> value2 = (EventHandler<xmutxm>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<xmutxm>>(ref this.itemRequestedHandlers, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<xmutxm> eventHandler = this.itemRequestedHandlers;
				EventHandler<xmutxm> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<xmutxm> value2 = (EventHandler<xmutxm>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<xmutxm>>(ref this.itemRequestedHandlers, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		protected void OnItemRequested(xmutxm args)
		{
			// Copying to a local first means a concurrent remove can't null the field between the
			// check and the call.
			EventHandler<xmutxm> eventHandler = this.itemRequestedHandlers;
			if (eventHandler != null)
			{
				eventHandler(this, args);
			}
		}

		/// <summary>
		/// Resolver.xxbygq raises uvttke through this method.
		/// </summary>
		internal void skuciz(xmutxm args)
		{
			this.OnItemRequested(args);
		}

		public event EventHandler<xmutxn> uvttkf
		{
			add
			{
				EventHandler<xmutxn> eventHandler = this.verifierRequestedHandlers;
				EventHandler<xmutxn> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<xmutxn> value2 = (EventHandler<xmutxn>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<xmutxn>>(ref this.verifierRequestedHandlers, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<xmutxn> eventHandler = this.verifierRequestedHandlers;
				EventHandler<xmutxn> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<xmutxn> value2 = (EventHandler<xmutxn>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler<xmutxn>>(ref this.verifierRequestedHandlers, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		protected void OnVerifierRequested(xmutxn args)
		{
			EventHandler<xmutxn> eventHandler = this.verifierRequestedHandlers;
			if (eventHandler != null)
			{
				eventHandler(this, args);
			}
		}

		internal void skucja(xmutxn args)
		{
			this.OnVerifierRequested(args);
		}

		private sealed class Resolver : xmuubg, xmuucu, xmutyy, xmutyx, xmutyw
		{
			private xmuuct owner;

			private Type targetType;

			private object context;

			public Resolver(xmuuct owner, Type targetType, object context)
			{
				if (owner == null)
				{
					throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1331)));
				}
				this.owner = owner;
				this.context = context;
				this.targetType = targetType;
			}

			/// <summary>
			/// Tries the custom source, then this object's one-argument xxbygm, then xmutye.uabhib
			/// with fallbackName when targetType is set. It returns null when all of these miss and
			/// targetType is null.
			/// </summary>
			public xmuubf xxbygm(string name, string fallbackName)
			{
				xmutyy custom = this.owner.tpaand;
				xmuubf item = custom != null ? custom.xxbygm(name) : null;
				if (item == null)
				{
					item = this.xxbygm(name);
				}
				if (item == null && this.targetType != null)
				{
					return xmutye.uabhib(fallbackName, this.owner.tpaanf, this.targetType, this.context);
				}
				return item;
			}

			/// <summary>
			/// When a custom source exists, its result is returned even if null, and base is not
			/// consulted.
			/// </summary>
			public override xmuudk xxbygo(string name)
			{
				xmutyy custom = this.owner.tpaand;
				if (custom != null)
				{
					return custom.xxbygo(name);
				}
				return base.xxbygo(name);
			}

			public override xmuudl xxbygp(string name)
			{
				xmutyy custom = this.owner.tpaand;
				if (custom != null)
				{
					return custom.xxbygp(name);
				}
				return base.xxbygp(name);
			}

			/// <summary>
			/// Returns whatever the uvttke handlers leave in exvbio.
			/// </summary>
			public override xmuubf xxbygq(string name)
			{
				xmutxm args = new xmutxm(name);
				this.owner.skuciz(args);
				return args.exvbio;
			}

			/// <summary>
			/// The verifier event fires only when there is no custom source or its xxbygn gave
			/// null.
			/// </summary>
			public override xmutza xxbygr(string name)
			{
				xmutza verifier = null;
				xmutyy custom = this.owner.tpaand;
				if (custom != null)
				{
					verifier = custom.xxbygn(name);
				}
				if (verifier != null)
				{
					return verifier;
				}
				xmutxn args = new xmutxn(name);
				this.owner.skucja(args);
				return args.epymve;
			}
		}
	}
}
