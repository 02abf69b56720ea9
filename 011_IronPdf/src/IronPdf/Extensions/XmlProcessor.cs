/*
 * Runs a transform onto a pwwdte target by building a pwweia over the target and calling cvudhc
 * with the source, which may be an XmlDocument, markup string or XmlReader. Optional parameters
 * arrive as a Hashtable or are built by pwwduq from an XmlDocument or string. The static Run
 * overloads make a new XmlProcessor each call, so no annvam is shared between runs.
 */
using System.Collections;
using System.Xml;
namespace IronPdf.Extensions
{
	internal class XmlProcessor : pwwdur
	{
		/// <summary>
		/// Each overload replaces annvam, so an instance holds only the pwweia from its latest
		/// call.
		/// </summary>
		public override void yggrwb(pwwdte target, XmlDocument source)
		{
			this.annvam = new pwweia(target);
			this.annvam.cvudhc(source);
		}

		public override void yggrwb(pwwdte target, string source)
		{
			this.annvam = new pwweia(target);
			this.annvam.cvudhc(source);
		}

		public override void yggrwb(pwwdte target, XmlReader source)
		{
			this.annvam = new pwweia(target);
			this.annvam.cvudhc(source);
		}

		public override void yggrwb(pwwdte target, XmlDocument source, XmlDocument parameters)
		{
			// The pwwduq built from the parameters is cast to Hashtable to reach the pwweia
			// constructor that takes parameters.
			this.annvam = new pwweia(target, (Hashtable)new pwwduq(parameters));
			this.annvam.cvudhc(source);
		}

		public override void yggrwb(pwwdte target, XmlReader source, string parameters)
		{
			this.annvam = new pwweia(target, (Hashtable)new pwwduq(parameters));
			this.annvam.cvudhc(source);
		}

		public override void yggrwb(pwwdte target, string source, string parameters)
		{
			this.annvam = new pwweia(target, (Hashtable)new pwwduq(parameters));
			this.annvam.cvudhc(source);
		}

		public override void yggrwb(pwwdte target, string source, Hashtable parameters)
		{
			// A caller-supplied Hashtable goes to pwweia directly, with no pwwduq conversion.
			this.annvam = new pwweia(target, parameters);
			this.annvam.cvudhc(source);
		}

		public override void yggrwb(pwwdte target, XmlReader source, Hashtable parameters)
		{
			this.annvam = new pwweia(target, parameters);
			this.annvam.cvudhc(source);
		}

		/// <summary>
		/// A throwaway instance per call keeps separate runs from sharing state.
		/// </summary>
		public static void Run(pwwdte target, XmlDocument source)
		{
			new XmlProcessor().yggrwb(target, source);
		}

		public static void Run(pwwdte target, string source)
		{
			new XmlProcessor().yggrwb(target, source);
		}

		public static void Run(pwwdte target, XmlReader source)
		{
			new XmlProcessor().yggrwb(target, source);
		}

		public static void Run(pwwdte target, XmlDocument source, XmlDocument parameters)
		{
			new XmlProcessor().yggrwb(target, source, parameters);
		}

		public static void Run(pwwdte target, string source, string parameters)
		{
			new XmlProcessor().yggrwb(target, source, parameters);
		}

		public static void Run(pwwdte target, string source, Hashtable parameters)
		{
			new XmlProcessor().yggrwb(target, source, parameters);
		}

		public static void Run(pwwdte target, XmlReader source, string parameters)
		{
			new XmlProcessor().yggrwb(target, source, parameters);
		}

		public static void Run(pwwdte target, XmlReader source, Hashtable parameters)
		{
			new XmlProcessor().yggrwb(target, source, parameters);
		}

		/// <summary>
		/// Six specific codes map to fixed negative values, and every other code, including
		/// negatives, returns -1.
		/// </summary>
		internal static int LookupCode(int code)
		{
			switch (code)
			{
			case 114:
				return -32;
			case 115:
				return -18;
			case 116:
				return -17;
			case 118:
				return -20;
			case 125:
				return -46;
			case 129:
				return -255;
			default:
				return -1;
			}
		}
	}
}
