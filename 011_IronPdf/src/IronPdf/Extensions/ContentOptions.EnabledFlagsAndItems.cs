/*
 * Holds three on/off switches and a list of strings. The constructor turns every switch on and
 * starts the list empty. Callers read and replace each value through its property, and nothing
 * here checks what is assigned.
 */
#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 162
using System.Collections.Generic;
namespace IronPdf.Extensions
{
	internal sealed partial class ContentOptions
	{
		private bool primaryEnabled;
		public bool PrimaryEnabled
		{
			get
			{
				return primaryEnabled;
			}
			set
			{
				primaryEnabled = value;
			}
		}
		private bool secondaryEnabled;
		public bool SecondaryEnabled
		{
			get
			{
				return secondaryEnabled;
			}
			set
			{
				secondaryEnabled = value;
			}
		}
		private bool tertiaryEnabled;
		public bool TertiaryEnabled
		{
			get
			{
				return tertiaryEnabled;
			}
			set
			{
				tertiaryEnabled = value;
			}
		}
		private System.Collections.Generic.List<string> items;
		public System.Collections.Generic.List<string> Items
		{
			get
			{
				return items;
			}
			set
			{
				items = value;
			}
		}
		/// <summary>
		/// A fresh instance has every flag true and a non-null, empty Items list; a caller can
		/// still set Items to null later.
		/// </summary>
		public ContentOptions()
		{
			PrimaryEnabled = true;
			SecondaryEnabled = true;
			TertiaryEnabled = true;
			Items = new System.Collections.Generic.List<string>();
		}
	}
}
