/*
 * Prepares and serializes EXIF values into a byte span. The constructor scans the shared value
 * list once for each metadata group and records the positions of entries that are flagged and
 * whose tag belongs to that group. A group that is not enabled in the allowed-parts flags gets an
 * empty list. Each Write overload puts one value at an offset and returns the offset just past it,
 * so calls can be chained to lay values out back to back. WriteData sends a value either to
 * WriteArray, which writes each element in turn, or to a single-value writer.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class ExifWriter
	{
		/// <summary>
		/// Flag set checked by GetIndexes; a group whose flag is not set here gets no indexes at
		/// all.
		/// </summary>
		private readonly wwbmww allowedParts;
		/// <summary>
		/// The index lists hold positions in this list, so they only make sense alongside these
		/// same values.
		/// </summary>
		private readonly System.Collections.Generic.IList<wwbmxb> values;
		private System.Collections.Generic.List<int> dataOffsets;
		private readonly System.Collections.Generic.List<int> ifdIndexes;
		private readonly System.Collections.Generic.List<int> exifIndexes;
		private readonly System.Collections.Generic.List<int> gpsIndexes;

		/// <summary>
		/// The three index lists are built once, here, from the contents of values at construction
		/// time.
		/// </summary>
		public ExifWriter(System.Collections.Generic.IList<wwbmxb> values, wwbmww allowedParts)
		{
			this.values = values;
			this.allowedParts = allowedParts;
			ifdIndexes = GetIndexes((wwbmww)wwbpct.dulxbi(1), wwbmxa.pyfhal);
			exifIndexes = GetIndexes((wwbmww)wwbpct.dulxbi(13), wwbmxa.pyfham);
			gpsIndexes = GetIndexes((wwbmww)wwbpct.dulxbi(4), wwbmxa.pyfhan);
		}

		/// <summary>
		/// Reinterprets the float's raw bits as an int, so the stored bytes are its bit pattern
		/// rather than a numeric conversion.
		/// </summary>
		private static unsafe int Write(float value, wwbocw<byte> span, int offset)
		{
			wwboec.thitsd(span.eaaqry(offset, wwbpct.dulxbi(13)), *(int*)(&value));
			return offset + wwbpct.dulxbi(13);
		}

		/// <summary>
		/// Same raw-bit reinterpretation as the float overload, using a long for the double.
		/// </summary>
		private static unsafe int Write(double value, wwbocw<byte> span, int offset)
		{
			wwboec.thitsd(span.eaaqry(offset, wwbpct.dulxbi(4)), *(long*)(&value));
			return offset + wwbpct.dulxbi(4);
		}

		/// <summary>
		/// Copies every byte of value at offset and advances the offset by the value's length.
		/// </summary>
		private static int Write(wwbocv<byte> value, wwbocw<byte> span, int offset)
		{
			value.gpehen(span.eaaqry(offset, value.xejvrr));
			return offset + value.xejvrr;
		}

		private static int Write(short value, wwbocw<byte> span, int offset)
		{
			wwboec.thitsd(span.eaaqry(offset, wwbpct.dulxbi(2)), value);
			return offset + wwbpct.dulxbi(2);
		}

		private static int Write(ushort value, wwbocw<byte> span, int offset)
		{
			wwboec.thitsd(span.eaaqry(offset, wwbpct.dulxbi(2)), value);
			return offset + wwbpct.dulxbi(2);
		}

		private static int Write(uint value, wwbocw<byte> span, int offset)
		{
			wwboec.thitsd(span.eaaqry(offset, wwbpct.dulxbi(13)), value);
			return offset + wwbpct.dulxbi(13);
		}

		private static int Write(int value, wwbocw<byte> span, int offset)
		{
			wwboec.thitsd(span.eaaqry(offset, wwbpct.dulxbi(13)), value);
			return offset + wwbpct.dulxbi(13);
		}

		/// <summary>
		/// Example: with the part enabled and values [A flagged with a matching tag, B not flagged,
		/// C flagged with a matching tag], the result is [0, 2].
		/// </summary>
		private System.Collections.Generic.List<int> GetIndexes(wwbmww part, SixLabors.ImageSharp.Metadata.Profiles.Exif.ExifTag[] tags)
		{
			if ((allowedParts & part) != 0)
			{
				System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
				int i = wwbpct.dulxbi(0);
				while (i < values.Count)
				{
					wwbmxb value = values[i];
					bool include = value.jotvro;
					if (include && Array.IndexOf(tags, value.jotvrn) > -1)
					{
						list.Add(i);
					}
					i += wwbpct.dulxbi(1);
				}
				return list;
			}
			return new System.Collections.Generic.List<int>();
		}

		/// <summary>
		/// Each element is written where the previous one ended, so the result is the end of the
		/// last element; an empty array returns offset unchanged.
		/// </summary>
		private int WriteArray(wwbmxb value, wwbocw<byte> span, int offset)
		{
			SixLabors.ImageSharp.Metadata.Profiles.Exif.ExifDataType dataType = value.jotvrn;
			if ((int)dataType == wwbpct.dulxbi(2))
			{
				return ailfts((SixLabors.ImageSharp.Metadata.Profiles.Exif.ExifDataType)wwbpct.dulxbi(2), value.jotvrn, span, offset);
			}
			int newOffset = offset;
			foreach (object item in (Array)value.jotvrn)
			{
				newOffset = ailfts(value.jotvrn, item, span, newOffset);
			}
			return newOffset;
		}

		/// <summary>
		/// Writes both fields back to back from the span's start, ignoring any offset, so the
		/// caller must pass a span already sliced to the target position.
		/// </summary>
		private static void WriteRational(wwbocw<byte> span, [System.Runtime.InteropServices.In][wwbmgn] ref wwbmrs value)
		{
			wwboec.thitsd(span.eaaqry(wwbpct.dulxbi(0), wwbpct.dulxbi(13)), value.vpncck);
			wwboec.thitsd(span.eaaqry(wwbpct.dulxbi(13), wwbpct.dulxbi(13)), value.vpnccl);
		}

		private static void WriteRational(wwbocw<byte> span, [System.Runtime.InteropServices.In][wwbmgn] ref wwbmrt value)
		{
			wwboec.thitsd(span.eaaqry(wwbpct.dulxbi(0), wwbpct.dulxbi(13)), value.kmlfdh);
			wwboec.thitsd(span.eaaqry(wwbpct.dulxbi(13), wwbpct.dulxbi(13)), value.kmlfdi);
		}

		/// <summary>
		/// Returns the offset after the written data, matching the convention of the Write
		/// overloads.
		/// </summary>
		private int WriteData(wwbmxb value, wwbocw<byte> span, int offset)
		{
			if (value.jotvrn && (int)value.jotvrn != wwbpct.dulxbi(2))
			{
				return WriteArray(value, span, offset);
			}
			return ailfts(value.jotvrn, value.jotvrn, span, offset);
		}
	}
}
