/*
 * Each twgkjb overload wraps the target in a new kblivw, stores it in awoqvg and hands the
 * document to its oaaawe method. A settings argument is first wrapped in a kbliim, while a
 * Hashtable of parameters goes to kblivw as is. The static Transform overloads create a fresh
 * DocumentTransformer per call and forward to the matching twgkjb overload, so nothing carries
 * over between static calls.
 */
using System.Collections;
using System.Xml;

namespace IronPdf.Extensions
{
	internal class DocumentTransformer : kbliin
	{
		/// <summary>
		/// Calling any overload again on the same instance replaces awoqvg, so only the kblivw from
		/// the latest call stays reachable.
		/// </summary>
		public override void twgkjb(kbliha target, XmlDocument document)
		{
			this.awoqvg = new kblivw(target);
			this.awoqvg.oaaawe(document);
		}

		public override void twgkjb(kbliha target, string document)
		{
			this.awoqvg = new kblivw(target);
			this.awoqvg.oaaawe(document);
		}

		public override void twgkjb(kbliha target, XmlReader document)
		{
			this.awoqvg = new kblivw(target);
			this.awoqvg.oaaawe(document);
		}

		/// <summary>
		/// The settings document is wrapped in kbliim before kblivw sees it; the string and
		/// XmlReader variants below do the same with a string.
		/// </summary>
		public override void twgkjb(kbliha target, XmlDocument document, XmlDocument settings)
		{
			this.awoqvg = new kblivw(target, new kbliim(settings));
			this.awoqvg.oaaawe(document);
		}

		public override void twgkjb(kbliha target, XmlReader document, string settings)
		{
			this.awoqvg = new kblivw(target, new kbliim(settings));
			this.awoqvg.oaaawe(document);
		}

		public override void twgkjb(kbliha target, string document, string settings)
		{
			this.awoqvg = new kblivw(target, new kbliim(settings));
			this.awoqvg.oaaawe(document);
		}

		/// <summary>
		/// Parameters go straight to kblivw, with no kbliim wrapper.
		/// </summary>
		public override void twgkjb(kbliha target, string document, Hashtable parameters)
		{
			this.awoqvg = new kblivw(target, parameters);
			this.awoqvg.oaaawe(document);
		}

		public override void twgkjb(kbliha target, XmlReader document, Hashtable parameters)
		{
			this.awoqvg = new kblivw(target, parameters);
			this.awoqvg.oaaawe(document);
		}

		public static void Transform(kbliha target, XmlDocument document)
		{
			new DocumentTransformer().twgkjb(target, document);
		}

		public static void Transform(kbliha target, string document)
		{
			new DocumentTransformer().twgkjb(target, document);
		}

		public static void Transform(kbliha target, XmlReader document)
		{
			new DocumentTransformer().twgkjb(target, document);
		}

		public static void Transform(kbliha target, XmlDocument document, XmlDocument settings)
		{
			new DocumentTransformer().twgkjb(target, document, settings);
		}

		public static void Transform(kbliha target, string document, string settings)
		{
			new DocumentTransformer().twgkjb(target, document, settings);
		}

		public static void Transform(kbliha target, string document, Hashtable parameters)
		{
			new DocumentTransformer().twgkjb(target, document, parameters);
		}

		public static void Transform(kbliha target, XmlReader document, string settings)
		{
			new DocumentTransformer().twgkjb(target, document, settings);
		}

		public static void Transform(kbliha target, XmlReader document, Hashtable parameters)
		{
			new DocumentTransformer().twgkjb(target, document, parameters);
		}
	}
}
