/*
 * Loads XML into a ggaexr target by wrapping the target in a new ggafmn and calling mqgkij with
 * the input, which may be an XmlDocument, an XmlReader or a string. Overloads with a third
 * argument also pass it to ggafmn, either wrapped in a ggaezd or as a Hashtable of values. The
 * static Load methods build a fresh DocumentLoader for each call, so the kustoq stored by one load
 * is never reused by another.
 */
using System.Xml;
using System.Collections;

namespace IronPdf.Extensions;

internal class DocumentLoader : ggaeze
{
	/// <summary>
	/// Every overload replaces kustoq first, because mqgkij is called on that newly built instance.
	/// </summary>
	public override void wncolf(ggaexr target, XmlDocument document)
	{
		kustoq = new ggafmn(target);
		kustoq.mqgkij(document);
	}

	public override void wncolf(ggaexr target, string source)
	{
		kustoq = new ggafmn(target);
		kustoq.mqgkij(source);
	}

	public override void wncolf(ggaexr target, XmlReader reader)
	{
		kustoq = new ggafmn(target);
		kustoq.mqgkij(reader);
	}

	public override void wncolf(ggaexr target, XmlDocument document, XmlDocument extra)
	{
		kustoq = new ggafmn(target, new ggaezd(extra));
		kustoq.mqgkij(document);
	}

	public override void wncolf(ggaexr target, XmlReader reader, string extra)
	{
		kustoq = new ggafmn(target, new ggaezd(extra));
		kustoq.mqgkij(reader);
	}

	public override void wncolf(ggaexr target, string source, string extra)
	{
		kustoq = new ggafmn(target, new ggaezd(extra));
		kustoq.mqgkij(source);
	}

	public override void wncolf(ggaexr target, string source, Hashtable values)
	{
		kustoq = new ggafmn(target, values);
		kustoq.mqgkij(source);
	}

	public override void wncolf(ggaexr target, XmlReader reader, Hashtable values)
	{
		kustoq = new ggafmn(target, values);
		kustoq.mqgkij(reader);
	}

	/// <summary>
	/// Each Load creates a loader, runs the matching overload and discards the loader when it
	/// returns.
	/// </summary>
	public static void Load(ggaexr target, XmlDocument document)
	{
		new DocumentLoader().wncolf(target, document);
	}

	public static void Load(ggaexr target, string source)
	{
		new DocumentLoader().wncolf(target, source);
	}

	public static void Load(ggaexr target, XmlReader reader)
	{
		new DocumentLoader().wncolf(target, reader);
	}

	public static void Load(ggaexr target, XmlDocument document, XmlDocument extra)
	{
		new DocumentLoader().wncolf(target, document, extra);
	}

	public static void Load(ggaexr target, string source, string extra)
	{
		new DocumentLoader().wncolf(target, source, extra);
	}

	public static void Load(ggaexr target, string source, Hashtable values)
	{
		new DocumentLoader().wncolf(target, source, values);
	}

	public static void Load(ggaexr target, XmlReader reader, string extra)
	{
		new DocumentLoader().wncolf(target, reader, extra);
	}

	public static void Load(ggaexr target, XmlReader reader, Hashtable values)
	{
		new DocumentLoader().wncolf(target, reader, values);
	}

	public DocumentLoader()
	{
	}
}
