/*
 * Holds one entity declaration, general or parameter as fixed at construction, with its source
 * location, URIs, replacement text, notation and processing flag. It exposes these read-only
 * through esyyca. DocumentTypeInfo keeps these objects in its general and parameter entity tables.
 */
namespace IronPdf.Extensions
{
	internal sealed class EntityDeclaration : esyyca
	{
		private esyybp name;

		private string url;

		private string publicId;

		private string text;

		private string baseUri;

		private string declaredUri;

		private int lineNumber;

		private int linePosition;

		private bool isParameter;

		private bool isExternal;

		private bool isProcessed;

		private bool isDeclaredInExternal;

		private esyybp notationName = esyybp.hwuswf;

		internal EntityDeclaration(esyybp name, bool isParameter)
		{
			this.name = name;
			this.isParameter = isParameter;
		}

		string esyyca.Name => Name.Name;

		bool esyyca.xtvjap => IsExternal;

		bool esyyca.xtvjaq => IsDeclaredInExternal;

		/// <summary>
		/// Negates the ghycaf property of NotationName, which starts as esyybp.hwuswf until a
		/// notation is assigned.
		/// </summary>
		bool esyyca.xtvjar => !NotationName.ghycaf;

		bool esyyca.xtvjas => isParameter;

		string esyyca.xtvjat => BaseUri;

		string esyyca.xtvjau => DeclaredUri;

		string esyyca.xtvjav => Url;

		string esyyca.xtvjaw => PublicId;

		string esyyca.xtvjax => Text;

		int esyyca.xtvjay => LineNumber;

		int esyyca.xtvjaz => LinePosition;

		/// <summary>
		/// Name has no setter, so the key an entity was created with cannot change.
		/// </summary>
		internal esyybp Name => name;

		internal string Url
		{
			get
			{
				return url;
			}
			set
			{
				// Setting Url marks the entity external and setting Text marks it internal, so
				// whichever was set last decides IsExternal. For example, setting Url then Text
				// gives false, even though Url is still stored.
				url = value;
				isExternal = true;
			}
		}

		internal string PublicId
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

		internal bool IsExternal
		{
			get
			{
				return isExternal;
			}
			set
			{
				// Setting this directly overrides whatever Url or Text last implied.
				isExternal = value;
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

		internal esyybp NotationName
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

		internal string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
				isExternal = false;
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

		internal string BaseUri
		{
			get
			{
				// BaseUri and DeclaredUri turn null into an empty string, unlike Url, PublicId and
				// Text, which return null when unset.
				if (baseUri == null)
				{
					return string.Empty;
				}
				return baseUri;
			}
			set
			{
				baseUri = value;
			}
		}

		internal bool IsProcessed
		{
			get
			{
				return isProcessed;
			}
			set
			{
				isProcessed = value;
			}
		}

		internal string DeclaredUri
		{
			get
			{
				if (declaredUri == null)
				{
					return string.Empty;
				}
				return declaredUri;
			}
			set
			{
				declaredUri = value;
			}
		}
	}
}
