/*
 * Holds one field's metadata, copied from its ubeoot attribute, plus the field's own string value,
 * which ubeopi sets after construction. omdulp resolves a Type. It returns the explicit value type
 * when one is set, and otherwise chooses one by masking Kind and switching on the result. Some
 * kinds yield null and a few throw NotImplementedException.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ubeoph
	{
		public ubeoph(ubeoot attribute)
		{
			this.name = attribute.xyewqa;
			this.description = attribute.xyewpx;
			this.kind = attribute.xyewpy;
			this.valueType = attribute.xyewpz;
			// An empty name from the attribute is replaced with a default string, while a null
			// name is kept as it is.
			if (this.name == string.Empty)
			{
				this.name = ubepdf.movqyv("", 58364);
			}
		}

		public Type omdulp()
		{
			Type result = this.valueType;
			if (result != null)
			{
				return result;
			}
			// Only the bits kept by this mask take part in the lookup. The switch subtracts a
			// constant, so consecutive masked values map to cases 0 to 15, and any other value
			// falls through to the checks after the switch.
			int maskedKind = (int)this.kind & ubepde.sqfaer(1872);
			switch (maskedKind - ubepde.sqfaer(1))
			{
			case 0:
				return typeof(ubeoqa);
			case 1:
				return typeof(ubeoqt);
			case 2:
				return typeof(ubeopk);
			case 3:
				return typeof(ubeopv);
			case 4:
				return typeof(ubeoqo);
			case 5:
				return typeof(ubeopo);
			case 6:
				return typeof(ubeoqq);
			case 7:
				return typeof(ubeopj);
			case 8:
				return typeof(ubeopq);
			case 9:
				return typeof(ubeopq);
			case 10:
				return typeof(ubeoqh);
			case 11:
			case 12:
			case 13:
				return null;
			case 14:
				return typeof(ubeoqc);
			case 15:
				return typeof(ubeouk);
			}
			if (maskedKind == ubepde.sqfaer(18))
			{
				throw new NotImplementedException(ubepdf.movqyv("", 62160));
			}
			if (maskedKind > ubepde.sqfaer(18))
			{
				if (maskedKind == ubepde.sqfaer(60))
				{
					throw new NotImplementedException(ubepdf.movqyv("", 59300));
				}
				if (maskedKind == ubepde.sqfaer(56))
				{
					throw new NotImplementedException(ubepdf.movqyv("", 57441));
				}
			}
			// Any masked kind not matched above yields null, so callers must handle a missing
			// type.
			return null;
		}

		public bool tvkqqb
		{
			get
			{
				// Only the bits selected by the mask affect this result; all other bits of Kind
				// are ignored.
				return (this.kind & (ubeoos)ubepde.sqfaer(342)) == (ubeoos)ubepde.sqfaer(0);
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
		}

		public ubeoos Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				this.kind = value;
			}
		}

		public string tvkqqc
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		public Type TargetType
		{
			get
			{
				return this.valueType;
			}
			set
			{
				this.valueType = value;
			}
		}

		public string tvkqqd
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		private readonly string description;

		private ubeoos kind;

		private string value;

		private Type valueType;

		private string name;
	}
}
