/*
 * Resolves a reference name to a single character and wraps the result in an xmuxmy. xvubqi first
 * asks xvubqj to look the name up in the static ffetdr table. A hit yields the mapped character
 * paired with a newly built xmuxne. Otherwise a decimal number yields the character with that
 * code, paired with the caller's source, and any other text is passed back unchanged with that
 * source. The table is filled once during static initialization and is only read afterwards.
 */
using System.Collections;
namespace IronPdf.Extensions
{
	internal sealed class xmuxpk
	{
		/// <summary>
		/// Keys are compared case-sensitively, so "Aacute" and "aacute" are separate entries with
		/// different characters. Each value is stored as a boxed char, which xvubqj unboxes with a
		/// direct cast, so every entry added here must stay a char.
		/// </summary>
		public static readonly Hashtable ffetdr = new Hashtable { { "AElig", (char)'Ǽ' }, { "Aacute", (char)'Á' }, { "Acirc", (char)'Â' }, { "Agrave", (char)'À' }, { "Alpha", (char)'Α' }, { "Aring", (char)'Å' }, { "Atilde", (char)'Ã' }, { "Auml", (char)'Ä' }, { "Beta", (char)'Β' }, { "Ccedil", (char)'Ç' }, { "Chi", (char)'Χ' }, { "Dagger", (char)'‡' }, { "Delta", (char)'Δ' }, { "ETH", (char)'Ð' }, { "Eacute", (char)'É' }, { "Ecirc", (char)'Ê' }, { "Egrave", (char)'È' }, { "Epsilon", (char)'Ε' }, { "Eta", (char)'Η' }, { "Euml", (char)'Ë' }, { "Gamma", (char)'Γ' }, { "Iacute", (char)'Í' }, { "Icirc", (char)'Î' }, { "Igrave", (char)'Ì' }, { "Iota", (char)'Ι' }, { "Iuml", (char)'Ï' }, { "Kappa", (char)'Κ' }, { "Lambda", (char)'Λ' }, { "Mu", (char)'Μ' }, { "Ntilde", (char)'Ñ' }, { "Nu", (char)'Ν' }, { "OElig", (char)'Œ' }, { "Oacute", (char)'Ó' }, { "Ocirc", (char)'Ô' }, { "Ograve", (char)'Ò' }, { "Omega", (char)'Ω' }, { "Omicron", (char)'Ο' }, { "Oslash", (char)'Ø' }, { "Otilde", (char)'Õ' }, { "Ouml", (char)'Ö' }, { "Phi", (char)'Φ' }, { "Pi", (char)'Π' }, { "Prime", (char)'″' }, { "Psi", (char)'Ψ' }, { "Rho", (char)'Ρ' }, { "Scaron", (char)'Š' }, { "Sigma", (char)'Σ' }, { "THORN", (char)'Þ' }, { "Tau", (char)'Τ' }, { "Theta", (char)'Θ' }, { "Uacute", (char)'Ú' }, { "Ucirc", (char)'Û' }, { "Ugrave", (char)'Ù' }, { "Upsilon", (char)'Υ' }, { "Uuml", (char)'Ü' }, { "Xi", (char)'Ξ' }, { "Yacute", (char)'Ý' }, { "Yuml", (char)'Ÿ' }, { "Zeta", (char)'Ζ' }, { "aacute", (char)'á' }, { "acirc", (char)'â' }, { "acute", (char)'´' }, { "aelig", (char)'æ' }, { "agrave", (char)'à' }, { "alefsym", (char)'ℵ' }, { "alpha", (char)'α' }, { "amp", (char)'&' }, { "and", (char)'∧' }, { "ang", (char)'∠' }, { "apos", (char)'\'' }, { "aring", (char)'å' }, { "asymp", (char)'≈' }, { "atilde", (char)'ã' }, { "auml", (char)'ä' }, { "bdquo", (char)'„' }, { "beta", (char)'β' }, { "brvbar", (char)'¦' }, { "bull", (char)'•' }, { "cap", (char)'∩' }, { "ccedil", (char)'ç' }, { "cedil", (char)'¸' }, { "cent", (char)'¢' }, { "chi", (char)'χ' }, { "circ", (char)'ˆ' }, { "clubs", (char)'♣' }, { "cong", (char)'≅' }, { "copy", (char)'©' }, { "crarr", (char)'↵' }, { "cup", (char)'∪' }, { "curren", (char)'¤' }, { "dArr", (char)'⇓' }, { "dagger", (char)'†' }, { "darr", (char)'↓' }, { "deg", (char)'°' }, { "delta", (char)'δ' }, { "diams", (char)'♦' }, { "divide", (char)'÷' }, { "eacute", (char)'é' }, { "ecirc", (char)'ê' }, { "egrave", (char)'è' }, { "empty", (char)'∅' }, { "emsp", (char)' ' }, { "ensp", (char)' ' }, { "epsilon", (char)'ε' }, { "equiv", (char)'≡' }, { "eta", (char)'η' }, { "eth", (char)'ð' }, { "euml", (char)'ë' }, { "euro", (char)'€' }, { "exist", (char)'∃' }, { "fnof", (char)'ƒ' }, { "forall", (char)'∀' }, { "frac12", (char)'½' }, { "frac14", (char)'¼' }, { "frac34", (char)'¾' }, { "frasl", (char)'⁄' }, { "ge", (char)'≥' }, { "gt", (char)'>' }, { "hArr", (char)'⇔' }, { "harr", (char)'↔' }, { "hearts", (char)'♥' }, { "hellip", (char)'…' }, { "iacute", (char)'í' }, { "icirc", (char)'î' }, { "iexcl", (char)'¡' }, { "igrave", (char)'ì' }, { "image", (char)'ℑ' }, { "infin", (char)'∞' }, { "int", (char)'∫' }, { "iota", (char)'ι' }, { "iquest", (char)'¿' }, { "isin", (char)'∈' }, { "iuml", (char)'ï' }, { "kappa", (char)'κ' }, { "lArr", (char)'⇐' }, { "lambda", (char)'λ' }, { "lang", (char)'〈' }, { "laquo", (char)'«' }, { "larr", (char)'←' }, { "lceil", (char)'⌈' }, { "ldquo", (char)'“' }, { "le", (char)'≤' }, { "lfloor", (char)'⌊' }, { "lowast", (char)'∗' }, { "loz", (char)'◊' }, { "lrm", (char)'‎' }, { "lsaquo", (char)'‹' }, { "lsquo", (char)'‘' }, { "lt", (char)'<' }, { "macr", (char)'¯' }, { "mdash", (char)'—' }, { "micro", (char)'µ' }, { "middot", (char)'·' }, { "minus", (char)'−' }, { "mu", (char)'μ' }, { "nabla", (char)'∇' }, { "nbsp", (char)' ' }, { "ndash", (char)'–' }, { "ne", (char)'≠' }, { "ni", (char)'∋' }, { "not", (char)'¬' }, { "notin", (char)'∉' }, { "nsub", (char)'⊄' }, { "ntilde", (char)'ñ' }, { "nu", (char)'ν' }, { "oacute", (char)'ó' }, { "ocirc", (char)'ô' }, { "oelig", (char)'œ' }, { "ograve", (char)'ò' }, { "oline", (char)'‾' }, { "omega", (char)'ω' }, { "omicron", (char)'ο' }, { "oplus", (char)'⊕' }, { "or", (char)'∨' }, { "ordf", (char)'ª' }, { "ordm", (char)'º' }, { "oslash", (char)'ø' }, { "otilde", (char)'õ' }, { "otimes", (char)'⊗' }, { "ouml", (char)'ö' }, { "para", (char)'¶' }, { "part", (char)'∂' }, { "permil", (char)'‰' }, { "perp", (char)'⊥' }, { "phi", (char)'φ' }, { "pi", (char)'π' }, { "piv", (char)'ϖ' }, { "plusmn", (char)'±' }, { "pound", (char)'£' }, { "prime", (char)'′' }, { "prod", (char)'∏' }, { "prop", (char)'∝' }, { "psi", (char)'ψ' }, { "quot", (char)'"' }, { "rArr", (char)'⇒' }, { "radic", (char)'√' }, { "rang", (char)'〉' }, { "raquo", (char)'»' }, { "rarr", (char)'→' }, { "rceil", (char)'⌉' }, { "rdquo", (char)'”' }, { "real", (char)'ℜ' }, { "reg", (char)'®' }, { "rfloor", (char)'⌋' }, { "rho", (char)'ρ' }, { "rlm", (char)'‏' }, { "rsaquo", (char)'›' }, { "rsquo", (char)'’' }, { "sbquo", (char)'‚' }, { "scaron", (char)'š' }, { "sdot", (char)'⋅' }, { "sect", (char)'§' }, { "shy", (char)'­' }, { "sigma", (char)'σ' }, { "sigmaf", (char)'ς' }, { "sim", (char)'∼' }, { "spades", (char)'♠' }, { "sub", (char)'⊂' }, { "sube", (char)'⊆' }, { "sum", (char)'∑' }, { "sup", (char)'⊃' }, { "sup1", (char)'¹' }, { "sup2", (char)'²' }, { "sup3", (char)'³' }, { "supe", (char)'⊇' }, { "szlig", (char)'ß' }, { "tau", (char)'τ' }, { "there4", (char)'∴' }, { "theta", (char)'θ' }, { "thetasym", (char)'ϑ' }, { "thinsp", (char)' ' }, { "thorn", (char)'þ' }, { "tilde", (char)'˜' }, { "times", (char)'×' }, { "trade", (char)'™' }, { "uArr", (char)'⇑' }, { "uacute", (char)'ú' }, { "uarr", (char)'↑' }, { "ucirc", (char)'û' }, { "ugrave", (char)'ù' }, { "uml", (char)'¨' }, { "upsih", (char)'ϒ' }, { "upsilon", (char)'υ' }, { "uuml", (char)'ü' }, { "weierp", (char)'℘' }, { "xi", (char)'ξ' }, { "yacute", (char)'ý' }, { "yen", (char)'¥' }, { "yuml", (char)'ÿ' }, { "zeta", (char)'ζ' }, { "zwj", (char)'‍' }, { "zwnj", (char)'‌' } };
		/// <summary>
		/// Never returns null: each of the three branches builds an xmuxmy. Only the table branch
		/// creates a new xmuxne; the numeric and fallback branches reuse the passed source. A null
		/// name throws inside xvubqj before the try is reached.
		/// </summary>
		public static xmuxmy xvubqi(string name, xmuxne source)
		{
			char resolved = xvubqj(name);
			// '\0' is the not-found marker from xvubqj, so this test separates table hits from
			// names that must be tried as numbers.
			if (resolved != '\0')
			{
				// The new xmuxne takes xmuzqi.dmgoao(4) as its first argument and copies xwgvnd,
				// tvicuw and xwgvnb from source, so the result keeps those three values from the
				// caller's source.
				xmuxne entity = new xmuxne(xmuzqi.dmgoao(4), source.xwgvnd, source.tvicuw, source.xwgvnb);
				return new xmuxmy(resolved.ToString(), entity);
			}
			xmuxmy obj;
			try
			{
				obj = new xmuxmy(string.Format("{0}", (char)int.Parse(name)), source);
			}
			catch (System.Exception)
			{
				// Reached when int.Parse fails, for example "abc" (format) or "99999999999"
				// (overflow). The unresolved name is then kept as literal text with the original
				// source.
				obj = new xmuxmy(name, source);
			}
			return obj;
		}
		/// <summary>
		/// Looks the name up in ffetdr only. Returns '\0' when the name is absent, so callers must
		/// treat that value as "no entry", not as a character.
		/// </summary>
		public static char xvubqj(string name)
		{
			// ContainsKey is checked before the indexer because a missing Hashtable key returns
			// null, and casting null to char would throw. A null name throws ArgumentNullException
			// here.
			if (ffetdr.ContainsKey(name))
			{
				return (char)ffetdr[name];
			}
			return '\0';
		}
	}
}
