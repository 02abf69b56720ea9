/*
 * Decodes the pixel data of a bitmap held in a byte array into a DecodedImage. Decode reads the
 * bit count from the shared BmpContext header and picks either the palette path (DecodeIndexed) or
 * the direct colour path (DecodeDirect). Both paths copy rows so that later source rows land
 * earlier in the output, and both can build a transparency mask through MaskBuilder.
 * BmpContext.Header and the PaletteOffset and PixelOffset fields must be set before Decode is
 * called. DecodeIndexed reads those offsets from the decoder held by BmpContext, while
 * DecodeDirect reads them from this instance.
 */
namespace IronPdf.Extensions 
{
internal class BmpDecoder : ImageDecoder
{
private readonly byte[] data;
private readonly int length;
/// <summary>
/// Start of the palette in Data. DecodeIndexed reads it from BmpContext.Decoder rather than from
/// this instance.
/// </summary>
internal int PaletteOffset;
internal bool HeaderFlag;
internal int PixelOffset;
public BmpDecoder(byte[] data, int length)
{
this.data = data;
this.length = length;
}

/// <summary>
/// Fills image with pixel bytes, palette, gray flag, polarity, optional bitonal encoding and, when
/// a palette entry is transparent, a mask.
/// </summary>
private void DecodeIndexed(int bitsPerPixel, DecodedImage image)
{
int firstTransparent = -1;
int lastTransparent = -1;
bool gappedTransparency = IntPool.Get(0) != 0;
int paletteOffset = ((BmpDecoder)BmpContext.Decoder).PaletteOffset;
int pixelOffset = ((BmpDecoder)BmpContext.Decoder).PixelOffset;
uint colorCount = BmpContext.Header.ColorCount;
int width = (int)BmpContext.Header.Width;
int height = (int)BmpContext.Header.Height;
MaskBuilder mask = new MaskBuilder(width, height);
bool gray;
if (bitsPerPixel != IntPool.Get(2)) gray = IntPool.Get(0) != 0;
else if ((int)colorCount == IntPool.Get(15)) gray = IntPool.Get(1) != 0;
else gray = (int)colorCount == IntPool.Get(0);
int polarity = IntPool.Get(0);
byte[] palette = new byte[IntPool.Get(18) * (int)colorCount];
byte[] pixels, encoded;
int encoding, source;

// Each palette entry is copied into the compact palette with its first and third bytes swapped. A
// fourth source byte below a threshold marks the entry as transparent.
for (int index = IntPool.Get(0); index < colorCount; index += IntPool.Get(1))
{
palette[IntPool.Get(18) * index] = Data[paletteOffset + IntPool.Get(8) * index + IntPool.Get(7)];
palette[IntPool.Get(18) * index + IntPool.Get(1)] = Data[paletteOffset + IntPool.Get(8) * index + IntPool.Get(1)];
palette[IntPool.Get(18) * index + IntPool.Get(7)] = Data[paletteOffset + IntPool.Get(8) * index];
// Gray stays true only while every entry so far has three equal components.
if (gray) gray = (palette[IntPool.Get(18) * index] != palette[IntPool.Get(18) * index + IntPool.Get(1)] ? IntPool.Get(0) : palette[IntPool.Get(18) * index] == palette[IntPool.Get(18) * index + IntPool.Get(7)] ? 1 : 0) != 0;
if (Data[paletteOffset + IntPool.Get(8) * index + IntPool.Get(18)] < IntPool.Get(64))
{
if (firstTransparent == -1) firstTransparent = index;
// lastTransparent moves forward only while transparent indices are consecutive. If a transparent
// index comes after a gap, gappedTransparency is set, so a single range can no longer describe the
// transparency.
if (lastTransparent == -1 || lastTransparent == index - IntPool.Get(1)) lastTransparent = index;
if (lastTransparent != index) gappedTransparency = IntPool.Get(1) != 0;
}
}
// For one bit count, polarity depends on the palette. It takes one value when there are no
// colours, one value when the first entry is all zero and the second all high, and the opposite
// value for the reverse. Any other palette leaves it at its default.
if (bitsPerPixel == IntPool.Get(1))
{
if (colorCount == 0u) polarity = IntPool.Get(1);
if ((int)colorCount == IntPool.Get(7))
{
if (palette[IntPool.Get(0)] == 0 && palette[IntPool.Get(1)] == 0 && palette[IntPool.Get(7)] == 0 && palette[IntPool.Get(18)] == IntPool.Get(25) && palette[IntPool.Get(8)] == IntPool.Get(25) && palette[IntPool.Get(32)] == IntPool.Get(25)) polarity = IntPool.Get(1);
if (palette[IntPool.Get(32)] == 0 && palette[IntPool.Get(8)] == 0 && palette[IntPool.Get(18)] == 0 && palette[IntPool.Get(7)] == IntPool.Get(25) && palette[IntPool.Get(1)] == IntPool.Get(25) && palette[IntPool.Get(0)] == IntPool.Get(25)) polarity = -1;
}
}

pixels = new byte[(width * bitsPerPixel + IntPool.Get(31)) / IntPool.Get(2) * height];
encoded = null;
encoding = IntPool.Get(0);
if (bitsPerPixel == IntPool.Get(1) && !image.Options.Settings.DisableBitonalEncoding)
{
byte[] buffer = new byte[pixels.Length];
// The bitonal result is kept only when the encoder returns a positive length. The buffer is then
// shrunk to that length and encoding is set to -1.
int encodedLength = BitonalEncoder.Encode(ref buffer, Data, (uint)pixelOffset, (uint)width, (uint)height);
if (encodedLength > IntPool.Get(0))
{
if (encodedLength == 0) encodedLength = IntPool.Get(296);
System.Array.Resize(ref buffer, encodedLength);
encoded = buffer;
encoding = -1;
}
}
source = IntPool.Get(0);
if (bitsPerPixel == IntPool.Get(2) || bitsPerPixel == IntPool.Get(8) || bitsPerPixel == IntPool.Get(1))
{
int rowLength = (width * bitsPerPixel + IntPool.Get(31)) / IntPool.Get(2);
for (int row = IntPool.Get(0); row < height; row += IntPool.Get(1))
{
mask.BeginRow(row);
// Rows are placed in the output counting back from height, which reverses their order.
int target = (height - IntPool.Get(1) - row) * ((width * bitsPerPixel + IntPool.Get(31)) / IntPool.Get(2));
for (int column = IntPool.Get(0); column < rowLength; column += IntPool.Get(1))
{
// Gray images with a palette store the palette value looked up for each source byte. Other images
// keep the raw index.
if (gray && (int)colorCount != IntPool.Get(0)) pixels[target] = palette[IntPool.Get(18) * Data[pixelOffset + source]];
else pixels[target] = Data[pixelOffset + source];
if (firstTransparent != -1)
{
int value = Data[pixelOffset + source];
// A mask bit is true when the index lies between firstTransparent and lastTransparent inclusive.
// The wider bit counts split each byte into several indices and test each one.
if (bitsPerPixel == IntPool.Get(2)) mask.Add((value < firstTransparent ? IntPool.Get(0) : (value > lastTransparent ? 1 : 0) == IntPool.Get(0) ? 1 : 0) != 0);
else if (bitsPerPixel == IntPool.Get(8))
{
int high = (value & IntPool.Get(264)) / IntPool.Get(35);
int low = value & IntPool.Get(46);
mask.Add((high < firstTransparent ? IntPool.Get(0) : (high > lastTransparent ? 1 : 0) == IntPool.Get(0) ? 1 : 0) != 0);
mask.Add((low < firstTransparent ? IntPool.Get(0) : (low > lastTransparent ? 1 : 0) == IntPool.Get(0) ? 1 : 0) != 0);
}
else if (bitsPerPixel == IntPool.Get(1))
{
for (int bit = IntPool.Get(1); bit <= IntPool.Get(2); bit += IntPool.Get(1))
{
int bitValue = (value & IntPool.Get(64)) / IntPool.Get(64);
mask.Add((bitValue < firstTransparent ? IntPool.Get(0) : (bitValue > lastTransparent ? 1 : 0) == IntPool.Get(0) ? 1 : 0) != 0);
value *= IntPool.Get(7);
}
}
}
source += IntPool.Get(1);
target += IntPool.Get(1);
}
// At the end of each row, source is realigned to a multiple of the same stride used for palette
// entries.
source = IntPool.Get(8) * ((source + IntPool.Get(18)) / IntPool.Get(8));
}
}
else throw new System.NotSupportedException(StringPool.Get(403808));
image.Pixels = pixels;
image.PixelsLength = pixels.Length;
if (encoded != null)
{
image.EncodedPixels = encoded;
image.EncodedPixelsLength = encoded.Length;
}
image.IsGray = gray;
image.PixelEncoding = encoding;
image.Polarity = polarity;
image.Palette = palette;
image.PaletteLength = palette.Length;
image.HasGappedTransparency = gappedTransparency;
if (mask == null)
{
return;
}
// The mask is attached only if some palette entry was transparent.
if (firstTransparent == -1)
{
return;
}
image.Mask = mask.Bytes;
image.MaskLength = mask.Bytes.Length;
}

/// <summary>
/// Copies three colour bytes per pixel into the output with their order swapped. When hasAlpha is
/// set, it also copies a fourth byte into both the mask and a separate alpha array.
/// </summary>
private void DecodeDirect(int bytesPerPixel, int bitsPerChannel, bool hasAlpha, DecodedImage image)
{
int width = (int)BmpContext.Header.Width;
int height = (int)BmpContext.Header.Height;
int channels = bytesPerPixel;
if (bytesPerPixel == IntPool.Get(8)) channels = IntPool.Get(18);
byte[] pixels = new byte[channels * width * height];
byte[] alpha = hasAlpha ? new byte[width * height] : null;
MaskBuilder mask = hasAlpha ? new MaskBuilder(width, height) : null;
int pixelOffset = PixelOffset;
int source = IntPool.Get(0);
if (channels == IntPool.Get(18))
{
for (int row = IntPool.Get(0); row < height; row += IntPool.Get(1))
{
int target = IntPool.Get(18) * (height - IntPool.Get(1) - row) * width;
int alphaTarget = IntPool.Get(0);
if (hasAlpha)
{
mask.BeginRow(row);
alphaTarget = (height - IntPool.Get(1) - row) * width;
}
for (int column = IntPool.Get(0); column < width; column += IntPool.Get(1))
{
pixels[target] = Data[pixelOffset + source + IntPool.Get(7)];
pixels[target + IntPool.Get(1)] = Data[pixelOffset + source + IntPool.Get(1)];
pixels[target + IntPool.Get(7)] = Data[pixelOffset + source];
if (hasAlpha)
{
mask.Add((int)Data[pixelOffset + source + IntPool.Get(18)]);
alpha[alphaTarget] = Data[pixelOffset + source + IntPool.Get(18)];
alphaTarget += IntPool.Get(1);
}
// With alpha the source stride is fixed; without it, the stride is bytesPerPixel.
source += hasAlpha ? IntPool.Get(8) : bytesPerPixel;
target += IntPool.Get(18);
}
source = IntPool.Get(8) * ((source + IntPool.Get(18)) / IntPool.Get(8));
}
}
else if (bytesPerPixel == IntPool.Get(1)) throw new System.NotSupportedException(StringPool.Get(403793));
image.Pixels = pixels;
image.PixelsLength = pixels.Length;
if (alpha != null)
{
image.Alpha = alpha;
image.AlphaLength = alpha.Length;
}
if (mask == null)
{
return;
}
image.Mask = mask.Bytes;
image.MaskLength = mask.Bytes.Length;
}
/// <summary>
/// Dispatches on the header bit count minus a pooled offset. Results 4 and 3 take the direct path,
/// with and without alpha, and 2, 1 and 0 take the indexed path with different bits per pixel. Any
/// other count throws NotSupportedException.
/// </summary>
internal void Decode(DecodedImage image)
{
int bitCount = BmpContext.Header.BitCount;
switch (bitCount - IntPool.Get(8)) {
case 4:
DecodeDirect(IntPool.Get(18), IntPool.Get(2), IntPool.Get(1) != 0, image);
return;
case 3:
DecodeDirect(IntPool.Get(8), IntPool.Get(2), IntPool.Get(0) != 0, image);
return;
case 2:
DecodeIndexed(IntPool.Get(2), image);
return;
case 1:
DecodeIndexed(IntPool.Get(8), image);
return;
case 0:
DecodeIndexed(IntPool.Get(1), image);
return;
default:
throw new System.NotSupportedException();
} 
}

/// <summary>
/// Raw bitmap bytes passed to the constructor; every offset used in decoding indexes into this
/// array.
/// </summary>
public byte[] Data
{
get=>data;
}

public int Length
{
get=>length;
}}}
