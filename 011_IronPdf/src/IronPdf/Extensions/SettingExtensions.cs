/*
 * Defines four tmkwdd subclasses. Each keeps string, number, time or flag fields behind properties
 * whose getters first call the inherited rqpamg. Three of them override viepck. Each override asks
 * the context for a service through wnhqlo and throws if the context or the service is null. It
 * then runs its own check and returns the tmkwdc value cast from tmless.cilcdv(5) when the check
 * fails, or otherwise defers to base.viepck. The overrides read the backing fields directly, so
 * they skip the rqpamg call the getters make.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Passes when at least one entry of its separated values list matches a name offered by the
	/// context's tmkwaq service.
	/// </summary>
	internal sealed class ValueListSetting : tmkwdd
	{
		private string values;
		private string description;

		public override string Name
		{
			get
			{
				return tmkwoh.acrifb(tmlesr.cilcds(113212), tmless.cilcdv(1147));
			}
		}

		public string Values
		{
			get
			{
				// Each getter builds an argument array with Name in one slot and a looked-up
				// string in another, hands it to the inherited rqpamg, then returns the field. The
				// setters assign without that call.
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(113199), tmless.cilcdv(664));
				rqpamg(arguments);
				return values;
			}
			set
			{
				values = value;
			}
		}

		public string Description
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(113626), tmless.cilcdv(1609));
				rqpamg(arguments);
				return description;
			}
			set
			{
				description = value;
			}
		}

		public ValueListSetting()
		{
		}

		public override tmkwdc viepck(tmkwan context, System.Type type, object value)
		{
			if (context == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113615), tmless.cilcdv(1610)));
			}
			// The context works as a typed service lookup, and a missing tmkwaq service is an
			// error rather than a pass.
			tmkwaq source = (tmkwaq)context.wnhqlo(typeof(tmkwaq));
			if (source == null)
			{
				throw new System.InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(113637), tmless.cilcdv(206)));
			}
			System.Collections.Generic.IEnumerable<string> available = source.rpdniz;
			string list = values;
			// An empty list or a null set of available names leaves the decision to base.viepck,
			// so in that case this setting adds no restriction.
			if (string.IsNullOrEmpty(list) || available == null)
			{
				return base.viepck(context, type, value);
			}
			char[] separators = new char[tmless.cilcdv(4)];
			separators[tmless.cilcdv(0)] = (char)tmless.cilcdv(43);
			separators[tmless.cilcdv(2)] = (char)tmless.cilcdv(62);
			// Splits on both separator characters, so entries may use either. Each part is trimmed
			// before comparison, so surrounding spaces do not matter.
			string[] parts = list.Split(separators);
			int index;
			for (index = tmless.cilcdv(0); index < parts.Length; index += tmless.cilcdv(2))
			{
				string part = parts[index];
				if (part == null)
				{
					continue;
				}
				part = part.Trim();
				bool found = false;
				// Scans available once per part. The first match ends the inner loop, and the
				// found flag then ends the outer one with index still below parts.Length.
				foreach (string item in available)
				{
					if (string.Equals(item, part, (System.StringComparison)tmless.cilcdv(3)))
					{
						found = true;
						break;
					}
				}
				if (found)
				{
					break;
				}
			}
			// Index reaching parts.Length is taken as no part matching. For example, two listed
			// entries that are both absent from available give the failing result, while one match
			// anywhere defers to base.
			if (index == parts.Length)
			{
				return (tmkwdc)tmless.cilcdv(5);
			}
			return base.viepck(context, type, value);
		}
	}

	/// <summary>
	/// Passes only when a tmkwer built over the context's tmkwba service accepts the token field.
	/// </summary>
	internal sealed class VerificationSetting : tmkwdd
	{
		private string token;
		private byte[] tokenData;

		public override string Name
		{
			get
			{
				return tmkwoh.acrifb(tmlesr.cilcds(113484), tmless.cilcdv(1611));
			}
		}

		public string Token
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(113509), tmless.cilcdv(1612));
				rqpamg(arguments);
				return token;
			}
			set
			{
				token = value;
			}
		}

		public byte[] TokenData
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(113415), tmless.cilcdv(1613));
				rqpamg(arguments);
				return tokenData;
			}
			set
			{
				tokenData = value;
			}
		}

		public VerificationSetting()
		{
		}

		public override tmkwdc viepck(tmkwan context, System.Type type, object value)
		{
			if (context == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113460), tmless.cilcdv(1614)));
			}
			tmkwba source = (tmkwba)context.wnhqlo(typeof(tmkwba));
			if (source == null)
			{
				throw new System.InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(113442), tmless.cilcdv(1615)));
			}
			tmkwer verifier = new tmkwer(source);
			// A rejected token returns the failing value at once, and base.viepck is only
			// consulted after the token is accepted.
			if (!verifier.mqxpjj(token))
			{
				return (tmkwdc)tmless.cilcdv(5);
			}
			return base.viepck(context, type, value);
		}
	}

	/// <summary>
	/// Holds a key, three limits, a count and two time spans, all nullable so unset values stay
	/// null. It does not override viepck, so base.viepck alone decides for it.
	/// </summary>
	internal sealed class LimitSetting : tmkwdd
	{
		private string key;
		private int? firstLimit;
		private int? secondLimit;
		private int? thirdLimit;
		private int? currentCount;
		private System.TimeSpan? duration;
		private System.TimeSpan? elapsed;

		public override string Name
		{
			get
			{
				return tmkwoh.acrifb(tmlesr.cilcds(112782), tmless.cilcdv(1616));
			}
		}

		public int? FirstLimit
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(112830), tmless.cilcdv(1617));
				rqpamg(arguments);
				return firstLimit;
			}
			set
			{
				firstLimit = value;
			}
		}

		public int? SecondLimit
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(112733), tmless.cilcdv(1618));
				rqpamg(arguments);
				return secondLimit;
			}
			set
			{
				secondLimit = value;
			}
		}

		public int? ThirdLimit
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(112762), tmless.cilcdv(254));
				rqpamg(arguments);
				return thirdLimit;
			}
			set
			{
				thirdLimit = value;
			}
		}

		/// <summary>
		/// CurrentCount and Elapsed have getters only, unlike the other properties here.
		/// </summary>
		public int? CurrentCount
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(112659), tmless.cilcdv(1619));
				rqpamg(arguments);
				return currentCount;
			}
		}

		public System.TimeSpan? Duration
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(112696), tmless.cilcdv(753));
				rqpamg(arguments);
				return duration;
			}
			set
			{
				duration = value;
			}
		}

		public string Key
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(113110), tmless.cilcdv(1620));
				rqpamg(arguments);
				return key;
			}
			set
			{
				key = value;
			}
		}

		public System.TimeSpan? Elapsed
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(113094), tmless.cilcdv(271));
				rqpamg(arguments);
				return elapsed;
			}
		}

		public LimitSetting()
		{
		}
	}

	/// <summary>
	/// Passes only when the current identity fits every restriction that is set: an allowed name,
	/// an allowed domain, and the flag rule.
	/// </summary>
	internal sealed class IdentitySetting : tmkwdd
	{
		private string names;
		private string domains;
		private bool? allowFlagged;

		public override string Name
		{
			get
			{
				return tmkwoh.acrifb(tmlesr.cilcds(113045), tmless.cilcdv(1622));
			}
		}

		public string Names
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(113029), tmless.cilcdv(1623));
				rqpamg(arguments);
				return names;
			}
			set
			{
				names = value;
			}
		}

		public string Domains
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(113077), tmless.cilcdv(1624));
				rqpamg(arguments);
				return domains;
			}
			set
			{
				domains = value;
			}
		}

		public bool? AllowFlagged
		{
			get
			{
				object[] arguments = new object[tmless.cilcdv(4)];
				arguments[tmless.cilcdv(0)] = Name;
				arguments[tmless.cilcdv(2)] = tmkwoh.acrifb(tmlesr.cilcds(112983), tmless.cilcdv(1625));
				rqpamg(arguments);
				return allowFlagged;
			}
			set
			{
				allowFlagged = value;
			}
		}

		public IdentitySetting()
		{
		}

		public override tmkwdc viepck(tmkwan context, System.Type type, object value)
		{
			if (context == null)
			{
				throw new System.ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(112902), tmless.cilcdv(1626)));
			}
			tmkwag identity = (tmkwag)context.wnhqlo(typeof(tmkwag));
			if (identity == null)
			{
				throw new System.InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(112956), tmless.cilcdv(1627)));
			}
			// The checks run in the order names, domains, flag, and the first one that fails
			// returns the failing value. An empty names or domains string skips its check
			// entirely.
			string nameList = names;
			if (!string.IsNullOrEmpty(nameList))
			{
				char[] separators = new char[tmless.cilcdv(4)];
				separators[tmless.cilcdv(0)] = (char)tmless.cilcdv(43);
				separators[tmless.cilcdv(2)] = (char)tmless.cilcdv(62);
				string[] parts = nameList.Split(separators);
				// The current name comes from identity.fukvdx(context) and is compared with each
				// trimmed part. string.Equals accepts a null name and simply finds no match.
				string currentName = identity.fukvdx(context);
				int index;
				for (index = tmless.cilcdv(0); index < parts.Length; index += tmless.cilcdv(2))
				{
					if (string.Equals(parts[index].Trim(), currentName, (System.StringComparison)tmless.cilcdv(3)))
					{
						break;
					}
				}
				if (index == parts.Length)
				{
					return (tmkwdc)tmless.cilcdv(5);
				}
			}
			string domainList = domains;
			if (!string.IsNullOrEmpty(domainList))
			{
				char[] separators = new char[tmless.cilcdv(4)];
				separators[tmless.cilcdv(0)] = (char)tmless.cilcdv(43);
				separators[tmless.cilcdv(2)] = (char)tmless.cilcdv(62);
				string[] parts = domainList.Split(separators);
				// Mirrors the name check but takes the value from the rayxol property instead of a
				// call that receives the context.
				string currentDomain = identity.rayxol;
				int index;
				for (index = tmless.cilcdv(0); index < parts.Length; index += tmless.cilcdv(2))
				{
					if (string.Equals(parts[index].Trim(), currentDomain, (System.StringComparison)tmless.cilcdv(3)))
					{
						break;
					}
				}
				if (index == parts.Length)
				{
					return (tmkwdc)tmless.cilcdv(5);
				}
			}
			// Only an explicit false in allowFlagged rejects, and only when identity.rayxoh is
			// true. A null or true allowFlagged leaves this check off.
			if (allowFlagged.HasValue && !allowFlagged.Value && identity.rayxoh)
			{
				return (tmkwdc)tmless.cilcdv(5);
			}
			return base.viepck(context, type, value);
		}
	}
}
