/*
 * Replaces HTML character references in a string with the characters they stand for. A static
 * constructor fills a string-to-char Hashtable of named entities once, before the class is first
 * used. EntityToChar decodes one reference body, which may be a name, a decimal "#n" or a hex
 * "#xh", and returns the null character when it cannot. ResolveEntities scans the text for "&...;"
 * spans and passes each body to EntityToChar. It writes the resolved character in place of the
 * span, or copies the span through unchanged when the result is the null character.
 */
using System;
using System.Collections;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal class HtmlEntityResolver
    {
		#region Fields

		/// <summary>
		/// Use this table for converting HTML entity names
		/// to the character value they represent.
		/// </summary>
		public static readonly Hashtable EntityTable;

		#endregion

		#region Initialisation

		/// <summary>
		/// Initialises the <see cref="HtmlEntityResolver"/> class.
		/// </summary>
		static HtmlEntityResolver()
		{
			// The default Hashtable compares keys case-sensitively, so "Alpha" and "alpha" map to
			// different characters and "AMP" is not found. Every value stored here is a boxed char
			// because EntityToChar unboxes with a char cast; a value stored as a boxed int would
			// make that unbox throw InvalidCastException.
			EntityTable = new Hashtable();
			EntityTable["nbsp"] = (char) 160;
			EntityTable["iexcl"] = (char) 161;
			EntityTable["cent"] = (char) 162;
			EntityTable["pound"] = (char) 163;
			EntityTable["curren"] = (char) 164;
			EntityTable["yen"] = (char) 165;
			EntityTable["brvbar"] = (char) 166;
			EntityTable["sect"] = (char) 167;
			EntityTable["uml"] = (char) 168;
			EntityTable["copy"] = (char) 169;
			EntityTable["ordf"] = (char) 170;
			EntityTable["laquo"] = (char) 171;
			EntityTable["not"] = (char) 172;
			EntityTable["shy"] = (char) 173;
			EntityTable["reg"] = (char) 174;
			EntityTable["macr"] = (char) 175;
			EntityTable["deg"] = (char) 176;
			EntityTable["plusmn"] = (char) 177;
			EntityTable["sup2"] = (char) 178;
			EntityTable["sup3"] = (char) 179;
			EntityTable["acute"] = (char) 180;
			EntityTable["micro"] = (char) 181;
			EntityTable["para"] = (char) 182;
			EntityTable["middot"] = (char) 183;
			EntityTable["cedil"] = (char) 184;
			EntityTable["sup1"] = (char) 185;
			EntityTable["ordm"] = (char) 186;
			EntityTable["raquo"] = (char) 187;
			EntityTable["frac14"] = (char) 188;
			EntityTable["frac12"] = (char) 189;
			EntityTable["frac34"] = (char) 190;
			EntityTable["iquest"] = (char) 191;
			EntityTable["Agrave"] = (char) 192;
			EntityTable["Aacute"] = (char) 193;
			EntityTable["Acirc"] = (char) 194;
			EntityTable["Atilde"] = (char) 195;
			EntityTable["Auml"] = (char) 196;
			EntityTable["Aring"] = (char) 197;
			EntityTable["AElig"] = (char) 198;
			EntityTable["Ccedil"] = (char) 199;
			EntityTable["Egrave"] = (char) 200;
			EntityTable["Eacute"] = (char) 201;
			EntityTable["Ecirc"] = (char) 202;
			EntityTable["Euml"] = (char) 203;
			EntityTable["Igrave"] = (char) 204;
			EntityTable["Iacute"] = (char) 205;
			EntityTable["Icirc"] = (char) 206;
			EntityTable["Iuml"] = (char) 207;
			EntityTable["ETH"] = (char) 208;
			EntityTable["Ntilde"] = (char) 209;
			EntityTable["Ograve"] = (char) 210;
			EntityTable["Oacute"] = (char) 211;
			EntityTable["Ocirc"] = (char) 212;
			EntityTable["Otilde"] = (char) 213;
			EntityTable["Ouml"] = (char) 214;
			EntityTable["times"] = (char) 215;
			EntityTable["Oslash"] = (char) 216;
			EntityTable["Ugrave"] = (char) 217;
			EntityTable["Uacute"] = (char) 218;
			EntityTable["Ucirc"] = (char) 219;
			EntityTable["Uuml"] = (char) 220;
			EntityTable["Yacute"] = (char) 221;
			EntityTable["THORN"] = (char) 222;
			EntityTable["szlig"] = (char) 223;
			EntityTable["agrave"] = (char) 224;
			EntityTable["aacute"] = (char) 225;
			EntityTable["acirc"] = (char) 226;
			EntityTable["atilde"] = (char) 227;
			EntityTable["auml"] = (char) 228;
			EntityTable["aring"] = (char) 229;
			EntityTable["aelig"] = (char) 230;
			EntityTable["ccedil"] = (char) 231;
			EntityTable["egrave"] = (char) 232;
			EntityTable["eacute"] = (char) 233;
			EntityTable["ecirc"] = (char) 234;
			EntityTable["euml"] = (char) 235;
			EntityTable["igrave"] = (char) 236;
			EntityTable["iacute"] = (char) 237;
			EntityTable["icirc"] = (char) 238;
			EntityTable["iuml"] = (char) 239;
			EntityTable["eth"] = (char) 240;
			EntityTable["ntilde"] = (char) 241;
			EntityTable["ograve"] = (char) 242;
			EntityTable["oacute"] = (char) 243;
			EntityTable["ocirc"] = (char) 244;
			EntityTable["otilde"] = (char) 245;
			EntityTable["ouml"] = (char) 246;
			EntityTable["divide"] = (char) 247;
			EntityTable["oslash"] = (char) 248;
			EntityTable["ugrave"] = (char) 249;
			EntityTable["uacute"] = (char) 250;
			EntityTable["ucirc"] = (char) 251;
			EntityTable["uuml"] = (char) 252;
			EntityTable["yacute"] = (char) 253;
			EntityTable["thorn"] = (char) 254;
			EntityTable["yuml"] = (char) 255;
			EntityTable["fnof"] = (char) 402;
			EntityTable["Alpha"] = (char) 913;
			EntityTable["Beta"] = (char) 914;
			EntityTable["Gamma"] = (char) 915;
			EntityTable["Delta"] = (char) 916;
			EntityTable["Epsilon"] = (char) 917;
			EntityTable["Zeta"] = (char) 918;
			EntityTable["Eta"] = (char) 919;
			EntityTable["Theta"] = (char) 920;
			EntityTable["Iota"] = (char) 921;
			EntityTable["Kappa"] = (char) 922;
			EntityTable["Lambda"] = (char) 923;
			EntityTable["Mu"] = (char) 924;
			EntityTable["Nu"] = (char) 925;
			EntityTable["Xi"] = (char) 926;
			EntityTable["Omicron"] = (char) 927;
			EntityTable["Pi"] = (char) 928;
			EntityTable["Rho"] = (char) 929;
			EntityTable["Sigma"] = (char) 931;
			EntityTable["Tau"] = (char) 932;
			EntityTable["Upsilon"] = (char) 933;
			EntityTable["Phi"] = (char) 934;
			EntityTable["Chi"] = (char) 935;
			EntityTable["Psi"] = (char) 936;
			EntityTable["Omega"] = (char) 937;
			EntityTable["alpha"] = (char) 945;
			EntityTable["beta"] = (char) 946;
			EntityTable["gamma"] = (char) 947;
			EntityTable["delta"] = (char) 948;
			EntityTable["epsilon"] = (char) 949;
			EntityTable["zeta"] = (char) 950;
			EntityTable["eta"] = (char) 951;
			EntityTable["theta"] = (char) 952;
			EntityTable["iota"] = (char) 953;
			EntityTable["kappa"] = (char) 954;
			EntityTable["lambda"] = (char) 955;
			EntityTable["mu"] = (char) 956;
			EntityTable["nu"] = (char) 957;
			EntityTable["xi"] = (char) 958;
			EntityTable["omicron"] = (char) 959;
			EntityTable["pi"] = (char) 960;
			EntityTable["rho"] = (char) 961;
			EntityTable["sigmaf"] = (char) 962;
			EntityTable["sigma"] = (char) 963;
			EntityTable["tau"] = (char) 964;
			EntityTable["upsilon"] = (char) 965;
			EntityTable["phi"] = (char) 966;
			EntityTable["chi"] = (char) 967;
			EntityTable["psi"] = (char) 968;
			EntityTable["omega"] = (char) 969;
			EntityTable["thetasym"] = (char) 977;
			EntityTable["upsih"] = (char) 978;
			EntityTable["piv"] = (char) 982;
			EntityTable["bull"] = (char) 8226;
			EntityTable["hellip"] = (char) 8230;
			EntityTable["prime"] = (char) 8242;
			EntityTable["Prime"] = (char) 8243;
			EntityTable["oline"] = (char) 8254;
			EntityTable["frasl"] = (char) 8260;
			EntityTable["weierp"] = (char) 8472;
			EntityTable["image"] = (char) 8465;
			EntityTable["real"] = (char) 8476;
			EntityTable["trade"] = (char) 8482;
			EntityTable["alefsym"] = (char) 8501;
			EntityTable["larr"] = (char) 8592;
			EntityTable["uarr"] = (char) 8593;
			EntityTable["rarr"] = (char) 8594;
			EntityTable["darr"] = (char) 8595;
			EntityTable["harr"] = (char) 8596;
			EntityTable["crarr"] = (char) 8629;
			EntityTable["lArr"] = (char) 8656;
			EntityTable["uArr"] = (char) 8657;
			EntityTable["rArr"] = (char) 8658;
			EntityTable["dArr"] = (char) 8659;
			EntityTable["hArr"] = (char) 8660;
			EntityTable["forall"] = (char) 8704;
			EntityTable["part"] = (char) 8706;
			EntityTable["exist"] = (char) 8707;
			EntityTable["empty"] = (char) 8709;
			EntityTable["nabla"] = (char) 8711;
			EntityTable["isin"] = (char) 8712;
			EntityTable["notin"] = (char) 8713;
			EntityTable["ni"] = (char) 8715;
			EntityTable["prod"] = (char) 8719;
			EntityTable["sum"] = (char) 8721;
			EntityTable["minus"] = (char) 8722;
			EntityTable["lowast"] = (char) 8727;
			EntityTable["radic"] = (char) 8730;
			EntityTable["prop"] = (char) 8733;
			EntityTable["infin"] = (char) 8734;
			EntityTable["ang"] = (char) 8736;
			EntityTable["and"] = (char) 8743;
			EntityTable["or"] = (char) 8744;
			EntityTable["cap"] = (char) 8745;
			EntityTable["cup"] = (char) 8746;
			EntityTable["int"] = (char) 8747;
			EntityTable["there4"] = (char) 8756;
			EntityTable["sim"] = (char) 8764;
			EntityTable["cong"] = (char) 8773;
			EntityTable["asymp"] = (char) 8776;
			EntityTable["ne"] = (char) 8800;
			EntityTable["equiv"] = (char) 8801;
			EntityTable["le"] = (char) 8804;
			EntityTable["ge"] = (char) 8805;
			EntityTable["sub"] = (char) 8834;
			EntityTable["sup"] = (char) 8835;
			EntityTable["nsub"] = (char) 8836;
			EntityTable["sube"] = (char) 8838;
			EntityTable["supe"] = (char) 8839;
			EntityTable["oplus"] = (char) 8853;
			EntityTable["otimes"] = (char) 8855;
			EntityTable["perp"] = (char) 8869;
			EntityTable["sdot"] = (char) 8901;
			EntityTable["lceil"] = (char) 8968;
			EntityTable["rceil"] = (char) 8969;
			EntityTable["lfloor"] = (char) 8970;
			EntityTable["rfloor"] = (char) 8971;
			EntityTable["lang"] = (char) 9001;
			EntityTable["rang"] = (char) 9002;
			EntityTable["loz"] = (char) 9674;
			EntityTable["spades"] = (char) 9824;
			EntityTable["clubs"] = (char) 9827;
			EntityTable["hearts"] = (char) 9829;
			EntityTable["diams"] = (char) 9830;
			// The indexer setter overwrites rather than throwing on a repeated key, so the order
			// of these assignments does not matter unless a name appears twice, in which case the
			// later value wins.
			EntityTable["quot"] = (char) 34;
			EntityTable["amp"] = (char) 38;
			EntityTable["lt"] = (char) 60;
			EntityTable["gt"] = (char) 62;
			EntityTable["OElig"] = (char) 338;
			EntityTable["oelig"] = (char) 339;
			EntityTable["Scaron"] = (char) 352;
			EntityTable["scaron"] = (char) 353;
			EntityTable["Yuml"] = (char) 376;
			EntityTable["circ"] = (char) 710;
			EntityTable["tilde"] = (char) 732;
			EntityTable["ensp"] = (char) 8194;
			EntityTable["emsp"] = (char) 8195;
			EntityTable["thinsp"] = (char) 8201;
			EntityTable["zwnj"] = (char) 8204;
			EntityTable["zwj"] = (char) 8205;
			EntityTable["lrm"] = (char) 8206;
			EntityTable["rlm"] = (char) 8207;
			EntityTable["ndash"] = (char) 8211;
			EntityTable["mdash"] = (char) 8212;
			EntityTable["lsquo"] = (char) 8216;
			EntityTable["rsquo"] = (char) 8217;
			EntityTable["sbquo"] = (char) 8218;
			EntityTable["ldquo"] = (char) 8220;
			EntityTable["rdquo"] = (char) 8221;
			EntityTable["bdquo"] = (char) 8222;
			EntityTable["dagger"] = (char) 8224;
			EntityTable["Dagger"] = (char) 8225;
			EntityTable["permil"] = (char) 8240;
			EntityTable["lsaquo"] = (char) 8249;
			EntityTable["rsaquo"] = (char) 8250;
			EntityTable["euro"] = (char) 8364;
		}

		#endregion

		#region Public methodss

		/// <summary>
		/// Converts the entity to char.
		/// </summary>
		/// <param name="entity">The entity name or numeric reference, without the leading ampersand and trailing semicolon.</param>
		/// <returns>The character, or the null character if the entity cannot be resolved.</returns>
		public static char EntityToChar(string entity)
		{
			// The hex branch is tested first because a body such as "#x41" also starts with "#"
			// and would otherwise reach the decimal parse and fail on the "x".
			if(entity.StartsWith("#x")) 
			{
				try 
				{
					// HexNumber accepts the bare digits after "#x", so "#x41" parses to 65 and
					// yields 'A'. The checked cast throws OverflowException for values above
					// 0xFFFF instead of wrapping them, so "#x1F600" (128512) falls into the catch
					// below.
					return checked((char) int.Parse(entity.Substring(2), NumberStyles.HexNumber));
				}
				catch 
				{
					// The catch-all turns a FormatException (for "#x" with no digits or with
					// non-hex digits) and an OverflowException into the null character, which
					// callers treat as "not resolved".
					return (char) 0;
				}
			}
			if(entity.StartsWith("#"))
			{
				try 
				{
					// A body of "#65" yields 'A'. A body of "#-1" parses to -1, and the checked
					// cast rejects it with OverflowException, so it also ends up as the null
					// character.
					return checked((char) int.Parse(entity.Substring(1)));
				}
				catch 
				{
					return (char) 0;
				}
			}
            // The Hashtable indexer returns null for a missing key instead of throwing, which
            // gives unknown names the same null-character result as a failed numeric parse.
            object value = EntityTable[entity];

	        // "#0" also produces the null character here, so callers cannot tell it apart from an
	        // unresolvable reference.
	        return (value != null) ? (char) value : (char)0;
		}

		/// <summary>
		/// Resolves the entities.
		/// </summary>
		/// <param name="text">The text containing entity references.</param>
		/// <returns>The text with all resolvable entities replaced by their characters.</returns>
		public static string  ResolveEntities(String text) 
		{
			// When the text has no ampersand, the same string instance is returned and no builder
			// is allocated.
			int st = text.IndexOf("&", StringComparison.Ordinal);
			int last = st ;
			int en = -1;
			if(st == -1)
				return text;

			// Everything before the first ampersand is copied verbatim. From this point on, last
			// always indexes an ampersand in the original text.
			StringBuilder sb = new StringBuilder(text.Substring(0, last));
			while(true)
			{
				// The search for the closing semicolon starts at the current ampersand, so a
				// semicolon that appears before it is never paired with it.
				en = text.IndexOf(";", last, StringComparison.Ordinal);

				switch (en)
				{
					case -1:
						// With no semicolon left, the rest of the text, including the pending
						// ampersand, is copied literally. For example, "a&b" comes back unchanged.
						sb.Append(text.Substring(last));
						return sb.ToString();
					default:
						// This inner search moves last forward to the ampersand nearest the
						// semicolon, so the reference body never contains another ampersand.
						int i = text.IndexOf("&", last + 1, StringComparison.Ordinal);
						while(i != -1 && i < en)
						{
							// Copies the text from the earlier ampersand up to the next one
							// literally. Example: "x&y&amp;" emits "&y", then resolves "amp" to
							// "&", giving "x&y&".
							sb.Append(text.Substring(last, i -last));
							last = i;
							i = text.IndexOf("&", last + 1, StringComparison.Ordinal);
						} 

						// The body excludes both delimiters. "&lt;" gives "lt", and "&;" gives an
						// empty body that matches no table key.
						char ch = EntityToChar(text.Substring(last + 1, en - (last + 1)));

						if(text.Length >= en + 1) 
						{
							// An unresolved reference is copied back with both delimiters, so
							// "&foo;" stays "&foo;" in the output.
							if (ch == (char) 0)
							{
								sb.Append(text.Substring(last, (en + 1) - last));
							}
							else
							{
								sb.Append(ch);
							}
						}
						else 
						{
							return sb.ToString();
						}

						// The next search reads the original text from the semicolon onward, never
						// the builder. Characters produced by a replacement are therefore not
						// scanned again: "&amp;lt;" becomes "&lt;" rather than "<".
						last = text.IndexOf("&", en, StringComparison.Ordinal);
						if (last == -1)
						{
							// No further references follow, so the text after the semicolon is
							// appended and the result returned. Example: "a &lt; b" becomes "a <
							// b".
							sb.Append(text.Substring(en + 1, text.Length - (en +1)));
							return sb.ToString();
						}
						// The literal text between this semicolon and the next ampersand is copied
						// before the loop continues with last on that ampersand. For example,
						// "&lt;x&gt;" emits "<", then "x", then ">".
						sb.Append(text.Substring(en + 1, last - (en + 1)));
						break;
				}
			}
		}

        #endregion
    }
}
