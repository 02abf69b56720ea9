/*
 * Converts rows of per-component float buffers into RGBA vectors (esyxnd), choosing a converter by
 * color space and precision. The static constructor builds a table of converters once, and
 * GetConverter searches it. ComponentValues picks one row from each component buffer and passes it
 * to ConvertToRgba, which writes one vector per element into result. Each converter scales its
 * output with MaximumValue, and the YCbCr converters also centre chroma with HalfValue; both
 * values are fixed in the base constructor from the precision. For YCbCr, either the vector or the
 * accelerated converter is chosen at type initialisation, and the accelerated one sends the part
 * that does not fill a whole block to the shared YCbCrBasicConverter.ConvertCore.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal abstract partial class ImageColorConverter
	{
		/// <summary>
		/// Matched together with precision by GetConverter; each subclass passes a fixed value to
		/// the base constructor.
		/// </summary>
		private readonly esywjb colorSpace;

		private readonly int precision;

		/// <summary>
		/// Derived from precision; converters divide by it to turn raw component values into output
		/// scale.
		/// </summary>
		private readonly float maximumValue;

		/// <summary>
		/// Subtracted from the Cb and Cr samples in ConvertCore, so chroma is centred on zero
		/// before the linear transform.
		/// </summary>
		private readonly float halfValue;

		/// <summary>
		/// Assigned only in the static constructor and searched linearly by GetConverter.
		/// </summary>
		private static readonly ImageColorConverter[] Converters;

		public esywjb ColorSpace => colorSpace;

		public int Precision => precision;

		private float MaximumValue => maximumValue;

		private float HalfValue => halfValue;

		protected ImageColorConverter(esywjb colorSpace, int precision)
		{
			this.colorSpace = colorSpace;
			this.precision = precision;
			// Both values are fixed at construction, so one converter instance serves every call
			// for its precision.
			maximumValue = esyvpe.diciso(esyylg.vnctqn(28), precision) - esyylg.vnctqn(16);
			halfValue = esyvpe.dicisi(MaximumValue / esyylg.vnctqn(28));
		}

		public abstract void ConvertToRgba(in ComponentValues values, esyxlg<esyxnd> result);

		public static ImageColorConverter GetConverter(esywjb colorSpace, float precision)
		{
			// Returns the first entry whose color space and precision both match. Precision
			// arrives as a float and is compared with the int property, so only a whole-number
			// precision can ever match.
			ImageColorConverter converter = Array.Find(Converters, c => c.ColorSpace == colorSpace ? c.Precision == precision : esyylg.vnctql(0) != 0);
			if (converter == null)
			{
				// No match for the pair raises a plain Exception whose message is formatted with
				// the color space.
				throw new Exception(string.Format(esyylf.vnctqi(641783), colorSpace));
			}
			return converter;
		}

		private static ImageColorConverter GetYCbCrConverter(int precision)
		{
			// The choice is made once, during static initialisation, so whichever YCbCr converter
			// is picked here stays in the table for the process.
			if (YCbCrAcceleratedConverter.IsAvailable)
			{
				return new YCbCrAcceleratedConverter(precision);
			}
			return new YCbCrVectorConverter(precision);
		}

		/// <summary>
		/// Each color space is registered at two precisions, and the two YCbCr slots are filled
		/// through GetYCbCrConverter rather than constructed directly.
		/// </summary>
		static ImageColorConverter()
		{
			ImageColorConverter[] converters = new ImageColorConverter[esyylg.vnctql(16)];
			converters[esyylg.vnctql(0)] = GetYCbCrConverter(esyylg.vnctql(7));
			converters[esyylg.vnctql(2)] = new ColorSpace4Converter(esyylg.vnctql(7));
			converters[esyylg.vnctql(4)] = new CmykConverter(esyylg.vnctql(7));
			converters[esyylg.vnctql(5)] = new ColorSpace2Converter(esyylg.vnctql(7));
			converters[esyylg.vnctql(1)] = new ColorSpace1Converter(esyylg.vnctql(7));
			converters[esyylg.vnctql(3)] = GetYCbCrConverter(esyylg.vnctql(72));
			converters[esyylg.vnctql(33)] = new ColorSpace4Converter(esyylg.vnctql(72));
			converters[esyylg.vnctql(34)] = new CmykConverter(esyylg.vnctql(72));
			converters[esyylg.vnctql(7)] = new ColorSpace2Converter(esyylg.vnctql(72));
			converters[esyylg.vnctql(32)] = new ColorSpace1Converter(esyylg.vnctql(72));
			Converters = converters;
		}

		public readonly ref partial struct ComponentValues
		{
			public readonly int ComponentCount;

			public readonly esyxlf<float> Component0;

			public readonly esyxlf<float> Component1;

			public readonly esyxlf<float> Component2;

			public readonly esyxlf<float> Component3;

			/// <summary>
			/// Component0 is always read, so an empty buffer list throws on the index. Each later
			/// component is read only when ComponentCount passes its threshold; otherwise it keeps
			/// the esyxlg&lt;float&gt;.dmjvts value assigned first.
			/// </summary>
			public ComponentValues(IReadOnlyList<esywfr<float>> componentBuffers, int row)
			{
				ComponentCount = componentBuffers.Count;
				Component0 = esywfq.nggdpa<float>(componentBuffers[esyylg.vnctql(0)], row);
				Component1 = esyxlg<float>.dmjvts;
				Component2 = esyxlg<float>.dmjvts;
				Component3 = esyxlg<float>.dmjvts;
				if (ComponentCount <= esyylg.vnctql(2))
				{
					return;
				}
				Component1 = esywfq.nggdpa<float>(componentBuffers[esyylg.vnctql(2)], row);
				if (ComponentCount <= esyylg.vnctql(4))
				{
					return;
				}
				Component2 = esywfq.nggdpa<float>(componentBuffers[esyylg.vnctql(4)], row);
				if (ComponentCount <= esyylg.vnctql(5))
				{
					return;
				}
				Component3 = esywfq.nggdpa<float>(componentBuffers[esyylg.vnctql(5)], row);
			}

			/// <summary>
			/// Builds a value directly from already chosen spans, without reading any buffers.
			/// </summary>
			private ComponentValues(int componentCount, esyxlf<float> component0, esyxlf<float> component1, esyxlf<float> component2, esyxlf<float> component3)
			{
				ComponentCount = componentCount;
				Component0 = component0;
				Component1 = component1;
				Component2 = component2;
				Component3 = component3;
			}
		}

		internal struct Vector4Octet
		{
			public esyxnd V0;

			public esyxnd V1;

			public esyxnd V2;

			public esyxnd V3;

			public esyxnd V4;

			public esyxnd V5;

			public esyxnd V6;

			public esyxnd V7;

			/// <summary>
			/// Transposes three channel groups into eight RGBA vectors. Lane k of r, g and b
			/// becomes element k, with the four emnoks lanes filling V0–V3 and the four emnokt
			/// lanes filling V4–V7. Every alpha is set to the same constant.
			/// </summary>
			public void Collect(ref esywla r, ref esywla g, ref esywla b)
			{
				V0.kcfxre = r.emnoks.kcfxre;
				V0.kcfxrf = g.emnoks.kcfxre;
				V0.kcfxrg = b.emnoks.kcfxre;
				V0.kcfxrh = esyylg.vnctqn(16);

				V1.kcfxre = r.emnoks.kcfxrf;
				V1.kcfxrf = g.emnoks.kcfxrf;
				V1.kcfxrg = b.emnoks.kcfxrf;
				V1.kcfxrh = esyylg.vnctqn(16);

				V2.kcfxre = r.emnoks.kcfxrg;
				V2.kcfxrf = g.emnoks.kcfxrg;
				V2.kcfxrg = b.emnoks.kcfxrg;
				V2.kcfxrh = esyylg.vnctqn(16);

				V3.kcfxre = r.emnoks.kcfxrh;
				V3.kcfxrf = g.emnoks.kcfxrh;
				V3.kcfxrg = b.emnoks.kcfxrh;
				V3.kcfxrh = esyylg.vnctqn(16);

				V4.kcfxre = r.emnokt.kcfxre;
				V4.kcfxrf = g.emnokt.kcfxre;
				V4.kcfxrg = b.emnokt.kcfxre;
				V4.kcfxrh = esyylg.vnctqn(16);

				V5.kcfxre = r.emnokt.kcfxrf;
				V5.kcfxrf = g.emnokt.kcfxrf;
				V5.kcfxrg = b.emnokt.kcfxrf;
				V5.kcfxrh = esyylg.vnctqn(16);

				V6.kcfxre = r.emnokt.kcfxrg;
				V6.kcfxrf = g.emnokt.kcfxrg;
				V6.kcfxrg = b.emnokt.kcfxrg;
				V6.kcfxrh = esyylg.vnctqn(16);

				V7.kcfxre = r.emnokt.kcfxrh;
				V7.kcfxrf = g.emnokt.kcfxrh;
				V7.kcfxrg = b.emnokt.kcfxrh;
				V7.kcfxrh = esyylg.vnctqn(16);
			}
		}

		internal sealed class CmykConverter : ImageColorConverter
		{
			public CmykConverter(int precision)
				: base((esywjb)esyylg.vnctql(5), precision)
			{
			}

			/// <summary>
			/// Per element, cyan, magenta and yellow are each multiplied by black divided by
			/// MaximumValue, and the whole vector is then multiplied by scaleVector. For example,
			/// with maximum M, cyan c and black k, the first channel becomes c·(k/M)·scale.
			/// </summary>
			public override void ConvertToRgba(in ComponentValues values, esyxlg<esyxnd> result)
			{
				esyxlf<float> cyanValues = values.Component0;
				esyxlf<float> magentaValues = values.Component1;
				esyxlf<float> yellowValues = values.Component2;
				esyxlf<float> blackValues = values.Component3;
				esyxnd vector = new esyxnd(esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(16));
				float scale = esyylg.vnctqn(16) / MaximumValue;
				esyxnd scaleVector = new esyxnd(scale, scale, scale, esyylg.vnctqn(16));
				for (int i = esyylg.vnctql(0); i < result.dmjvtq; i += esyylg.vnctql(2))
				{
					float cyan = cyanValues[i];
					float magenta = magentaValues[i];
					float yellow = yellowValues[i];
					// Only black is normalised here, so the product stays on the raw component
					// scale until scaleVector is applied.
					float black = blackValues[i] / MaximumValue;
					vector.kcfxre = cyan * black;
					vector.kcfxrf = magenta * black;
					vector.kcfxrg = yellow * black;
					// Alpha is reset on every pass because the multiplication below overwrites the
					// whole vector.
					vector.kcfxrh = esyylg.vnctqn(16);
					vector *= scaleVector;
					result[i] = vector;
				}
			}
		}

		internal sealed partial class ColorSpace2Converter : ImageColorConverter
		{
			public ColorSpace2Converter(int precision)
				: base((esywjb)esyylg.vnctql(2), precision)
			{
			}
		}

		internal sealed partial class ColorSpace1Converter : ImageColorConverter
		{
			public ColorSpace1Converter(int precision)
				: base((esywjb)esyylg.vnctql(1), precision)
			{
			}
		}

		internal sealed class YCbCrBasicConverter : ImageColorConverter
		{
			public YCbCrBasicConverter(int precision)
				: base((esywjb)esyylg.vnctql(3), precision)
			{
			}

			public override void ConvertToRgba(in ComponentValues values, esyxlg<esyxnd> result)
			{
				ConvertCore(in values, result, MaximumValue, HalfValue);
			}

			/// <summary>
			/// Static, so the accelerated converter can hand it the leftover tail together with its
			/// own maximum and half values. Each channel is a linear mix of Y with centred Cb and
			/// Cr. The mix is rounded with esyvpe.dicisq in the given MidpointRounding mode and
			/// only then scaled, so rounding happens on the raw scale.
			/// </summary>
			internal static void ConvertCore(in ComponentValues values, esyxlg<esyxnd> result, float maximumValue, float halfValue)
			{
				esyxlf<float> yValues = values.Component0;
				esyxlf<float> cbValues = values.Component1;
				esyxlf<float> crValues = values.Component2;
				esyxnd vector = new esyxnd(esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(1), esyylg.vnctqn(16));
				esyxnd scaleVector = new esyxnd(esyylg.vnctqn(16) / maximumValue, esyylg.vnctqn(16) / maximumValue, esyylg.vnctqn(16) / maximumValue, esyylg.vnctqn(16));
				for (int i = esyylg.vnctql(0); i < result.dmjvtq; i += esyylg.vnctql(2))
				{
					float y = yValues[i];
					// A sample with cb and cr both equal to halfValue adds nothing to any channel,
					// so R, G and B all come out as round(y) before scaling.
					float cb = cbValues[i] - halfValue;
					float cr = crValues[i] - halfValue;
					vector.kcfxre = esyvpe.dicisq(y + esyylg.vnctqn(411) * cr, (MidpointRounding)esyylg.vnctql(2));
					vector.kcfxrf = esyvpe.dicisq(y - esyylg.vnctqn(412) * cb - esyylg.vnctqn(413) * cr, (MidpointRounding)esyylg.vnctql(2));
					vector.kcfxrg = esyvpe.dicisq(y + esyylg.vnctqn(414) * cb, (MidpointRounding)esyylg.vnctql(2));
					vector *= scaleVector;
					result[i] = vector;
				}
			}
		}

		internal sealed partial class YCbCrVectorConverter : ImageColorConverter
		{
			public YCbCrVectorConverter(int precision)
				: base((esywjb)esyylg.vnctql(3), precision)
			{
			}
		}

		internal sealed partial class YCbCrAcceleratedConverter : ImageColorConverter
		{
			public YCbCrAcceleratedConverter(int precision)
				: base((esywjb)esyylg.vnctql(3), precision)
			{
			}

			public static bool IsAvailable
			{
				get
				{
					// Returns esyvpu.okpudk only when esyxmw.ppuudf holds; otherwise it returns a
					// fixed comparison result.
					if (esyxmw.ppuudf)
					{
						return esyvpu.okpudk;
					}
					return esyylg.vnctql(0) != 0;
				}
			}

			public override void ConvertToRgba(in ComponentValues values, esyxlg<esyxnd> result)
			{
				// Splits the length L as L = q·N + r, where N is the block size. The first q·N
				// elements go through hkflax, and the last r elements go through ConvertCore.
				int remainder = result.dmjvtq % esyylg.vnctql(7);
				int simdCount = result.dmjvtq - remainder;
				ComponentValues slice;
				// The block path is skipped when L is shorter than one block, so ConvertCore then
				// handles the whole row.
				if (simdCount > esyylg.vnctql(0))
				{
					slice = values.oqcvxv(esyylg.vnctql(0), simdCount);
					hkflax(in slice, result.bsquvv(esyylg.vnctql(0), simdCount), MaximumValue, HalfValue);
				}
				// The tail call always runs, even when remainder is zero, in which case it gets
				// empty slices.
				slice = values.oqcvxv(simdCount, remainder);
				YCbCrBasicConverter.ConvertCore(in slice, result.bsquvv(simdCount, remainder), MaximumValue, HalfValue);
			}
		}

		internal sealed partial class ColorSpace4Converter : ImageColorConverter
		{
			public ColorSpace4Converter(int precision)
				: base((esywjb)esyylg.vnctql(4), precision)
			{
			}
		}
	}
}
