/*
 * Carries per-field key metadata that ZipEntryFactory copies: key type, optional object type,
 * fixed value and version. No constructor sets FixedValue; it is set only through its property.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class SingleKeyAttribute : Attribute
	{
		private mumeuq keyType;

		private string fixedValue;

		private Type objectType;

		/// <summary>
		/// The parameterless constructor keeps this initial version.
		/// </summary>
		private string version = mumfwt.eyypbu("", 61406);

		public SingleKeyAttribute()
		{
		}

		public SingleKeyAttribute(mumeuq keyType)
		{
			version = mumfwt.eyypbu("", 61195);
			KeyType = keyType;
		}

		public SingleKeyAttribute(string version, mumeuq keyType)
		{
			// This literal is overwritten at once by the parameter, so a null argument leaves
			// Version null.
			this.version = mumfwt.eyypbu("", 61252);
			this.version = version;
			KeyType = keyType;
		}

		public SingleKeyAttribute(mumeuq keyType, Type objectType)
		{
			version = mumfwt.eyypbu("", 61527);
			KeyType = keyType;
			this.objectType = objectType;
		}

		public SingleKeyAttribute(string version, mumeuq keyType, Type objectType)
		{
			this.version = mumfwt.eyypbu("", 57670);
			this.version = version;
			KeyType = keyType;
			this.objectType = objectType;
		}

		public string FixedValue
		{
			get
			{
				return fixedValue;
			}
			set
			{
				fixedValue = value;
			}
		}

		public mumeuq KeyType
		{
			get
			{
				return keyType;
			}
			set
			{
				keyType = value;
			}
		}

		public Type ObjectType
		{
			get
			{
				return objectType;
			}
			set
			{
				objectType = value;
			}
		}

		public string Version
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}
	}
}
