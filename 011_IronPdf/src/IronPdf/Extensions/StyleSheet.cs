/*
 * Stores paragraph styles in a table keyed by name. Each registered style is a copy bound to the
 * sheet's document, with its inheritance resolved and a number taken from a running counter. The
 * four built-in styles are added on the first GetStyle call, skipping any name already registered.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class StyleSheet : jbyzfu, jbyzfs, jbyzfr, jbyzdu
	{
		private bool defaultStylesRegistered;

		private readonly Hashtable styles;

		private int nextNumber;

		public StyleSheet(jbyzim document)
			: base(document)
		{
			styles = new Hashtable();
		}

		private void RegisterDefaultStyles()
		{
			defaultStylesRegistered = jbzaiw.upnwfu(1) != 0;
			if (!styles.ContainsKey(ParagraphStyle.NormalStyle.GetStyleName()))
			{
				RegisterStyle(ParagraphStyle.NormalStyle);
			}
			if (!styles.ContainsKey(ParagraphStyle.Heading1Style.GetStyleName()))
			{
				RegisterStyle(ParagraphStyle.Heading1Style);
			}
			if (!styles.ContainsKey(ParagraphStyle.Heading2Style.GetStyleName()))
			{
				RegisterStyle(ParagraphStyle.Heading2Style);
			}
			if (!styles.ContainsKey(ParagraphStyle.Heading3Style.GetStyleName()))
			{
				RegisterStyle(ParagraphStyle.Heading3Style);
			}
		}

		public ParagraphStyle GetStyle(string styleName)
		{
			// Because the defaults are added here, a lookup made before any registration still
			// finds Normal and the headings; unknown names give null.
			if (!defaultStylesRegistered)
			{
				RegisterDefaultStyles();
			}

			if (styles.ContainsKey(styleName))
			{
				return (ParagraphStyle)styles[styleName];
			}
			return null;
		}

		/// <summary>
		/// Numbers start at 0 and are used up even when a name is registered again, which replaces
		/// the entry; e.g. registering A twice stores A with number 1.
		/// </summary>
		public void RegisterStyle(ParagraphStyle style)
		{
			ParagraphStyle registered = new ParagraphStyle(emvoaj, style);
			registered.ResolveInheritance();
			registered.SetStyleNumber(nextNumber++);
			styles[registered.GetStyleName()] = registered;
		}

		public override void yuldfs(System.IO.Stream stream)
		{
		}
	}
}
