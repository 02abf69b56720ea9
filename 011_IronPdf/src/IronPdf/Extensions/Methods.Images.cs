/*
 * Models PDF color spaces so image dictionaries can be mapped to GDI+ pixel formats and palettes.
 * ColorSpaceFactory reads the space's name from a name, the first item of an array or a
 * reference's target, and builds the matching class; indexed spaces carry a base space, a high
 * value and a lookup table that IndexedColorSpace expands into RGB palette entries. ICC-based
 * spaces are reduced to gray or RGB by their component count, DeviceGray builds an even gray ramp,
 * and CalRgbColorSpace converts calibrated RGB bytes to sRGB through CIE XYZ. Unsupported spaces,
 * such as DeviceCMYK, throw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	internal static partial class Methods
	{
		/// <summary>
		/// All flags default to false; each subclass overrides only the flags it answers true to.
		/// </summary>
		private abstract class PdfColorSpace
		{
			public virtual bool IsCmyk => false;
			public virtual bool IsRgb => false;
			public virtual bool IsIndexed => false;
			public virtual bool IsIccBased => false;
			public virtual bool IsCalRgb => false;
		}

		private abstract partial class IndexedColorSpaceBase : PdfColorSpace
		{
			private int highValue;

			public abstract ColorPalette GetPalette();

			/// <summary>
			/// The setter stores the argument unchanged as the high value, the largest valid index,
			/// so the getter reports one more.
			/// </summary>
			protected IndexedColorSpaceBase(int highValue) {
				PaletteSize = highValue;
			}

			protected virtual ColorPalette CreateEmptyPalette() {
				return CreatePalette(PaletteSize);
			}

			/// <summary>
			/// A lookup table may be an inline array of numbers, a reference to a stream, or a
			/// string; any other type throws ArgumentException.
			/// </summary>
			protected virtual IEnumerable<byte> GetBytes(PdfObject lookup) {
				if (PdfObjectHelper.IsArray(lookup))
					return GetBytes(lookup as PdfArray);
				if (PdfObjectHelper.IsReference(lookup))
					return GetBytes(lookup as PdfReference);
				if (PdfObjectHelper.IsString(lookup))
					return GetBytes(lookup as PdfString);
				throw new ArgumentException("The lookup table has an unsupported type.", nameof(lookup));
			}

			protected virtual IEnumerable<byte> GetBytes(PdfArray lookup) {
				// Being an iterator, this null check runs only when enumeration starts.
				if (lookup is null)
					throw new ArgumentNullException(nameof(lookup), "The lookup table is missing.");
				// Items that are not numbers become 0; numbers outside 0 to 255 make
				// Convert.ToByte throw OverflowException.
				foreach (var item in lookup.Items) {
					var number = item as PdfNumber;
					if (number is null)
						yield return 0;
					else
						yield return Convert.ToByte(number.Value);
				}
			}

			protected virtual IEnumerable<byte> GetBytes(PdfReference lookup) {
				if (lookup is null)
					throw new ArgumentNullException(nameof(lookup), "The lookup table is missing.");
				// A reference whose target is not a dictionary yields an empty table, which gives
				// IndexedColorSpace no colors.
				var stream = lookup.Target as PdfDictionary;
				if (stream is null)
					return new byte[0];
				return stream.Stream.Data;
			}

			protected virtual IEnumerable<byte> GetBytes(PdfString lookup) {
				if (lookup is null)
					throw new ArgumentNullException(nameof(lookup), "The lookup table is missing.");
				// Each character is cast to a byte, keeping its low eight bits, so the string
				// serves as one byte per char.
				return lookup.Value.Select(c => (byte)c).ToArray();
			}

			public static ColorPalette CreatePalette(int size) {
				// Invokes the non-public constructor that takes an entry count via reflection,
				// giving a palette with that many entries.
				return (ColorPalette)Activator.CreateInstance(typeof(ColorPalette), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { size }, CultureInfo.InvariantCulture);
			}

			public static ColorPalette CreatePalette(params Color[] colors) {
				return CreatePaletteFromColors(colors);
			}

			/// <summary>
			/// E.g. a high value of 255 gives a 256-entry palette.
			/// </summary>
			public int PaletteSize {
				get => highValue + 1;
				private set => highValue = value;
			}

			public override bool IsIndexed => true;
		}

		private class IndexedColorSpace : IndexedColorSpaceBase
		{
			private readonly PdfObject lookup;
			protected Color[] colors;

			public IndexedColorSpace(PdfObject lookup, int highValue) : base(highValue) {
				if (lookup is null)
					throw new ArgumentNullException(nameof(lookup), "The lookup table is missing.");
				this.lookup = lookup;
			}

			protected virtual IEnumerable<Color> EnumerateColors() {
				var bytes = GetBytes(lookup).ToArray();
				const int stride = 3;
				// Three bytes per entry; the count is capped by both the palette size and the
				// table length, e.g. a high value of 3 with a 9-byte table yields 3 colors and
				// leaves the fourth entry as created.
				var count = Math.Min(PaletteSize, bytes.Length / stride);
				for (var index = 0; index < count; index++)
					yield return Color.FromArgb(bytes[index * stride], bytes[index * stride + 1], bytes[index * stride + 2]);
			}

			public override ColorPalette GetPalette() {
				var palette = CreateEmptyPalette();
				// Colors never exceeds PaletteSize, so the indices stay inside the empty palette.
				var count = Colors.Length;
				for (var index = 0; index < count; index++)
					palette.Entries[index] = Colors[index];
				return palette;
			}

			public override bool IsRgb => true;

			/// <summary>
			/// The colors are enumerated once and cached on first use.
			/// </summary>
			public virtual Color[] Colors => colors ?? (colors = EnumerateColors().ToArray());
		}

		private class IccBasedColorSpace : PdfColorSpace
		{
			private PdfColorSpace alternate;

			public IccBasedColorSpace(PdfObject colorSpace) {
				if (colorSpace is PdfReference reference)
					colorSpace = reference.Target;
				// The ICC array's second item is the profile stream; its /N component count
				// decides which device space is used, with 1 meaning gray and 3 RGB.
				var profile = PdfObjectHelper.Resolve((colorSpace as PdfArray).Items[1]) as PdfDictionary;
				if (profile.Entries["/N"] == null)
					throw new NotSupportedException("The ICC profile does not state its number of components.");
				var components = profile.Entries.GetInt("/N");
				if (components == 1) {
					alternate = new DeviceGrayColorSpace();
					return;
				}
				if (components == 3) {
					alternate = new DeviceRgbColorSpace();
					return;
				}
				throw new NotSupportedException(string.Format("ICC profiles with {0} components are not supported.", components));
			}

			/// <summary>
			/// Only a gray profile yields a palette; an RGB profile returns null.
			/// </summary>
			public ColorPalette GetPalette(int bitsPerComponent) {
				var gray = alternate as DeviceGrayColorSpace;
				if (gray != null)
					return gray.GetPalette(bitsPerComponent);
				return null;
			}

			public override bool IsIccBased => true;
		}

		private class IndexedIccBasedColorSpace : IndexedColorSpaceBase
		{
			private readonly IndexedColorSpaceBase rgbColorSpace;

			public IndexedIccBasedColorSpace(PdfObject baseColorSpace, int highValue, PdfObject lookup) : base(highValue) {
				if (baseColorSpace is PdfReference reference)
					baseColorSpace = reference.Target;
				var profile = PdfObjectHelper.Resolve((baseColorSpace as PdfArray).Items[1]) as PdfDictionary;
				if (profile.Entries["/N"] == null)
					throw new NotSupportedException("The ICC profile does not state its number of components.");
				// Only a three-component profile gets a palette source, an IndexedColorSpace over
				// the same lookup and high value.
				if (profile.Entries.GetInt("/N") == 3)
					rgbColorSpace = new IndexedColorSpace(lookup, highValue);
			}

			public override ColorPalette GetPalette() {
				return rgbColorSpace.GetPalette();
			}

			public override bool IsIccBased => true;
		}

		private class DeviceRgbColorSpace : PdfColorSpace
		{
			public override bool IsRgb => true;
		}

		/// <summary>
		/// Derives from DeviceRgbColorSpace, so IsRgb is also true for gray.
		/// </summary>
		private class DeviceGrayColorSpace : DeviceRgbColorSpace
		{
			public ColorPalette GetPalette(int bitsPerComponent) {
				if (bitsPerComponent > 8)
					throw new ArgumentException("At most 8 bits per component are supported.", nameof(bitsPerComponent));
				// The size follows the depth: 2 bits give 4 entries, 8 bits give 256, and 1 bit
				// gives 2.
				var size = bitsPerComponent > 1 ? Convert.ToInt32(Math.Pow(2, bitsPerComponent)) : bitsPerComponent + 1;
				var palette = IndexedColorSpaceBase.CreatePalette(size);
				Parallel.For(0, size, index => {
					// Levels spread evenly from 0 to 255, e.g. 4 entries give 0, 85, 170 and 255;
					// each iteration writes only its own entry.
					var level = (int)Math.Floor((double)(255f / (size - 1) * index));
					palette.Entries[index] = Color.FromArgb(level, level, level);
				});
				return palette;
			}
		}

		private class DeviceCmykColorSpace : PdfColorSpace
		{
			public override bool IsCmyk => true;
		}

		private partial class CalRgbColorSpace : PdfColorSpace
		{
			/// <summary>
			/// The Read methods fill whitePoint, gamma and matrix in place, so those arrays must
			/// already exist and be at least as long as the PDF arrays.
			/// </summary>
			private double[] whitePoint;
			private PdfDictionary colorSpaceDictionary;
			private double[] gamma;
			private double[] matrix;
			private double[] blackPoint;

			/// <summary>
			/// Converts XYZ triples to sRGB bytes: a linear matrix step, then sRGB companding above
			/// 0.0031308 and a 12.92 slope below, then clamping to 0..1 and scaling by 255. For
			/// example a linear 0.002 becomes 0.02584 and rounds to byte 7, while 1.0 stays 1.0 and
			/// gives 255.
			/// </summary>
			private byte[] ToRgbBytes(double[] xyz) {
				var rgb = new double[xyz.Length];
				for (var index = 0; index + 2 < rgb.Length; index += 3) {
					rgb[index] = xyz[index] * 3.2406f + xyz[index + 1] * -1.5372f + xyz[index + 2] * -0.4986f;
					rgb[index + 1] = xyz[index] * -0.9689f + xyz[index + 1] * 1.8758f + xyz[index + 2] * 0.0415f;
					rgb[index + 2] = xyz[index] * 0.0557f + xyz[index + 1] * -0.2040f + xyz[index + 2] * 1.0570f;
				}
				// Companding runs over every element, including trailing ones never filled by the
				// matrix step, which end up 0.
				for (var index = 0; index < rgb.Length; index++) {
					if (rgb[index] > 0.0031308f)
						rgb[index] = 1.055f * (float)Math.Pow(rgb[index], 1 / 2.4f) - 0.055f;
					else
						rgb[index] = rgb[index] * 12.92f;
				}
				return rgb.Select(value => (byte)Math.Round(Math.Max(0.0, Math.Min(1.0, value)) * 255f)).ToArray();
			}

			private double[] ToXyz(byte[] data) {
				var xyz = new double[data.Length];
				// Each channel is scaled to 0..1 and raised to its gamma, then mixed by the matrix
				// read column-wise: entries 0, 3 and 6 weight the channels for X, 1, 4 and 7 for
				// Y, 2, 5 and 8 for Z. Trailing bytes outside a full triple stay 0.
				for (var index = 0; index + 2 < xyz.Length; index += 3) {
					xyz[index] = matrix[0] * Math.Pow(data[index] / 255f, gamma[0]) + matrix[3] * Math.Pow(data[index + 1] / 255f, gamma[1]) + matrix[6] * Math.Pow(data[index + 2] / 255f, gamma[2]);
					xyz[index + 1] = matrix[1] * Math.Pow(data[index] / 255f, gamma[0]) + matrix[4] * Math.Pow(data[index + 1] / 255f, gamma[1]) + matrix[7] * Math.Pow(data[index + 2] / 255f, gamma[2]);
					xyz[index + 2] = matrix[2] * Math.Pow(data[index] / 255f, gamma[0]) + matrix[5] * Math.Pow(data[index + 1] / 255f, gamma[1]) + matrix[8] * Math.Pow(data[index + 2] / 255f, gamma[2]);
				}
				return xyz;
			}

			private void ReadWhitePoint(PdfDictionary colorSpace) {
				// An absent key returns early and leaves the current array contents as they are.
				if (!colorSpace.Entries.ContainsKey("/WhitePoint")) return;
				var array = colorSpace.Entries.GetArray("/WhitePoint");
				for (var index = 0; index < array.Items.Count; index++)
					whitePoint[index] = array.Items.GetDouble(index);
			}

			private void ReadGamma(PdfDictionary colorSpace) {
				if (!colorSpace.Entries.ContainsKey("/Gamma")) return;
				var array = colorSpace.Entries.GetArray("/Gamma");
				for (var index = 0; index < array.Items.Count; index++)
					gamma[index] = array.Items.GetDouble(index);
			}

			private void ReadMatrix(PdfDictionary colorSpace) {
				if (!colorSpace.Entries.ContainsKey("/Matrix")) return;
				var array = colorSpace.Entries.GetArray("/Matrix");
				for (var index = 0; index < array.Items.Count; index++)
					matrix[index] = array.Items.GetDouble(index);
			}

			private void ReadBlackPoint(PdfDictionary colorSpace) {
				var array = colorSpace.Entries.GetArray("/BlackPoint");
				// Unlike the other readers, this one allocates a fresh three-element array before
				// filling it.
				blackPoint = new double[3];
				for (var index = 0; index < array.Items.Count; index++)
					blackPoint[index] = array.Items.GetDouble(index);
			}

			/// <summary>
			/// Expects interleaved RGB bytes and returns an array of the same length.
			/// </summary>
			public byte[] ToSrgb(byte[] data) {
				var xyz = ToXyz(data);
				return ToRgbBytes(xyz);
			}

			public override bool IsCalRgb => true;
		}

		private class ColorSpaceFactory
		{
			/// <summary>
			/// Names are found through arrays by their first item and through references by their
			/// target, recursively; anything else gives null.
			/// </summary>
			private static string GetName(PdfObject colorSpace) {
				if (colorSpace is null) return null;
				if (PdfObjectHelper.IsArray(colorSpace))
					return GetName(((PdfArray)colorSpace).Items[0]);
				if (PdfObjectHelper.IsName(colorSpace))
					return ((PdfName)colorSpace).Value;
				if (PdfObjectHelper.IsReference(colorSpace)) {
					var reference = colorSpace as PdfReference;
					if (reference != null)
						return GetName(reference.Target);
				}
				return null;
			}

			public static PdfColorSpace Create(PdfObject colorSpace) {
				if (colorSpace is null)
					throw new ArgumentNullException(nameof(colorSpace), "The color space is missing.");

				// Every factory receives the whole color-space object, not just its name.
				Func<PdfObject, PdfColorSpace> unknown = value => throw new Exception("The color space " + GetName(value) + " is unknown.");
				var factories = new Dictionary<string, Func<PdfObject, PdfColorSpace>> {
					{ "/Indexed", CreateIndexed },
					{ "/DeviceRGB", value => new DeviceRgbColorSpace() },
					{ "/DeviceGray", value => new DeviceGrayColorSpace() },
					{ "/DeviceCMYK", value => throw new NotImplementedException("This color space is not supported yet.") },
					{ "/ICCBased", value => new IccBasedColorSpace(value) },
					{ "/CalRGB", value => new CalRgbColorSpace(value) }
				};

				var name = GetName(colorSpace);
				return (factories.ContainsKey(name) ? factories[name] : unknown)(colorSpace);
			}

			private static PdfColorSpace CreateIndexed(PdfObject colorSpace) {
				if (colorSpace is null)
					throw new ArgumentNullException(nameof(colorSpace), "The indexed color space is missing.");
				// Accepts either the array itself or an object that resolves to one.
				var array = colorSpace as PdfArray ?? PdfObjectHelper.Resolve(colorSpace) as PdfArray;
				if (array is null)
					throw new ArgumentException(nameof(colorSpace), "The indexed color space is not an array.");

				// The layout is [/Indexed base highValue lookup]; the lookup is kept unresolved
				// because GetBytes handles references itself.
				var baseColorSpace = PdfObjectHelper.Resolve(array.Items[1]);
				var highValue = array.Items.GetInt(2);
				var lookup = array.Items[3];

				// Only DeviceRGB and ICCBased bases are accepted; others throw
				// NotImplementedException.
				if (GetName(baseColorSpace) == "/DeviceRGB")
					return new IndexedColorSpace(lookup, highValue);
				if (GetName(baseColorSpace) == "/ICCBased")
					return new IndexedIccBasedColorSpace(baseColorSpace, highValue, lookup);
				throw new NotImplementedException("Indexed color spaces based on " + GetName(baseColorSpace) + " are not supported yet.");
			}
		}
	}
}
