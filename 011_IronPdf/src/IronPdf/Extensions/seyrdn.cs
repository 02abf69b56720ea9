/*
 * Represents one node in a tree. Each node holds a depth, a policy id string, a critical flag,
 * qualifier and expected-policy sets, a parent link and a list of children. fubrqx attaches a
 * child and points its parent link back at this node. fubrra copies a whole subtree recursively.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
using System.Collections;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed partial class seyrdn
	{
		private IList childNodes;
		private int depth;
		private seyrcg expectedPolicies;
		private seyrdn parentNode;
		private seyrcg qualifiers;
		private string policyId;
		private bool critical;

		public int ghfqvn
		{
			get
			{
				return this.depth;
			}
		}

		public System.Collections.IEnumerable ghfqvo
		{
			get
			{
				return new seyrce(this.childNodes);
			}
		}

		public bool ghfqvp
		{
			get
			{
				return this.critical;
			}
			set
			{
				this.critical = value;
			}
		}

		public seyrcg ghfqvq
		{
			get
			{
				var source = this.qualifiers;
				return new seyrcf(source);
			}
		}

		public string ghfqvr
		{
			get
			{
				return this.policyId;
			}
		}

		public bool ghfqvs
		{
			get
			{
				// Compares the child count with seyvvw.vgnykc(0) as unsigned values.
				return (uint)this.childNodes.Count > (uint)seyvvw.vgnykc(0);
			}
		}

		public seyrcg ghfqvt
		{
			get
			{
				var source = this.expectedPolicies;
				return new seyrcf(source);
			}
			// Stores a new seyrcf built from value instead of value itself.
			set
			{
				this.expectedPolicies = new seyrcf(value);
			}
		}

		public seyrdn ghfqvu
		{
			get
			{
				return this.parentNode;
			}
			set
			{
				this.parentNode = value;
			}
		}

		/// <summary>
		/// A null children list becomes an empty list. The remaining set arguments are stored as
		/// passed, without wrapping.
		/// </summary>
		public seyrdn(IList children, int nodeDepth, seyrcg expected, seyrdn parent, seyrcg policyQualifiers, string validPolicy, bool isCritical)
		{
			if (children == null)
			{
				this.childNodes = seyrag.qighnf();
			}
			else
			{
				var node = this;
				var copy = seyrag.qighnh(children);
				node.childNodes = copy;
			}

			this.depth = nodeDepth;
			this.expectedPolicies = expected;
			this.parentNode = parent;
			this.qualifiers = policyQualifiers;
			this.policyId = validPolicy;
			this.critical = isCritical;
		}

		/// <summary>
		/// Sets the child's parent before adding it, so the child always links back to the node
		/// that holds it.
		/// </summary>
		public void fubrqx(seyrdn child)
		{
			child.ghfqvu = this;
			this.childNodes.Add(child);
		}

		/// <summary>
		/// Only removes the child from the list; its ghfqvu still refers to this node.
		/// </summary>
		public void fubrqy(seyrdn child)
		{
			this.childNodes.Remove(child);
		}

		public override string ToString()
		{
			return this.ToString("");
		}

		public object fubrqz()
		{
			return this.fubrra();
		}

		/// <summary>
		/// Recurses through every child. The root copy gets a null parent, and each copied child is
		/// re-parented through fubrqx onto its new copied parent.
		/// </summary>
		public seyrdn fubrra()
		{
			var copy = new seyrdn(seyrag.qighnf(), this.depth, new seyrcf(this.expectedPolicies), null, new seyrcf(this.qualifiers), this.policyId, this.critical);

			foreach (seyrdn child in this.childNodes)
			{
				var childCopy = child.fubrra();
				copy.fubrqx(childCopy);
			}

			return copy;
		}
	}
}
