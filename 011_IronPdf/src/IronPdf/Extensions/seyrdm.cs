/*
 * Holds a configurable set of options and collections that are read and replaced through accessor
 * methods. The constructor requires a trust-anchor set and starts every other collection empty.
 * Most getters return a new seyrcf or a seyrag.qighnh list built from the field, not the field
 * itself. Most setters check their items and then swap in a new collection. rkpoqx builds a second
 * instance from the anchors and then calls rkpoqw, which carries every remaining field across
 * through the same setters.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal class seyrdm
	{
		/// <summary>
		/// Both flags take their value from whether seyvvw.vgnykc(1) is nonzero. The anchors pass
		/// through gtolbn, so the null and yhaoeh checks also apply here. Every list and set field
		/// starts non-null. The target selector and both constraint objects start null.
		/// </summary>
		public seyrdm(seyrcg anchors)
		{
			this.revocationEnabled = seyvvw.vgnykc(1) != 0;
			this.policyQualifiersRejected = seyvvw.vgnykc(1) != 0;
			this.gtolbn(anchors);
			this.pathCheckers = seyrag.qighnf();
			this.initialPolicies = new seyrcf();
			this.stores = seyrag.qighnf();
			this.additionalStores = seyrag.qighnf();
			this.trustedIssuers = new seyrcf();
			this.necessaryAttributes = new seyrcf();
			this.prohibitedAttributes = new seyrcf();
			this.attributeCheckers = new seyrcf();
		}

		public virtual bool lpsuhf
		{
			get
			{
				return this.revocationEnabled;
			}
			set
			{
				this.revocationEnabled = value;
			}
		}

		public virtual bool lpsuhg
		{
			get
			{
				return this.explicitPolicyRequired;
			}
			set
			{
				this.explicitPolicyRequired = value;
			}
		}

		public virtual bool lpsuhh
		{
			get
			{
				return this.anyPolicyInhibited;
			}
			set
			{
				this.anyPolicyInhibited = value;
			}
		}

		public virtual bool lpsuhi
		{
			get
			{
				return this.policyMappingInhibited;
			}
			set
			{
				this.policyMappingInhibited = value;
			}
		}

		public virtual bool lpsuhj
		{
			get
			{
				return this.policyQualifiersRejected;
			}
			set
			{
				this.policyQualifiersRejected = value;
			}
		}

		public virtual seyrbz lpsuhk
		{
			get
			{
				return this.targetSelector;
			}
			set
			{
				this.targetSelector = value;
			}
		}

		/// <summary>
		/// Builds a new seyrcf from the stored anchors instead of handing out the field.
		/// </summary>
		public virtual seyrcg gtolbm()
		{
			return new seyrcf(this.trustAnchors);
		}

		/// <summary>
		/// Rejects a null argument and any anchors whose yhaoeh is false. Otherwise it replaces the
		/// anchor set with the non-null entries. An item that is not a seyrdr throws
		/// InvalidCastException from the foreach cast.
		/// </summary>
		public virtual void gtolbn(seyrcg anchors)
		{
			if (anchors == null)
			{
				throw new ArgumentNullException("value");
			}

			if (!anchors.yhaoeh)
			{
				throw new ArgumentException("Value must be count from 1 to infinite.", "value");
			}

			this.trustAnchors = new seyrcf();

			foreach (seyrdr anchor in anchors)
			{
				if (anchor != null)
				{
					this.trustAnchors.yqxsfv(anchor);
				}
			}
		}

		/// <summary>
		/// Returns null when no constraints are set; otherwise it returns a Clone() cast to seyqzs.
		/// </summary>
		public virtual seyqzs gtolbo()
		{
			return this.targetConstraints == null ? null : (seyqzs)this.targetConstraints.Clone();
		}

		/// <summary>
		/// Passing null clears the constraints; any other value is stored as its Clone().
		/// </summary>
		public virtual void gtolbp(seyqzn constraints)
		{
			if (constraints == null)
			{
				this.targetConstraints = null;
				return;
			}

			this.targetConstraints = (seyqzn)constraints.Clone();
		}

		/// <summary>
		/// A null initialPolicies is treated as an empty set, so callers always get a non-null
		/// seyrcf.
		/// </summary>
		public virtual seyrcg gtolbq()
		{
			var policies = this.initialPolicies;
			if (this.initialPolicies == null)
			{
				policies = new seyrcf();
			}

			return new seyrcf(policies);
		}

		/// <summary>
		/// A null argument leaves an empty policy set. Null entries are skipped, and a non-string
		/// entry throws InvalidCastException from the foreach cast.
		/// </summary>
		public virtual void gtolbr(seyrcg policies)
		{
			this.initialPolicies = new seyrcf();

			if (policies != null)
			{
				foreach (string policy in policies)
				{
					if (policy != null)
					{
						this.initialPolicies.yqxsfv(policy);
					}
				}
			}
		}

		/// <summary>
		/// Stores each checker's uwxmys() result rather than the checker passed in. The field is
		/// only assigned after the loop finishes, so a non-seyrdg item throws InvalidCastException
		/// and leaves pathCheckers unchanged. A null argument gives an empty list.
		/// </summary>
		public virtual void gtolbs(IList checkers)
		{
			var owner = this;
			var copies = seyrag.qighnf();

			if (checkers != null)
			{
				foreach (seyrdg checker in checkers)
				{
					copies.Add(checker.uwxmys());
				}
			}

			owner.pathCheckers = copies;
		}

		/// <summary>
		/// Hands back the uwxmys() result of each stored checker, in stored order.
		/// </summary>
		public virtual IList gtolbt()
		{
			IList copies = seyrag.qighnf();

			foreach (seyrdg checker in this.pathCheckers)
			{
				copies.Add(checker.uwxmys());
			}

			return copies;
		}

		/// <summary>
		/// Null is ignored; otherwise the uwxmys() result is appended.
		/// </summary>
		public virtual void gtolbu(seyrdg checker)
		{
			if (checker != null)
			{
				this.pathCheckers.Add(checker.uwxmys());
			}
		}

		/// <summary>
		/// The constructor needs anchors, so they are passed in through gtolbm. rkpoqw then copies
		/// everything else, including the anchors again.
		/// </summary>
		public virtual object rkpoqx()
		{
			var copy = new seyrdm(this.gtolbm());
			copy.rkpoqw(this);
			return copy;
		}

		/// <summary>
		/// Goes through the public setters and accessor methods, so other's values are validated
		/// again. Path checkers are rebuilt from their uwxmys() results, and sets and lists are
		/// rebuilt with seyrcf or seyrag.qighnh.
		/// </summary>
		protected virtual void rkpoqw(seyrdm other)
		{
			this.lpsuhk = other.lpsuhk;
			this.useDeltas = other.useDeltas;
			this.gtolbn(other.gtolbm());
			this.lpsuhh = other.lpsuhh;
			this.gtolbr(other.gtolbq());
			this.lpsuhg = other.lpsuhg;
			this.validityModel = other.validityModel;
			this.lpsuhi = other.lpsuhi;
			this.gtolbp(other.gtolbo());
			this.gtolbs(other.gtolbt());
			this.lpsuhf = other.lpsuhf;
			this.lpsuhj = other.lpsuhj;
			this.additionalLocationsEnabled = other.additionalLocationsEnabled;
			// A null value stays null; any other value is copied by Clone().
			this.attributeCertConstraints = other.attributeCertConstraints == null ? null : (seyqzn)other.attributeCertConstraints.Clone();
			this.additionalStores = seyrag.qighnh(other.additionalStores);
			this.trustedIssuers = new seyrcf(other.trustedIssuers);
			this.necessaryAttributes = new seyrcf(other.necessaryAttributes);
			this.prohibitedAttributes = new seyrcf(other.prohibitedAttributes);
			this.attributeCheckers = new seyrcf(other.attributeCheckers);
			this.stores = seyrag.qighnh(other.stores);
		}

		public virtual bool lpsuhl
		{
			get
			{
				return this.useDeltas;
			}
			set
			{
				this.useDeltas = value;
			}
		}

		public virtual int lpsuhm
		{
			get
			{
				return this.validityModel;
			}
			set
			{
				this.validityModel = value;
			}
		}

		/// <summary>
		/// Every item is checked before the field is touched. A single non-seyqzo entry throws
		/// InvalidCastException and leaves stores as it was. Passing null resets stores to an empty
		/// list.
		/// </summary>
		public virtual void gtolbv(IList storeList)
		{
			if (storeList == null)
			{
				this.stores = seyrag.qighnf();
				return;
			}

			foreach (var item in storeList)
			{
				if (!(item is seyqzo))
				{
					throw new InvalidCastException("Argument must be " + typeof(seyqzo).FullName);
				}
			}

			this.stores = seyrag.qighnh(storeList);
		}

		/// <summary>
		/// Null is ignored. Unlike path checkers, the store is added as given.
		/// </summary>
		public virtual void gtolbw(seyqzo store)
		{
			if (store != null)
			{
				this.stores.Add(store);
			}
		}

		public virtual void gtolbx(seyqzo store)
		{
			if (store != null)
			{
				this.additionalStores.Add(store);
			}
		}

		public virtual IList gtolby()
		{
			return seyrag.qighnh(this.additionalStores);
		}

		public virtual IList gtolbz()
		{
			return seyrag.qighnh(this.stores);
		}

		/// <summary>
		/// Read-only here; gtolca is the only writer.
		/// </summary>
		public virtual bool lpsuhn
		{
			get
			{
				return this.additionalLocationsEnabled;
			}
		}

		public virtual void gtolca(bool enabled)
		{
			this.additionalLocationsEnabled = enabled;
		}

		public virtual seyqzn gtolcb()
		{
			if (this.attributeCertConstraints != null)
			{
				return (seyqzn)this.attributeCertConstraints.Clone();
			}

			return null;
		}

		public virtual void gtolcc(seyqzn constraints)
		{
			if (constraints != null)
			{
				this.attributeCertConstraints = (seyqzn)constraints.Clone();
			}
			else
			{
				this.attributeCertConstraints = null;
			}
		}

		public virtual seyrcg gtolcd()
		{
			return new seyrcf(this.trustedIssuers);
		}

		/// <summary>
		/// Works like gtolbv. Null resets the set to empty; otherwise all items must be seyrdr
		/// before the set is replaced.
		/// </summary>
		public virtual void gtolce(seyrcg issuers)
		{
			if (issuers == null)
			{
				this.trustedIssuers = new seyrcf();
				return;
			}

			foreach (var item in issuers)
			{
				if (!(item is seyrdr))
				{
					throw new InvalidCastException("Argument must be " + typeof(seyrdr).FullName + " items.");
				}
			}

			this.trustedIssuers = new seyrcf(issuers);
		}

		public virtual seyrcg gtolcf()
		{
			return new seyrcf(this.necessaryAttributes);
		}

		/// <summary>
		/// Every item must be a string before the set is replaced; passing null empties the set.
		/// </summary>
		public virtual void gtolcg(seyrcg attributes)
		{
			if (attributes == null)
			{
				this.necessaryAttributes = new seyrcf();
				return;
			}

			foreach (var item in attributes)
			{
				if (!(item is string))
				{
					throw new InvalidCastException("Argument must be string items.");
				}
			}

			this.necessaryAttributes = new seyrcf(attributes);
		}

		public virtual seyrcg gtolch()
		{
			return new seyrcf(this.prohibitedAttributes);
		}

		/// <summary>
		/// Follows the same checks as gtolcg, but for the prohibited attribute set.
		/// </summary>
		public virtual void gtolci(seyrcg attributes)
		{
			if (attributes == null)
			{
				this.prohibitedAttributes = new seyrcf();
				return;
			}

			foreach (var item in attributes)
			{
				if (!(item is string))
				{
					throw new InvalidCastException("Argument must be string items.");
				}
			}

			this.prohibitedAttributes = new seyrcf(attributes);
		}

		public virtual seyrcg gtolcj()
		{
			return new seyrcf(this.attributeCheckers);
		}

		/// <summary>
		/// Every item must be a seyrda before the set is replaced; passing null empties the set.
		/// </summary>
		public virtual void gtolck(seyrcg checkers)
		{
			if (checkers == null)
			{
				this.attributeCheckers = new seyrcf();
				return;
			}

			foreach (var item in checkers)
			{
				if (!(item is seyrda))
				{
					throw new InvalidCastException("Argument must be " + typeof(seyrda).FullName + "items.");
				}
			}

			this.attributeCheckers = new seyrcf(checkers);
		}

		private bool revocationEnabled;
		private seyrcg trustAnchors;
		private seyrbz targetSelector;
		private IList pathCheckers;
		private seyrcg initialPolicies;
		private bool explicitPolicyRequired;
		private bool anyPolicyInhibited;
		private bool policyMappingInhibited;
		private bool policyQualifiersRejected;
		public const int astpud = 0;
		public const int astpue = 1;
		private seyqzn targetConstraints;
		private IList stores;
		private seyqzn attributeCertConstraints;
		private bool additionalLocationsEnabled;
		private IList additionalStores;
		private seyrcg trustedIssuers;
		private seyrcg necessaryAttributes;
		private seyrcg prohibitedAttributes;
		private seyrcg attributeCheckers;
		private int validityModel;
		private bool useDeltas;
	}
}
