/*
 * Base for element and attribute declarations. It holds a name, a prefix, whether the declaration
 * was made externally, and a Use presence, all as plain settable state.
 */
namespace IronPdf.Extensions
{
	internal abstract class DeclarationBase
	{
		protected string prefix;

		protected bool isDeclaredInExternal;

		protected Use presence;

		protected esyybp name = esyybp.hwuswf;

		protected DeclarationBase(esyybp name, string prefix)
		{
			this.name = name;
			this.prefix = prefix;
		}

		internal esyybp Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		internal string Prefix
		{
			get
			{
				// A null prefix, whether passed to the constructor or to the setter, reads back as
				// an empty string.
				if (prefix == null)
				{
					return string.Empty;
				}
				return prefix;
			}
			set
			{
				prefix = value;
			}
		}

		internal bool IsDeclaredInExternal
		{
			get
			{
				return isDeclaredInExternal;
			}
			set
			{
				isDeclaredInExternal = value;
			}
		}

		internal Use Presence
		{
			get
			{
				return presence;
			}
			set
			{
				presence = value;
			}
		}

		internal enum Use
		{
			Default,
			Required,
			Implied,
			Fixed,
			RequiredFixed
		}
	}
}
