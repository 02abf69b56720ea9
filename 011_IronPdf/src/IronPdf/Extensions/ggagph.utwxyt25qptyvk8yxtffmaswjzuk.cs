/*
 * Routes image creation through one static ImageFactory instance. Current must be assigned before
 * any FromBytes, FromFile or FromStream call, because each of them calls the matching abstract
 * Create method on Current. The images returned write their data and mask into caller-supplied
 * MemoryStreams.
 */
using System;
using System.IO;

namespace IronPdf.Extensions;

internal abstract class ImageFactory
{
	public interface IImage
	{
		string Name { get; }

		bool HasAlpha { get; }

		int Quality { get; }

		void WriteImageData(MemoryStream stream);

		void WriteMaskData(MemoryStream stream);
	}

	/// <summary>
	/// Stored statically, so one factory serves every caller.
	/// </summary>
	private static ImageFactory current;

	public static ImageFactory Current
	{
		get
		{
			return current;
		}
		set
		{
			current = value;
		}
	}

	protected ImageFactory()
	{
	}

	/// <summary>
	/// The data arrives as a delegate rather than as bytes, so the implementation chooses when to
	/// call it. The default quality is 75.
	/// </summary>
	protected abstract IImage CreateFromBytes(string name, Func<byte[]> dataProvider, int? quality = 75);

	public static IImage FromBytes(string name, Func<byte[]> dataProvider, int? quality = 75)
	{
		return Current.CreateFromBytes(name, dataProvider, quality);
	}

	protected abstract IImage CreateFromFile(string path, int? quality = 75);

	public static IImage FromFile(string path, int? quality = 75)
	{
		return Current.CreateFromFile(path, quality);
	}

	protected abstract IImage CreateFromStream(string name, Func<Stream> streamProvider, int? quality = 75);

	public static IImage FromStream(string name, Func<Stream> streamProvider, int? quality = 75)
	{
		return Current.CreateFromStream(name, streamProvider, quality);
	}
}
