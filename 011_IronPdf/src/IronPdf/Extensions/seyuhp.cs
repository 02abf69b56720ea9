/*
 * Starts a parse into a seytsy target from an XmlDocument, an XmlReader or a string. The parse can
 * also take extra entries, given as a Hashtable or built from a second document or string. Every
 * ircqsj overload creates a new seyuhu, stores it in the inherited lnnysd, and passes the input to
 * the seyuhu method that matches its form. Each static helper creates its own seyuhp and calls the
 * matching overload.
 */
using System.Xml;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class seyuhp : seytul
	{
		/// <summary>
		/// XmlDocument input goes to ojcqbz, XmlReader input to ojcqca and string input to ojcqcb.
		/// Each call replaces lnnysd, so an instance keeps only its latest parse.
		/// </summary>
		public override void ircqsj(seytsy foo, XmlDocument root) {
			lnnysd = new seyuhu(foo);
			lnnysd.ojcqbz(root);
		}

	    public override void ircqsj(seytsy foo, string input) {
	        lnnysd = new seyuhu(foo);
	        lnnysd.ojcqcb(input);
	    }

		public override void ircqsj(seytsy foo, XmlReader input) {
			lnnysd = new seyuhu(foo);
			lnnysd.ojcqca(input);
		}

		/// <summary>
		/// The second source is wrapped in seytuk and cast to Hashtable, so seyuhu receives it the
		/// same way as the table in the Hashtable overloads.
		/// </summary>
		public override void ircqsj(seytsy foo, XmlDocument baseDocument, XmlDocument root) {
			lnnysd = new seyuhu (foo, (Hashtable) new seytuk(root));
			lnnysd.ojcqbz(baseDocument);
		}
		
		public override void ircqsj(seytsy foo, XmlReader baseInput, string root) {
			lnnysd = new seyuhu(foo, (Hashtable) new seytuk(root));
			lnnysd.ojcqca(baseInput);
		}

		public override void ircqsj(seytsy foo, string baseInput, string root) {
			lnnysd = new seyuhu(foo, (Hashtable) new seytuk(root));
			lnnysd.ojcqcb(baseInput);
		}

		public override void ircqsj(seytsy foo, string baseInput, Hashtable root) {
			lnnysd = new seyuhu(foo, root);
			lnnysd.ojcqcb(baseInput);
		}

		public override void ircqsj(seytsy foo, XmlReader baseInput, Hashtable root) {
			lnnysd = new seyuhu(foo, root);
			lnnysd.ojcqca(baseInput);
		}

		/// <summary>
		/// The instance is local, and its lnnysd is not returned. The caller sees only what seyuhu
		/// does with fml.
		/// </summary>
		public static void amyjot(seytsy fml, XmlDocument root) {
			seyuhp csvp = new seyuhp();
			csvp.ircqsj(fml, root);
		}

		public static void amyjou(seytsy fml, string input) {
			seyuhp csvp = new seyuhp();
			csvp.ircqsj(fml, input);
		}

		public static void amyjov(seytsy fml, XmlReader input) {
			seyuhp csvp = new seyuhp();
			csvp.ircqsj(fml, input);
		}

		public static void amyjow(seytsy fml, XmlDocument baseDocument, XmlDocument root) {
			seyuhp csvp = new seyuhp();
			csvp.ircqsj(fml, (XmlDocument) baseDocument, root);
		}
		
		public static void amyjox(seytsy fml, string baseInput, string root) {
			seyuhp csvp = new seyuhp();
			csvp.ircqsj(fml, baseInput, root);
		}

		public static void amyjoy(seytsy fml, string baseInput, Hashtable root) {
			seyuhp csvp = new seyuhp();
			csvp.ircqsj(fml, baseInput, root);
		}


		public static void amyjoz(seytsy fml, XmlReader baseInput, string root) {
			seyuhp csvp = new seyuhp();
			csvp.ircqsj(fml, baseInput, root);
		}

		public static void amyjpa(seytsy fml, XmlReader baseInput, Hashtable root) {
			seyuhp csvp = new seyuhp();
			csvp.ircqsj(fml, baseInput, root);
		}
	}
}
