/*
 * Node for one delimited span; Code extracts and caches the trimmed text between the owner's
 * OpenTag and CloseTag, replacing a leading "~" with the owner's Prefix.
 */
using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a n element/tag.
	/// </summary>
	internal sealed class TemplateElement : TemplateNode
	{
		#region ===== fields =====
		const string PrefixMarker = "~";
		string _code;
		#endregion
		#region ===== constructors =====
		internal TemplateElement(TemplateDocument source) : base(source, seytlj.Element)
		{
		}
		#endregion
		#region ===== properties =====
		/// <summary>
		/// Get or set the code between the tags.
		/// </summary>
		public string Code
		{
			get
			{
				if (_code == null)
				{
					// The extra - 1 drops the character that Text carries past the close tag: "{{
					// ~x }}c" gives "~x".
					_code = Text.Substring(_owner.OpenTag.Length, Text.Length - _owner.CloseTag.Length - _owner.OpenTag.Length - 1).Trim();

					if (_code.StartsWith(PrefixMarker))
					{
						_code = _owner.Prefix + _code.Substring(1, _code.Length - 1);
					}
				}
				return _code;
			}
			set
			{
				_code = value;
			}
		}
		#endregion
	}
}
