// Stand-in for IronSoftware.Drawing.AnyBitmap: an image file (one or more frames, e.g. a TIFF)
// decoded with System.Drawing; it converts to and from System.Drawing.Bitmap.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace IronSoftware.Drawing
{
    public class AnyBitmap
    {
        private readonly byte[] data;
        private readonly Bitmap bitmap;

        private AnyBitmap(byte[] data)
        {
            this.data = data;
            bitmap = new Bitmap(new MemoryStream(data));
        }

        public static AnyBitmap FromFile(string file) => new AnyBitmap(File.ReadAllBytes(file));

        public int Width => bitmap.Width;

        public int Height => bitmap.Height;

        public int FrameCount => bitmap.GetFrameCount(new FrameDimension(bitmap.FrameDimensionsList[0]));

        /// <summary>Each frame as an image of its own.</summary>
        public IEnumerable<AnyBitmap> GetAllFrames
        {
            get
            {
                var dimension = new FrameDimension(bitmap.FrameDimensionsList[0]);
                for (int i = 0; i < FrameCount; i++)
                {
                    bitmap.SelectActiveFrame(dimension, i);
                    yield return new Bitmap(bitmap);
                }
                bitmap.SelectActiveFrame(dimension, 0);
            }
        }

        /// <summary>A copy that keeps every frame.</summary>
        public AnyBitmap Clone() => new AnyBitmap(data);

        public static implicit operator Bitmap(AnyBitmap image) => image?.bitmap;

        public static implicit operator AnyBitmap(Bitmap image)
        {
            if (image == null)
                return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return new AnyBitmap(stream.ToArray());
            }
        }
    }
}
