/*
 * Builds and caches CssSelector objects, each keyed by a string made from a lowercased family or
 * system font name plus style parts. One Create path takes a family name and a CssSelectorInfo; it
 * checks CssSelectorCache under FontCacheLock, resolves the font through FontResolver and stores
 * the new selector. The other takes a System.Drawing Font and builds the map directly. In both
 * paths the private constructor makes CssProperties from the map, and Initialize then copies names
 * and bold/italic flags from those properties into the fields that the getters return.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace IronPdf.Extensions {
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class CssSelector {
		private const string pseudoClass = "tk:";

		private string fontName;

		private string cssContent;

		private string fontSize;

		private readonly CssProperties cssProperties;

		private readonly CssFontSource fontSource;

		private readonly CssMap map;

		private bool applicableToLink;

		private bool applicableToVisited;

		private readonly string name;

		private string pseudoClassValue;

		private Priority priority;

		private readonly Font font;

		/// <summary>
		/// Picks one of three table strings from the two flags and returns empty when neither is
		/// set; the flags come from Style.IsBold and Style.IsItalic in Initialize.
		/// </summary>
		private string GetStyleSuffix() {
			if (ApplicableToLink) {
				if (!ApplicableToVisited)
					return StringTable.Get("", 63608);
				return StringTable.Get("", 62355);
			}

			if (ApplicableToVisited)
				return StringTable.Get("", 63031);
			return string.Empty;
		}

		private void Initialize() {
			fontSize = cssProperties.Names.Family;
			// The constructor never assigns cssContent, so on its only call here it takes the
			// family name; a value starting with "/" is also replaced.
			if (string.IsNullOrEmpty(cssContent) || cssContent.StartsWith("/"))
				cssContent = fontSize;
			pseudoClassValue = cssProperties.Names.Subfamily;
			fontName = cssProperties.Names.FullName;
			// With no full name, the name is built from the family and subfamily, for example
			// "Arial" and "Bold" give "Arialtk:Bold)"; with no subfamily it is just the family.
			if (string.IsNullOrEmpty(fontName)) {
				fontName = fontSize;
				if (!string.IsNullOrEmpty(pseudoClassValue))
					fontName = fontName + pseudoClass + pseudoClassValue + ")";
			}

			applicableToLink = cssProperties.Style.IsBold;
			applicableToVisited = cssProperties.Style.IsItalic;
		}

		/// <summary>
		/// Builds the cache key from six parts, with the family lowercased so keys ignore family
		/// case. The priority word is added only when HasPriority is set: Priority.None leaves it
		/// empty, Italic gives "medium", and any value outside the four cases throws.
		/// </summary>
		internal static string GetFontName(string fontFamily, CssSelectorInfo info) {
			var priorityName = string.Empty;
			if (info.HasPriority) {
				switch (info.Priority) {
					case Priority.None:
						break;
					case Priority.Bold:
						priorityName = "small";
						break;
					case Priority.Italic:
						priorityName = "medium";
						break;
					case Priority.BoldItalic:
						priorityName = "x-large";
						break;
					default:
						throw new ArgumentOutOfRangeException("priority");
				}
			}

			string[] args = new string[6] {
				StringTable.Get("", 57519),
				fontFamily.ToLowerInvariant(),
				info.applicableToLink ? StringTable.Get("", 63291) : StringTable.Get("", 58823),
				info.applicableToVisited ? StringTable.Get("", 58366) : StringTable.Get("", 57970),
				StringTable.Get("", 57586),
				priorityName
			};
			return string.Concat(args);
		}

		internal static string GetFontName(string fontFamily, bool applicableToLink, bool applicableToVisited) {
			// Wraps the two flags in a CssSelectorInfo so both overloads produce keys in one
			// format.
			CssSelectorInfo cssSelectorInfo = new CssSelectorInfo(CssSelectorPriority.Masked(applicableToLink, applicableToVisited));
			return GetFontName(fontFamily, cssSelectorInfo);
		}

		internal string CalculateFontName() {
			string text = FontName;
			// Only a match after position 0 is removed, so text that starts with the searched
			// string is kept; the cut is a fixed 4 characters here and 6 below.
			int index = text.IndexOf(StringTable.Get("", 58252), StringComparison.OrdinalIgnoreCase);
			if (index > 0)
				text = string.Concat(text.Substring(0, index), text.Substring(index + 4, text.Length - index - 4));
			index = text.IndexOf(StringTable.Get("", 59727), StringComparison.OrdinalIgnoreCase);
			if (index > 0)
				text = string.Concat(text.Substring(0, index), text.Substring(index + 6, text.Length - index - 6));
			// Trimming comes before the suffix so that removing text leaves no stray spaces
			// between the name and the suffix.
			text = text.Trim();
			text += GetStyleSuffix();
			return text;
		}

		internal string DebuggerDisplay {
			get {
				var culture = CultureInfo.InvariantCulture;
				string format = "internal:{2}{3}{0}:{1}";
				object[] arg = new object[3] {
					FontSize,
					PseudoClassValue,
					CssContent
				};
				return string.Format(culture, format, arg);
			}
		}

		internal string CssContent {
			get {
				return cssContent;
			}
		}

		internal CssProperties Properties {
			get {
				return cssProperties;
			}
		}

		public static CssSelector Create(string fontFamily, CssSelectorInfo info) {
			string key = GetFontName(fontFamily, info);
			CssSelector cssSelector;
			// The key is computed outside the lock. The finally block releases the lock on a cache
			// hit, on the throw for a null resolution and after a normal build.
			try {
				FontCacheLock.Enter();
				if (CssSelectorCache.TryGet(key, out cssSelector))
					return cssSelector;

				ResolvedFont resolvedFont = FontResolver.Resolve(fontFamily, info, key);
				if (resolvedFont == null)
					throw new InvalidOperationException("Generated replacement has to be nice.");

				Font systemFont = null;
				CssFontSource source;
				SystemResolvedFont systemResolvedFont = resolvedFont as SystemResolvedFont;
				// Only a system-resolved font supplies a Font object; otherwise the source is
				// built from the family name and the stored Font stays null.
				if (systemResolvedFont != null) {
					systemFont = systemResolvedFont.Font;
					source = CssFontSource.Create(systemFont);
				} else {
					source = CssFontSource.Create(fontFamily);
				}

				CssMap cssMap = FontResolver.Resolve(resolvedFont.Source);
				cssSelector = new CssSelector(key, source, cssMap, resolvedFont.Priority, systemFont);
				CssSelectorCache.Add(cssSelector);
			} finally {
				FontCacheLock.Exit();
			}

			return cssSelector;
		}

		public string FontName {
			get {
				return fontName;
			}
		}

		public string FontSize {
			get {
				return fontSize;
			}
		}

		public CssFontSource FontSource {
			get {
				return fontSource;
			}
		}

		public CssMap Map {
			get {
				return map;
			}
		}

		public bool ApplicableToLink {
			get {
				return applicableToLink;
			}
		}

		public bool ApplicableToVisited {
			get {
				return applicableToVisited;
			}
		}

		public string Name {
			get {
				return name;
			}
		}

		public string PseudoClassValue {
			get {
				return pseudoClassValue;
			}
		}

		public Priority Priority {
			get {
				return priority;
			}
		}

		private CssSelector(string name, CssFontSource source, CssMap cssMap, Priority priority, Font font) {
			this.name = name;
			this.priority = priority;
			// Properties must exist before Initialize reads them; font is set afterwards, and
			// Initialize does not use it.
			cssProperties = CssProperties.Create(cssMap);
			fontSource = source;
			map = cssMap;
			Initialize();
			this.font = font;
		}

		public static CssSelector Create(Font systemFont) {
			string key = GetSystemFontName(systemFont);
			CssSelector cssSelector;
			if (CssSelectorCache.TryGet(key, out cssSelector))
				return cssSelector;

			CssFontSource source = CssFontSource.Create(systemFont);
			CssMap cssMap = CssMap.Create(key, systemFont);
			Priority fontPriority = Priority.None;
			// Priority records a style the Font asks for but the map does not provide; for
			// example, a bold Font with a non-bold map gives Priority.Bold.
			if (systemFont.Bold && !cssMap.Properties.Style.IsBold)
				fontPriority |= Priority.Bold;
			if (systemFont.Italic && !cssMap.Properties.Style.IsItalic)
				fontPriority |= Priority.Italic;

			cssSelector = new CssSelector(key, source, cssMap, fontPriority, systemFont);
			CssSelectorCache.Add(cssSelector);
			return cssSelector;
		}

		internal static string GetSystemFontName(Font systemFont) {
			string systemFontName = systemFont.Name;
			FontStyle fontStyle = systemFont.Style;
			// The italic part comes before the bold part, and the table strings differ from those
			// in GetFontName, so keys from the two Create paths use separate formats.
			string[] parts = new string[5] {
				StringTable.Get("", 57492),
				systemFontName.ToLowerInvariant(),
				(fontStyle & FontStyle.Italic) == FontStyle.Italic ? StringTable.Get("", 62103) : StringTable.Get("", 59744),
				(fontStyle & FontStyle.Bold) == FontStyle.Bold ? StringTable.Get("", 61260) : StringTable.Get("", 57736),
				StringTable.Get("", 57523)
			};
			return string.Concat(parts);
		}

		internal Font Font {
			get {
				return font;
			}
		}
	}
}
