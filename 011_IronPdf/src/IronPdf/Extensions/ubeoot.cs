/*
 * Attribute for fields that records a name, a kind of type ubeoos, an optional value Type and a
 * description. ubeoph copies these four values when it is built from an instance, and ubeopi reads
 * the attribute from each field of a type to build those entries.
 */
using System;

namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Field)]
	internal class ubeoot : Attribute
	{
		public ubeoot()
		{
		}

		/// <summary>
		/// Constructors without a name argument leave the name at a default string rather than null
		/// or empty.
		/// </summary>
		public ubeoot(ubeoos kind)
		{
			this.name = ubepdf.movqyv("", 60204);
			this.xyewpy = kind;
		}

		public ubeoot(string name, ubeoos kind)
		{
			this.name = ubepdf.movqyv("", 59044);
			this.name = name;
			this.xyewpy = kind;
		}

		public ubeoot(ubeoos kind, Type type)
		{
			this.name = ubepdf.movqyv("", 63715);
			this.xyewpy = kind;
			this.valueType = type;
		}

		public ubeoot(string name, ubeoos kind, Type type)
		{
			this.name = ubepdf.movqyv("", 59440);
			this.name = name;
			this.xyewpy = kind;
			this.valueType = type;
		}

		public string xyewpx
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public ubeoos xyewpy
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

		public Type xyewpz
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

		public string xyewqa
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

		private ubeoos kind;

		private string description;

		/// <summary>
		/// This stays null unless a constructor or setter supplies it, and ubeoph.omdulp then picks
		/// a type from the kind instead.
		/// </summary>
		private Type valueType;

		private string name = ubepdf.movqyv("", 63142);
	}
}
