/*
 * Evaluates an origin condition against the origins that an xmutys from the context supplies.
 * Blocked origins are checked first, and any match denies at once. When an allowed list is
 * configured and request origins exist, at least one allowed entry must match or the result is
 * Denied. A request that passes both checks falls through to the base xmuubf evaluation.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class OriginCondition : xmuubf
	{
		private string allowedOrigins;

		private string blockedOrigins;

		public override string Name
		{
			get
			{
				return "Origin";
			}
		}

		public string AllowedOrigins
		{
			get
			{
				OriginCondition condition = this;
				object[] arguments = new object[] { Name, "AllowedOrigins" };
				condition.oajknp(arguments);
				return this.allowedOrigins;
			}
			set
			{
				this.allowedOrigins = value;
			}
		}

		public string BlockedOrigins
		{
			get
			{
				OriginCondition condition = this;
				object[] arguments = new object[] { this.Name, "BlockedOrigins" };
				condition.oajknp(arguments);
				return this.blockedOrigins;
			}
			set
			{
				this.blockedOrigins = value;
			}
		}

		public OriginCondition()
		{
		}

		public override xmuube yjacxs(xmutyp context, Type targetType, object target)
		{
			if (context == null)
			{
				throw new ArgumentNullException("cookies");
			}
			xmutys originSource = (xmutys)context.xbaqjv(typeof(xmutys));
			if (originSource == null)
			{
				throw new InvalidOperationException();
			}
			IEnumerable<string> requestOrigins = originSource.tyvaif;
			string configuredBlocked = this.blockedOrigins;
			// Entries are split on commas and semicolons, trimmed and compared ignoring case, so
			// "a.com; B.com" blocks a request origin of "b.COM".
			if (!string.IsNullOrEmpty(configuredBlocked) && requestOrigins != null)
			{
				foreach (string blockedOrigin in configuredBlocked.Split(new char[] { ',', ';' }))
				{
					foreach (string requestOrigin in requestOrigins)
					{
						if (string.Equals(requestOrigin, blockedOrigin.Trim(), StringComparison.OrdinalIgnoreCase))
						{
							return xmuube.Denied;
						}
					}
				}
			}
			string configuredOrigins = this.allowedOrigins;
			// With no allowed list, or with no request origins, this side adds no restriction.
			if (string.IsNullOrEmpty(configuredOrigins) || requestOrigins == null)
			{
				return base.yjacxs(context, targetType, target);
			}
			string[] origins = configuredOrigins.Split(new char[] { ',', ';' });
			int index = 0;
			while (index < (int)origins.Length)
			{
				bool matched = false;
				string origin = origins[index];
				if (origin != null)
				{
					origin = origin.Trim();
					IEnumerator<string> enumerator = requestOrigins.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							if (!string.Equals(enumerator.Current, origin, StringComparison.OrdinalIgnoreCase))
							{
								continue;
							}
							matched = true;
							break;
						}
					}
					finally
					{
						if (enumerator != null)
						{
							enumerator.Dispose();
						}
					}
					if (matched)
					{
						break;
					}
				}
				index++;
			}
			// index stops short of origins.Length only on a break, so it also serves as the found
			// flag. For "x.com;y.com" with request origin "Y.COM", the loop breaks at index 1,
			// which is less than 2, so the request proceeds.
			if (index == (int)origins.Length)
			{
				return xmuube.Denied;
			}
			return base.yjacxs(context, targetType, target);
		}
	}
}
