/*
 * Represents a navigator with no content. Every name, prefix, URI, value and language property is
 * an empty string, and GetAttribute and GetNamespace return null. One shared object is built
 * lazily through Instance, since the constructor is private. Movement and query methods return a
 * flag read from ConstantTable. Position checks compare references against that single object, and
 * Clone hands it back unchanged.
 */
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal partial class EmptyNavigator : NavigatorBase
	{
		private EmptyNavigator()
		{
		}

		/// <summary>
		/// Builds the object on first read and stores it in cachedInstance, so later reads return
		/// that same object.
		/// </summary>
		public static EmptyNavigator Instance
		{
			get
			{
				EmptyNavigator result;
				if ((result = EmptyNavigator.cachedInstance) == null)
				{
					result = (EmptyNavigator.cachedInstance = new EmptyNavigator());
				}
				return result;
			}
		}

		public override XPathNodeType NodeType
		{
			get
			{
				return (XPathNodeType)ConstantTable.Get(29);
			}
		}

		public override string LocalName
		{
			get
			{
				return string.Empty;
			}
		}

		public override string NamespaceURI
		{
			get
			{
				return string.Empty;
			}
		}

		public override string Name
		{
			get
			{
				return string.Empty;
			}
		}

		public override string Prefix
		{
			get
			{
				return string.Empty;
			}
		}

		public override string BaseURI
		{
			get
			{
				return string.Empty;
			}
		}

		public override string Value
		{
			get
			{
				return string.Empty;
			}
		}

		public override bool IsEmptyElement
		{
			get
			{
				// Like the other boolean members here, the result comes from comparing
				// ConstantTable entry 0 with zero.
				return ConstantTable.Get(0) != 0;
			}
		}

		public override string XmlLang
		{
			get
			{
				return string.Empty;
			}
		}

		public override bool HasAttributes
		{
			get
			{
				return ConstantTable.Get(0) != 0;
			}
		}

		public override bool HasChildren
		{
			get
			{
				return ConstantTable.Get(0) != 0;
			}
		}

		public override NameTableBase NameTable
		{
			get
			{
				// A new SimpleNameTable is created on each read, so two reads never yield the same
				// table object.
				return new SimpleNameTable();
			}
		}

		public override bool MoveToFirstAttribute()
		{
			return ConstantTable.Get(0) != 0;
		}

		/// <summary>
		/// Has no body, so the position does not change.
		/// </summary>
		public override void MoveToRoot()
		{
		}

		public override bool MoveToNextAttribute()
		{
			return ConstantTable.Get(0) != 0;
		}

		public override bool MoveToParent()
		{
			return ConstantTable.Get(0) != 0;
		}

		public override bool MoveToFirstChild()
		{
			return ConstantTable.Get(0) != 0;
		}

		public override bool MoveToNext()
		{
			return ConstantTable.Get(0) != 0;
		}

		public override bool MoveToPrevious()
		{
			return ConstantTable.Get(0) != 0;
		}

		public override bool MoveToId(string id)
		{
			return ConstantTable.Get(0) != 0;
		}

		public override string GetAttribute(string localName, string namespaceUri)
		{
			return null;
		}

		public override bool MoveToAttribute(string localName, string namespaceUri)
		{
			return ConstantTable.Get(0) != 0;
		}

		public override string GetNamespace(string name)
		{
			return null;
		}

		public override bool MoveToNamespace(string name)
		{
			return ConstantTable.Get(0) != 0;
		}

		public override bool MoveToFirstNamespace(int scope)
		{
			return ConstantTable.Get(0) != 0;
		}

		public override bool MoveToNextNamespace(int scope)
		{
			return ConstantTable.Get(0) != 0;
		}

		public override bool MoveToFirst()
		{
			return ConstantTable.Get(0) != 0;
		}

		/// <summary>
		/// Uses reference equality, so only the shared object itself counts as the same position.
		/// </summary>
		public override bool IsSamePosition(NavigatorBase other)
		{
			return this == other;
		}

		/// <summary>
		/// Returns ConstantTable entry 7 for the same reference and entry 18 for any other
		/// navigator.
		/// </summary>
		public override int ComparePosition(NavigatorBase other)
		{
			if (this != other)
			{
				return ConstantTable.Get(18);
			}
			return ConstantTable.Get(7);
		}

		public override bool MoveTo(NavigatorBase other)
		{
			return this == other;
		}

		/// <summary>
		/// No position state is held, so the object serves as its own clone, and IsSamePosition
		/// stays true between a clone and its source.
		/// </summary>
		public override NavigatorBase Clone()
		{
			return this;
		}
	}
}
