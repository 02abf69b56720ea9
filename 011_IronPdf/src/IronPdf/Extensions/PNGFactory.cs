/*
 * Creates GDI+ bitmaps of a given size and writes them out as PNG, wrapping every access to the
 * bitmap (construction, reading Width or Height, and saving) in GDIPlusLock.Enter and Exit.
 * BitmapPNGFactory builds the Bitmap and then calls Initialize. BitmapPNG saves its Factory's BMP
 * to a stream, releasing any open Canvas first.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace IronPdf.Extensions;

sealed class BitmapPNG : PNGOutput
{
	public override void SaveToStream (Stream stream)
	{
		// Without a factory there is no bitmap to save, so this fails early with
		// InvalidOperationException instead of dereferencing null.
		if (Factory == null)
			throw new InvalidOperationException (GDIPlusKeys.GetString ("", 63657));

		if (Factory.Canvas != null)
			Factory.ReleaseCanvas ();

		try
		{
			GDIPlusLock.Enter ();
			Factory.BMP.Save (stream, ImageFormat.Png);
		}
		finally
		{
			GDIPlusLock.Exit ();
		}
	}
}

sealed class BitmapPNGFactory : PNGFactory
{
	internal BitmapPNGFactory (int width, int height)
	{
		try
		{
			GDIPlusLock.Enter ();
			BMP = new Bitmap (width, height);
		}
		finally
		{
			GDIPlusLock.Exit ();
		}

		// Initialize runs after BMP has been assigned and outside the lock.
		Initialize ();
	}

	public static PNGFactory GetFactory (int width, int height) => new BitmapPNGFactory (width, height);
}

abstract class PNGFactory : PNGAbstractFactory
{
	public override int Width
	{
		get
		{
			try
			{
				GDIPlusLock.Enter ();
				return BMP.Width;
			}
			finally
			{
				GDIPlusLock.Exit ();
			}
		}
	}

	public override int Height
	{
		get
		{
			try
			{
				GDIPlusLock.Enter ();
				return BMP.Height;
			}
			finally
			{
				GDIPlusLock.Exit ();
			}
		}
	}
}
