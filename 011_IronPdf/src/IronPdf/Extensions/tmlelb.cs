/*
 * Defines an attribute that can be placed on classes, interfaces and structs; it carries text
 * fixed by its constructor and an on/off flag that callers can change.
 */
using System;


namespace IronPdf.Extensions
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct)]
	internal sealed class tmlelb : Attribute
	{
		private string text;

		/// <summary>
		/// Stays false unless a caller sets Enabled, because the constructor only takes the text.
		/// </summary>
		private bool enabled;

		public tmlelb(string text)
		{
			this.text = text;
		}

		public string Text
		{
			get
			{
				return text;
			}
		}

		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				enabled = value;
			}
		}
	}
}
