/*
 * Runs a document conversion into an output. Each static Transform overload creates a fresh
 * DocumentTransformer and calls the matching pyapqp override, so no worker state carries from one
 * static call to the next. Every override builds a new ubeomo around output, stores it in the
 * inherited wjwvii field, and then calls yjiaaw with the input, whether that is an XmlDocument, a
 * string or an XmlReader. Arguments given as an XmlDocument or a string are first wrapped in
 * ubenze and cast to Hashtable. A Hashtable is passed on as it is.
 */
using System.Collections;
using System.Xml;

namespace IronPdf.Extensions
{
	internal class DocumentTransformer : ubenzf
	{
		public static void Transform(ubenxs output, XmlDocument input)
		{
			new DocumentTransformer().pyapqp(output, input);
		}

		public static void Transform(ubenxs output, string input)
		{
			new DocumentTransformer().pyapqp(output, input);
		}

		public static void Transform(ubenxs output, XmlReader input)
		{
			new DocumentTransformer().pyapqp(output, input);
		}

		public static void Transform(ubenxs output, XmlDocument input, XmlDocument arguments)
		{
			new DocumentTransformer().pyapqp(output, input, arguments);
		}

		public static void Transform(ubenxs output, string input, string arguments)
		{
			new DocumentTransformer().pyapqp(output, input, arguments);
		}

		public static void Transform(ubenxs output, string input, Hashtable arguments)
		{
			new DocumentTransformer().pyapqp(output, input, arguments);
		}

		public static void Transform(ubenxs output, XmlReader input, string arguments)
		{
			new DocumentTransformer().pyapqp(output, input, arguments);
		}

		public static void Transform(ubenxs output, XmlReader input, Hashtable arguments)
		{
			new DocumentTransformer().pyapqp(output, input, arguments);
		}

		/// <summary>
		/// wjwvii is replaced on every run, so an instance used for several calls keeps only the
		/// latest worker.
		/// </summary>
		public override void pyapqp(ubenxs output, XmlDocument input)
		{
			wjwvii = new ubeomo(output);
			wjwvii.yjiaaw(input);
		}

		public override void pyapqp(ubenxs output, string input)
		{
			wjwvii = new ubeomo(output);
			wjwvii.yjiaaw(input);
		}

		public override void pyapqp(ubenxs output, XmlReader input)
		{
			wjwvii = new ubeomo(output);
			wjwvii.yjiaaw(input);
		}

		public override void pyapqp(ubenxs output, XmlDocument input, XmlDocument arguments)
		{
			wjwvii = new ubeomo(output, (Hashtable)new ubenze(arguments));
			wjwvii.yjiaaw(input);
		}

		public override void pyapqp(ubenxs output, XmlReader input, string arguments)
		{
			wjwvii = new ubeomo(output, (Hashtable)new ubenze(arguments));
			wjwvii.yjiaaw(input);
		}

		public override void pyapqp(ubenxs output, string input, string arguments)
		{
			wjwvii = new ubeomo(output, (Hashtable)new ubenze(arguments));
			wjwvii.yjiaaw(input);
		}

		public override void pyapqp(ubenxs output, string input, Hashtable arguments)
		{
			wjwvii = new ubeomo(output, arguments);
			wjwvii.yjiaaw(input);
		}

		public override void pyapqp(ubenxs output, XmlReader input, Hashtable arguments)
		{
			wjwvii = new ubeomo(output, arguments);
			wjwvii.yjiaaw(input);
		}
	}
}
