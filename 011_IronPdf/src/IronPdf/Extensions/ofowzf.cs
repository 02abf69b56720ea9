/*
 * A compiled query. It holds a query tree, the source text and a flag saying a context must be
 * bound before use. Sort keys wrap the tree in an ofoxaq once and then add to it. yfackj binds a
 * context and clears the flag, which unblocks QueryTree for use as another query's sort key.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal partial class ofowzf : ofoxcx
	{
		internal ofowzf(ofoxal query, string expression, bool needContext)
		{
			this.vtosgj = query;
			this.vtosgk = expression;
			this.vtosgl = needContext;
		}

		/// <summary>
		/// Throws while a context is still needed, so an unbound expression can't serve as another
		/// expression's sort key.
		/// </summary>
		internal ofoxal QueryTree
		{
			get
			{
				if (this.vtosgl)
				{
					throw ofoxcw.Create(ofoxby.qfjjsl);
				}
				return this.vtosgj;
			}
		}

		public override string qetfws
		{
			get
			{
				return this.vtosgk;
			}
		}

		public virtual void hjyljt()
		{
		}

		/// <summary>
		/// The key comes either from parsing a string or from another compiled expression's tree;
		/// any other type throws.
		/// </summary>
		public override void yfackh(object expression, IComparer comparer)
		{
			string text = expression as string;
			ofoxal query;
			if (text != null)
			{
				query = new ofoxam().gimltd(text, out this.vtosgl);
			}
			else
			{
				ofowzf compiled = expression as ofowzf;
				if (compiled == null)
				{
					throw ofoxcw.Create(ofoxby.qfjjsm);
				}
				query = compiled.QueryTree;
			}
			// The tree is wrapped only on the first call. Later calls reuse the same ofoxaq, so
			// keys pile up in call order.
			ofoxaq sortQuery = this.vtosgj as ofoxaq;
			if (sortQuery == null)
			{
				this.vtosgj = sortQuery = new ofoxaq(this.vtosgj);
			}
			sortQuery.xrevaf(query, comparer);
		}

		/// <summary>
		/// Builds an ofowzg comparer from the ordering settings, then goes through the overload
		/// above.
		/// </summary>
		public override void yfackh(object expression, int order, int caseOrder, string language, int dataType)
		{
			this.yfackh(expression, new ofowzg(order, caseOrder, language, dataType));
		}

		public override ofoxcx yfacki()
		{
			// The copy keeps the same text and context flag, with its tree passed through
			// ofoxal.hbhrre.
			return new ofowzf(ofoxal.hbhrre(this.vtosgj), this.vtosgk, this.vtosgl);
		}

		public override void yfackj(ofowum context)
		{
			this.yfackj((ofowuc)context);
		}

		/// <summary>
		/// A resolver that is already an ofoxcp is used directly. Any other resolver is wrapped in
		/// endlfk, and null becomes a new ofowum over a new ofowue.
		/// </summary>
		public override void yfackj(ofowuc resolver)
		{
			ofoxcp context = resolver as ofoxcp;
			if (context == null)
			{
				if (resolver == null)
				{
					resolver = new ofowum(new ofowue());
				}
				context = new ofowzf.endlfk(resolver);
			}
			this.vtosgj.xrevaj(context);
			// Cleared only after binding succeeds, so a throwing bind leaves the expression still
			// needing context.
			this.vtosgl = false;
		}

		public override int qetfwt
		{
			get
			{
				return this.vtosgj.xepxxg;
			}
		}

		private partial class endlfk : ofoxcp
		{
			public endlfk(ofowuc resolver)
			{
				this.oyghmi = resolver;
			}

			public override string ycoukc
			{
				get
				{
					return string.Empty;
				}
			}

			/// <summary>
			/// An empty prefix maps to the empty namespace without asking the resolver. A prefix
			/// the resolver can't map throws, naming that prefix.
			/// </summary>
			public override string yowrsc(string prefix)
			{
				if (prefix.Length == 0)
				{
					return string.Empty;
				}
				string text = this.oyghmi.yowrsc(prefix);
				if (text == null)
				{
					throw ofoxcw.Create(ofoxby.qfjjsz, prefix);
				}
				return text;
			}

			/// <summary>
			/// This context supplies no variables or functions; any lookup throws.
			/// </summary>
			public override ofoxco jxlefd(string prefix, string name)
			{
				throw ofoxcw.Create(ofoxby.qfjjta);
			}

			public override ofoxcn jxlefe(string prefix, string name, int[] argumentTypes)
			{
				throw ofoxcw.Create(ofoxby.qfjjta);
			}

			public override bool mnwocs
			{
				get
				{
					return false;
				}
			}

			public override bool jxleff(ofoxcz node)
			{
				return false;
			}

			/// <summary>
			/// Base URIs are ordered by an ordinal string comparison.
			/// </summary>
			public override int jxlefg(string baseUri, string nextBaseUri)
			{
				return string.CompareOrdinal(baseUri, nextBaseUri);
			}
		}
	}
}
