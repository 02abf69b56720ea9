/*
 * Holds one attribute definition: its name and prefix (through DeclarationBase), source positions
 * for the declaration and for its default value, an expanded default value, a token type and a
 * reserved kind. It exposes these read-only through esyyby and esyybz. The caller fills every
 * value in through the setters, and ElementDeclaration.AddAttribute stores instances keyed by
 * Name.
 */
namespace IronPdf.Extensions
{
	internal sealed class AttributeDefinition : DeclarationBase, esyybz, esyyby
	{
		private string defaultValueExpanded;

		private int lineNumber;

		private int linePosition;

		private int valueLineNumber;

		private int valueLinePosition;

		private ReservedKind reserved;

		private esyydm tokenType;

		public AttributeDefinition(esyybp name, string prefix)
			: base(name, prefix)
		{
		}

		string esyyby.wvqrhd => Prefix;

		string esyyby.wvqrhe => base.Name.Name;

		int esyyby.wvqrhf => LineNumber;

		int esyyby.wvqrhg => LinePosition;

		/// <summary>
		/// True whenever TokenType has been set to anything other than the esyydm default value.
		/// </summary>
		bool esyyby.wvqrhh => TokenType != default(esyydm);

		bool esyyby.wvqrhi => IsDeclaredInExternal;

		bool esyyby.wvqrhj => Reserved != ReservedKind.None;

		string esyybz.jnakpz => DefaultValueExpanded;

		/// <summary>
		/// Always null here, whatever values the attribute holds.
		/// </summary>
		object esyybz.jnakqa => null;

		int esyybz.jnakqb => ValueLineNumber;

		int esyybz.jnakqc => ValueLinePosition;

		internal int LinePosition
		{
			get
			{
				return linePosition;
			}
			set
			{
				linePosition = value;
			}
		}

		internal int LineNumber
		{
			get
			{
				return lineNumber;
			}
			set
			{
				lineNumber = value;
			}
		}

		internal int ValueLinePosition
		{
			get
			{
				return valueLinePosition;
			}
			set
			{
				valueLinePosition = value;
			}
		}

		internal int ValueLineNumber
		{
			get
			{
				return valueLineNumber;
			}
			set
			{
				valueLineNumber = value;
			}
		}

		internal string DefaultValueExpanded
		{
			get
			{
				// An unset or null value reads back as an empty string, so this getter never
				// returns null.
				if (defaultValueExpanded == null)
				{
					return string.Empty;
				}
				return defaultValueExpanded;
			}
			set
			{
				defaultValueExpanded = value;
			}
		}

		internal esyydm TokenType
		{
			get
			{
				return tokenType;
			}
			set
			{
				tokenType = value;
			}
		}

		internal ReservedKind Reserved
		{
			get
			{
				return reserved;
			}
			set
			{
				reserved = value;
			}
		}

		/// <summary>
		/// None is the default value of the reserved field, so Reserved reads None until something
		/// sets it.
		/// </summary>
		internal enum ReservedKind
		{
			None,
			Space,
			Language
		}
	}
}
