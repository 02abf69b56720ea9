/*
 * Runs a transform over an XmlDocument, a path or an XmlReader, each with optional parameters.
 * Each Transform overload builds a new TransformProcessor for the context and stores it in the
 * processor field, then calls the Process method that matches the input form. Parameters come as
 * nothing, a ParameterTable read from an XmlDocument or a parameter path, or a caller's Hashtable
 * handed over as it is. Calling Transform again on the same instance replaces the stored
 * processor. The static Run helpers avoid sharing by creating a fresh Transformer for every call.
 */
using System.Collections;
using System.Xml;

namespace IronPdf.Extensions
{
	internal sealed class Transformer : TransformerBase
	{
		public override void Transform(TransformContext context, XmlDocument document)
		{
			this.processor = new TransformProcessor(context);
			this.processor.ProcessDocument(document);
		}

		public override void Transform(TransformContext context, string path)
		{
			this.processor = new TransformProcessor(context);
			this.processor.ProcessPath(path);
		}

		public override void Transform(TransformContext context, XmlReader reader)
		{
			this.processor = new TransformProcessor(context);
			this.processor.ProcessReader(reader);
		}

		public override void Transform(TransformContext context, XmlDocument document, XmlDocument parameterDocument)
		{
			// The parameter document is wrapped in a ParameterTable before the processor is built,
			// so parameters are in place before processing starts.
			this.processor = new TransformProcessor(context, new ParameterTable(parameterDocument));
			this.processor.ProcessDocument(document);
		}

		public override void Transform(TransformContext context, XmlReader reader, string parameterPath)
		{
			this.processor = new TransformProcessor(context, new ParameterTable(parameterPath));
			this.processor.ProcessReader(reader);
		}

		public override void Transform(TransformContext context, string path, string parameterPath)
		{
			this.processor = new TransformProcessor(context, new ParameterTable(parameterPath));
			this.processor.ProcessPath(path);
		}

		public override void Transform(TransformContext context, string path, Hashtable parameters)
		{
			// The caller's Hashtable is passed straight to the processor rather than through
			// ParameterTable.
			this.processor = new TransformProcessor(context, parameters);
			this.processor.ProcessPath(path);
		}

		public override void Transform(TransformContext context, XmlReader reader, Hashtable parameters)
		{
			this.processor = new TransformProcessor(context, parameters);
			this.processor.ProcessReader(reader);
		}

		/// <summary>
		/// Each static helper creates its own Transformer, so concurrent helper calls never share a
		/// processor field.
		/// </summary>
		public static void RunDocument(TransformContext context, XmlDocument document)
		{
			new Transformer().Transform(context, document);
		}

		public static void RunPath(TransformContext context, string path)
		{
			new Transformer().Transform(context, path);
		}

		public static void RunReader(TransformContext context, XmlReader reader)
		{
			new Transformer().Transform(context, reader);
		}

		/// <summary>
		/// Only these combinations of input and parameters have static helpers. A document with a
		/// parameter path or a Hashtable is reachable only through an instance.
		/// </summary>
		public static void RunDocumentWithParameters(TransformContext context, XmlDocument document, XmlDocument parameterDocument)
		{
			new Transformer().Transform(context, document, parameterDocument);
		}

		public static void RunPathWithParameterFile(TransformContext context, string path, string parameterPath)
		{
			new Transformer().Transform(context, path, parameterPath);
		}

		public static void RunPathWithParameters(TransformContext context, string path, Hashtable parameters)
		{
			new Transformer().Transform(context, path, parameters);
		}

		public static void RunReaderWithParameterFile(TransformContext context, XmlReader reader, string parameterPath)
		{
			new Transformer().Transform(context, reader, parameterPath);
		}

		public static void RunReaderWithParameters(TransformContext context, XmlReader reader, Hashtable parameters)
		{
			new Transformer().Transform(context, reader, parameters);
		}
	}
}
