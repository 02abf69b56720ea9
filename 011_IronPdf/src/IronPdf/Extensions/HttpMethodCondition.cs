/*
 * Decides whether a request passes an HTTP-method condition. yjacxs gets an xmutzc from the
 * context, wraps it in an xmuuca and has it match the configured AllowedMethods string. A miss
 * returns Denied; a match defers to the base xmuubf evaluation.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class HttpMethodCondition : xmuubf
	{
		private string allowedMethods;

		private byte[] blockedMethods;

		public override string Name
		{
			get
			{
				return "HttpMethod";
			}
		}

		public string AllowedMethods
		{
			get
			{
				HttpMethodCondition condition = this;
				// Each getter here calls oajknp with the condition name and the property name
				// before it returns the field, while setters store the value directly.
				object[] arguments = new object[] { this.Name, "AllowedMethods" };
				condition.oajknp(arguments);
				return this.allowedMethods;
			}
			set
			{
				this.allowedMethods = value;
			}
		}

		public byte[] BlockedMethods
		{
			get
			{
				HttpMethodCondition condition = this;
				object[] arguments = new object[] { this.Name, "BlockedMethods" };
				condition.oajknp(arguments);
				return this.blockedMethods;
			}
			set
			{
				this.blockedMethods = value;
			}
		}

		public HttpMethodCondition()
		{
		}

		public override xmuube yjacxs(xmutyp context, Type targetType, object target)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}
			xmutzc methodSource = (xmutzc)context.xbaqjv(typeof(xmutzc));
			if (methodSource == null)
			{
				// A context that supplies no xmutzc raises an error here instead of returning a
				// denial.
				throw new InvalidOperationException();
			}
			xmuuca methodMatcher = new xmuuca(methodSource);
			if (!methodMatcher.ibvccz(this.allowedMethods))
			{
				return xmuube.Denied;
			}
			return base.yjacxs(context, targetType, target);
		}
	}
}
