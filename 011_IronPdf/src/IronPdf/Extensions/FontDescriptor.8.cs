/*
 * Holds a font family name and bold and italic flags that are validated once and never change.
 * From those fields it derives a Style bitmask, a debugger label and a lookup Key. The Key is
 * built on first access and cached, which stays valid because every field it reads is readonly.
 */
using IronPdf.Graphics;
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal class FontDescriptor
	{
		private const string Prefix = "frik:";
		private readonly int reserved;
		private readonly string familyName;
		private string cachedKey;
		private readonly bool bold;
		private readonly bool italic;
		internal FontDescriptor(string familyName, bool bold, bool italic, int reserved)
		{
			if (string.IsNullOrEmpty(familyName))
			{
				throw new ArgumentNullException(ofoxdf.ryfcoj(394337));
			}
			Contract.EndContractBlock();
			// Every public constructor passes zero, and any nonzero value is rejected, so Reserved
			// is zero on every instance.
			if (reserved != 0)
			{
				throw new NotImplementedException(ofoxdf.ryfcoj(394360));
			}
			this.familyName = familyName;
			this.bold = bold;
			this.italic = italic;
			this.reserved = reserved;
		}
		public FontDescriptor(string familyName) : this(familyName, ofoxdg.ryfcoj(0) != 0, ofoxdg.ryfcoj(0) != 0, ofoxdg.ryfcoj(0))
		{
		}
		/// <summary>
		/// Each flag is true only when all bits of its mask are present in style. Any other bits
		/// are ignored and do not survive into Style.
		/// </summary>
		public FontDescriptor(string familyName, int style) : this(familyName, (style & ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(1), (style & ofoxdg.ryfcoj(7)) == ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(0))
		{
		}
		public FontDescriptor(string familyName, bool bold, bool italic) : this(familyName, bold, italic, ofoxdg.ryfcoj(0))
		{
		}
		internal int Reserved
		{
			get
			{
				return this.reserved;
			}
		}
		internal string DebuggerDisplay
		{
			get
			{
				return string.Format(CultureInfo.InvariantCulture, ofoxdf.ryfcoj(395169), this.FamilyName, this.IsBold ? ofoxdf.ryfcoj(395138) : string.Empty, this.IsItalic ? ofoxdf.ryfcoj(395155) : string.Empty);
			}
		}
		internal string Key
		{
			get
			{
				string text = this.cachedKey;
				// Concurrent first reads may each build the string, but they produce the same
				// value, so the race only costs a repeated concat.
				if (text == null)
				{
					// Lower-casing the family name makes names that differ only in case produce
					// the same key.
					text = this.cachedKey = string.Concat(ofoxdf.ryfcoj(395234), this.familyName.ToLowerInvariant(), ofoxdf.ryfcoj(395260), this.bold ? ofoxdf.ryfcoj(395255) : ofoxdf.ryfcoj(395258), this.italic ? ofoxdf.ryfcoj(395249) : ofoxdf.ryfcoj(395252));
				}
				return text;
			}
		}
		public string FamilyName
		{
			get
			{
				return this.familyName;
			}
		}
		public bool IsBold
		{
			get
			{
				return this.bold;
			}
		}
		public bool IsItalic
		{
			get
			{
				return this.italic;
			}
		}
		public int Style
		{
			get
			{
				// Re-encodes the two flags as the same masks that the int constructor tests.
				return (this.bold ? ofoxdg.ryfcoj(1) : ofoxdg.ryfcoj(0)) | (this.italic ? ofoxdg.ryfcoj(7) : ofoxdg.ryfcoj(0));
			}
		}
	}
}
