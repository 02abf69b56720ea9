/*
 * Loads images from bytes, a path or a stream through dquvoj and wraps each result in a govbxv.
 * Each wrapper records the name, the quality, and whether the detected encoder is a dquwfd.
 * quality.Value throws InvalidOperationException if a caller passes null explicitly. The stream
 * variant disposes the stream once decoding returns. The wrapper writes the image either with its
 * quality or with settings carrying that flag, and gpbwth disposes the image.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class dquujx<q> : dquuvn where q : struct, dquvyo<q>
	{
		protected override dquuvn.lkhqmo vdepkr(string name, Func<byte[]> loadBytes, int? quality = 75)
		{
			dquvoq<q> image = dquvoj.dsonxc<q>(loadBytes(), out dquwef encoder);
			return new govbxv<q>(name, image, quality.Value, encoder is dquwfd);
		}
		protected override dquuvn.lkhqmo vdepks(string path, int? quality = 75)
		{
			dquvoq<q> image = dquvoj.dsonyi<q>(path, out dquwef encoder);
			return new govbxv<q>(path, image, quality.Value, encoder is dquwfd);
		}
		protected override dquuvn.lkhqmo vdepkt(string name, Func<Stream> openStream, int? quality = 75)
		{
			using (Stream stream = openStream())
			{
				dquvoq<q> image = dquvoj.dsonyy<q>(stream, out dquwef encoder);
				return new govbxv<q>(name, image, quality.Value, encoder is dquwfd);
			}
		}
		/// <summary>
		/// Holds a decoded image until gpbwth disposes it; the writers and size properties all read
		/// that same image.
		/// </summary>
		private class govbxv<r> : dquuvn.lkhqmo where r : struct, dquvyo<r>
		{
			private readonly int quality;
			private readonly string name;
			private readonly dquvoq<r> image;
			private bool encoderFlag;
			private dquvoq<r> Image { get { return image; } }
			public void gpbwth()
			{
				Image.Dispose();
			}
			/// <summary>
			/// Writes through dquvob with the quality given at construction.
			/// </summary>
			public void ibryyy(MemoryStream output)
			{
				dquvob.npawys(Image, output, new dquwgc
				{
					youers = quality
				});
			}
			/// <summary>
			/// Writes using the encoder flag captured at load time.
			/// </summary>
			public void ibryyz(MemoryStream output)
			{
				dquwip settings = new dquwip
				{
					jnjhpc = (dquwij)dquyjj.rdaihh(36),
					jnjhpd = odnsvv
				};
				Image.dsonwp(output, settings);
			}
			public int odnsvu { get { return Image.vepdng; } }
			public string Name { get { return name; } }
			public bool odnsvv { get { return encoderFlag; } internal set { encoderFlag = value; } }
			public int odnsvw { get { return Image.vepdnf; } }
			public govbxv(string imageName, dquvoq<r> sourceImage, int imageQuality, bool flag)
			{
				name = imageName;
				odnsvv = flag;
				quality = imageQuality;
				image = sourceImage;
			}
		}
	}
}
