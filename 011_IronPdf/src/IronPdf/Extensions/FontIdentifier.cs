/*
 * Builds font identifiers and reuses them by a lower-cased string key. The key is made from a
 * discriminator or font name, plus markers that depend on style flags. FromProperties and FromFont
 * both build the key first and try jbzacr.mulaqw with an out parameter. On a hit they return the
 * stored instance. Otherwise they construct a new one and hand it to the other mulaqw overload.
 * FromProperties brackets its work with jbzais.fetboj and fetbol, while FromFont runs without
 * them.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Globalization;

	/// <summary>
	/// Identifies a font and its attributes.
	/// </summary>
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class FontIdentifier
	{
		private const string KeyPrefix = "tk:";

		#region local fields for getter/setter
		private string displayName;
		private string faceName;
		private string familyName;
		private readonly jbzacv descriptor;
		private readonly jbzafx options;
		private readonly jbzafz resource;
		private bool isBold;
		private bool isItalic;
		private readonly string key;
		private string variant;
		private jbzaez simulatedStyle;
		private readonly Font sourceFont;
		#endregion

		/// <summary>
		/// The descriptor must be assigned before LoadProperties runs, because every value
		/// LoadProperties sets is read from it.
		/// </summary>
		private FontIdentifier(string key, jbzafx options, jbzafz resource, jbzaez simulatedStyle, Font sourceFont) {
		
			this.key = key;
			this.descriptor = jbzacv.osenty(resource);
			this.options = options;
			this.resource = resource;
			this.simulatedStyle = simulatedStyle;
			this.sourceFont = sourceFont;

			this.LoadProperties();
		}

		#region private methods and properties
		/// <summary>
		/// Returns one of three fixed suffixes, for bold with italic, bold only or italic only, and
		/// an empty string when neither is set.
		/// </summary>
		private string GetStyleSuffix() {
		
			if (this.IsBold)
			{
				return this.IsItalic ? jbzaiz.upnwfu("", 59916) : jbzaiz.upnwfu("", 57754);
			}

			return this.IsItalic ? jbzaiz.upnwfu("", 58503) : string.Empty;
		}
		
		private void LoadProperties() {
		
			this.familyName = this.descriptor.roywmi.pqjtbt;
			
			// The face name falls back to the family name when it is empty or starts with a fixed
			// prefix. Nothing before this call assigns faceName, so on construction it always
			// takes the family name.
			if (String.IsNullOrEmpty(this.faceName) || this.faceName.StartsWith(jbzaiz.upnwfu("", 57752)))
			{
				this.faceName = this.familyName;
			}
			this.variant = this.descriptor.roywmi.pqjtbu;

			this.displayName = this.descriptor.roywmi.pqjtbv;

			// When the descriptor gives no display name, the family name is used, with the variant
			// placed between two fixed strings if the variant is non-empty.
			if (String.IsNullOrEmpty(this.displayName))
			{
				this.displayName = this.familyName;

				if (!String.IsNullOrEmpty(this.variant))
				{
					this.displayName = this.displayName + jbzaiz.upnwfu("", 59291) + this.variant + jbzaiz.upnwfu("", 63570);
				}
			}

			// Bold and italic reflect the descriptor, not the requested font, so a synthesized
			// style shows up in SimulatedStyle rather than here.
			this.isBold = this.descriptor.roywmn.cenvwr;
			this.isItalic = this.descriptor.roywmn.cenvws;
		}
		#endregion

		/// <summary>
		/// Concatenates a fixed prefix, the lower-cased discriminator, two markers chosen by jcsdps
		/// and jcsdpq, and a fixed separator. A style suffix is added only when dcxdyd is true.
		/// Discriminators that differ only in case therefore yield the same key.
		/// </summary>
		internal static string CreateKey(string discriminator, jbzach propertiesSource) {

			string styleSuffix = string.Empty;

			if (propertiesSource.dcxdyd)
			{
				switch (propertiesSource.dcxdye)
				{
				case jbzaez.uysxpd:
					break;
				case jbzaez.uysxpe:
					styleSuffix = jbzaiz.upnwfu("", 60674);
					break;
				case jbzaez.uysxpf:
					styleSuffix = jbzaiz.upnwfu("", 57564);
					break;
				case jbzaez.uysxpg:
					styleSuffix = jbzaiz.upnwfu("", 60360);
					break;
				// Any dcxdye value other than the four listed cases throws instead of producing a
				// key.
				default:
					throw new ArgumentOutOfRangeException(jbzaiz.upnwfu("", 58226));
				}
			}

			return String.Concat(
				jbzaiz.upnwfu("", 58568),
				discriminator.ToLowerInvariant(),
				propertiesSource.jcsdps ? jbzaiz.upnwfu("", 59728) : jbzaiz.upnwfu("", 57653),
				propertiesSource.jcsdpq ? jbzaiz.upnwfu("", 62922) : jbzaiz.upnwfu("", 62102),
				jbzaiz.upnwfu("", 62614),
				styleSuffix);
		}

		internal static string CreateKey(string discriminator, bool italic, bool bold)
		{
			// Wraps the two flags in a jbzach so that this overload and the one above build keys
			// along the same path.
			return CreateKey(discriminator, new jbzach(jbzafd.bsyuvx(italic, bold)));
		}

		#region public properties
		internal string Description {
			get {
				// Invariant culture keeps the formatted text independent of the current thread
				// culture.
				return String.Format(CultureInfo.InvariantCulture, jbzaiz.upnwfu("", 60091), this.FamilyName, this.Variant, this.IsItalic);
			}
		}
		
		internal string FaceName {
			get { return this.faceName; }
		}

		internal jbzacv Descriptor {
			get { return this.descriptor; }
		}
		#endregion

		/// <summary>
		/// Gets the instance that identifies the font this instance was created for.
		/// The identifier is based on the Values that were used to create this instance.
		/// </summary>
		/// <param name="discriminator">should unambiguously identify a font file collection</param>
		/// <param name="propertiesSource">provides the properties used to build the identifier.</param>
		/// <returns>A <see cref="T:FontIdentifier"/> that identifies a specific font by the parameters provided, if not exists -> create new.</returns>
		public static FontIdentifier FromProperties(string discriminator, jbzach propertiesSource)
		{
			var id = CreateKey(discriminator, propertiesSource);

			FontIdentifier result;
			// The fetbol call in the finally block pairs with this call even when lookup or
			// creation throws.
			jbzais.fetboj();
			try {
				if (jbzacr.mulaqw(id, out result)) {
					return result;
				}
				var source = jbzacf.cvkqrc(discriminator, propertiesSource, id);

				// A null source stops construction with an exception, so no instance is stored for
				// this key.
				if (source == null) {
					throw new InvalidOperationException(jbzaiz.upnwfu("", 63367));
				}

				Font originalFontParameters = null;

				var fontSource = source as jbzacm;
				jbzafx options;
				// Only a jbzacm source carries a Font. That Font supplies the options and becomes
				// SourceFont; otherwise options come from the discriminator and SourceFont stays
				// null.
				if (fontSource == null) {
					options = jbzafx.uyiuqc(discriminator);
				}
				else {
					originalFontParameters = fontSource.mefdvz;
					options = jbzafx.uyiuqc(originalFontParameters);
				}

				var resource = jbzacf.cvkqrc(source.wdpaoe);

				result = new FontIdentifier(id, options, resource, source.wdpaoc, originalFontParameters);

				// Storing the new instance lets later calls with the same key return it from the
				// lookup above.
				jbzacr.mulaqw(result);

				return result;
			}
			finally {
				jbzais.fetbol();
			}
		}

		#region public properties with local fields
		/// <summary>
		/// The display name of the typeface.
		/// </summary>
		public string DisplayName {
			get { return this.displayName; }
		}
		
		/// <summary>
		/// The family name of the typeface.
		/// </summary>
		public string FamilyName {
			get { return this.familyName; }
		}
		
		public jbzafx Options {
			get { return this.options; }
		}
		
		public jbzafz Resource {
			get { return this.resource; }
		}
		
		public bool IsBold {
			get { return this.isBold; }
		}

		public bool IsItalic {
			get { return this.isItalic; }
		}
		
		public string Key {
			get { return this.key; }
		}

		public string Variant {
			get { return this.variant; }
		}
		
		public jbzaez SimulatedStyle {
			get { return this.simulatedStyle; }
		}


		#endregion

		#region internal methods to addintion use
		internal System.Drawing.Font SourceFont {
			get {
				return this.sourceFont;
			}
		}
		
		public static FontIdentifier FromFont(Font font) {
		
			var identifier = CreateKey(font);

			FontIdentifier result;
			if (jbzacr.mulaqw(identifier, out result)) {
				return result;
			}

			var fontOptions = jbzafx.uyiuqc(font);

			var properties = jbzafz.sshkpq(identifier, font);

			// Records styles the Font asks for but the resource lacks. For example, a bold Font
			// whose descriptor reports not bold gets uysxpe.
			var fontStyle = default(jbzaez);
			if (font.Bold && !properties.mpwcub.roywmn.cenvwr) {
				fontStyle |= jbzaez.uysxpe;
			}

			if (font.Italic && !properties.mpwcub.roywmn.cenvws) {
				fontStyle |= jbzaez.uysxpf;
			}

			result = new FontIdentifier(identifier, fontOptions, properties, fontStyle, font);
			jbzacr.mulaqw(result);

			return result;
		}

		/// <summary>
		/// Only the name and the Italic and Bold style bits enter the key. Fonts that differ only
		/// in size, underline or strikeout get the same key and therefore the same stored instance.
		/// </summary>
		internal static string CreateKey(Font fontParameters) {
		
			var familyName = fontParameters.Name;
			var style = fontParameters.Style;
			var styleName = familyName;

			return String.Concat(jbzaiz.upnwfu("", 63232), styleName.ToLowerInvariant(),
				(style & FontStyle.Italic) == FontStyle.Italic ? jbzaiz.upnwfu("", 60202) : jbzaiz.upnwfu("", 60575),
				(style & FontStyle.Bold) == FontStyle.Bold ? jbzaiz.upnwfu("", 62487) : jbzaiz.upnwfu("", 61096),
				jbzaiz.upnwfu("", 59165));
		}
		#endregion
	}
}
