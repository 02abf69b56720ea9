/*
 * Records one entity declaration: its name and parameter flag, fixed at construction, plus
 * replacement text, public and system identifiers, notation, source position, URIs and status
 * flags. The explicit tmlejm members expose these to outside code. The text and system identifier
 * setters both write isInternal, so whichever was set last decides it. For example, setting gqgcsj
 * and then gqgcso leaves hvovir false.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmlelf : tmlejm
	{
		private tmlejb name;

		private tmlejb notationName = tmlejb.efwqbb;

		private string text;

		private string systemId;

		private string publicId;

		private int lineNumber;

		private int linePosition;

		private bool isParameter;

		private bool isInternal;

		private bool isChecked;

		private bool isDeclaredExternally;

		private string baseUri;

		private string declaredUri;

		internal tmlelf(tmlejb name, bool isParameter)
		{
			this.name = name;
			this.isParameter = isParameter;
		}

		/// <summary>
		/// Exposes the string part of the stored tmlejb name.
		/// </summary>
		string tmlejm.Name
		{
			get
			{
				return Name.Name;
			}
		}

		bool tmlejm.hvovir
		{
			get
			{
				return gqgcsl;
			}
		}

		bool tmlejm.hvovis
		{
			get
			{
				return gqgcsm;
			}
		}

		bool tmlejm.hvovit
		{
			get
			{
				// Reports true when the notation name's haueno is false; the notation starts as
				// tmlejb.efwqbb until something assigns it.
				return gqgcsn.haueno == false;
			}
		}

		bool tmlejm.hvoviu
		{
			get
			{
				return isParameter;
			}
		}

		string tmlejm.hvoviv
		{
			get
			{
				return gqgcsr;
			}
		}

		string tmlejm.hvoviw
		{
			get
			{
				return gqgcst;
			}
		}

		string tmlejm.hvovix
		{
			get
			{
				return gqgcsj;
			}
		}

		string tmlejm.hvoviy
		{
			get
			{
				return gqgcsk;
			}
		}

		string tmlejm.hvoviz
		{
			get
			{
				return gqgcso;
			}
		}

		int tmlejm.hvovja
		{
			get
			{
				return gqgcsp;
			}
		}

		int tmlejm.hvovjb
		{
			get
			{
				return gqgcsq;
			}
		}

		internal tmlejb Name
		{
			get
			{
				return name;
			}
		}

		internal string gqgcsj
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
				// Having replacement text marks the entity as internal; a later assignment of
				// gqgcso or gqgcsl overrides this.
				isInternal = true;
			}
		}

		internal string gqgcsk
		{
			get
			{
				return publicId;
			}
			set
			{
				publicId = value;
			}
		}

		internal bool gqgcsl
		{
			get
			{
				return isInternal;
			}
			set
			{
				isInternal = value;
			}
		}

		internal bool gqgcsm
		{
			get
			{
				return isDeclaredExternally;
			}
			set
			{
				isDeclaredExternally = value;
			}
		}

		internal tmlejb gqgcsn
		{
			get
			{
				return notationName;
			}
			set
			{
				notationName = value;
			}
		}

		internal string gqgcso
		{
			get
			{
				return systemId;
			}
			set
			{
				systemId = value;
				// A system identifier marks the entity as external, undoing the flag set by
				// gqgcsj.
				isInternal = false;
			}
		}

		internal int gqgcsp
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

		internal int gqgcsq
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

		internal string gqgcsr
		{
			get
			{
				// Returns an empty string rather than null when no base URI was given; gqgcst does
				// the same for the declared URI.
				if (baseUri != null)
				{
					return baseUri;
				}
				return string.Empty;
			}
			set
			{
				baseUri = value;
			}
		}

		/// <summary>
		/// Not exposed through tmlejm; only code holding the concrete type can read or set it.
		/// </summary>
		internal bool gqgcss
		{
			get
			{
				return isChecked;
			}
			set
			{
				isChecked = value;
			}
		}

		internal string gqgcst
		{
			get
			{
				if (declaredUri != null)
				{
					return declaredUri;
				}
				return string.Empty;
			}
			set
			{
				declaredUri = value;
			}
		}
	}
}
