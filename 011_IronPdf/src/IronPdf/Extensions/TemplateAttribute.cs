using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents an attribute.
	/// </summary>
	internal sealed class TemplateAttribute : TemplateNode
	{
		#region ===== properties =====
		/// <summary>
		/// Gets or Sets the value of this attribute.
		/// </summary>
		public string values
		{
			get
			{
				return Text;
			}
			set
			{
				Text = value;
			}
		}
		#endregion
		#region ===== constructors =====
		internal TemplateAttribute(TemplateDocument source) : base(source, seytlj.Attribute)
		{
		}
		#endregion
	}
}
