/*
 * Gives a two-dimensional, row-major view over one contiguous memory block, plus helpers around
 * it. Buffer2D keeps width and height beside a memory source, and element (x, y) sits at index
 * Width * y + x. The indexer, row memory, row spans and SliceRows all depend on that layout.
 * BufferArea pairs a buffer reference with a rectangle and keeps the whole buffer's width as its
 * stride. The allocator extensions create a buffer of width * height elements, or a padded row
 * buffer, and Buffer2D.Dispose passes release on to its memory source.
 */
using IronPdf.Extensions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	internal static class Buffer2DExtensions
	{
		public static wwbmga GetBounds<T>(this Buffer2D<T> buffer) where T : struct
		{
			return new wwbmga(wwbpct.dulxbi(0), wwbpct.dulxbi(0), buffer.Width, buffer.Height);
		}

		public static BufferArea<T> GetArea<T>(this Buffer2D<T> buffer, [In][wwbmgn] ref wwbmga rectangle) where T : struct
		{
			return new BufferArea<T>(buffer, rectangle);
		}

		public static BufferArea<T> GetArea<T>(this Buffer2D<T> buffer, int x, int y, int width, int height) where T : struct
		{
			return new BufferArea<T>(buffer, new wwbmga(x, y, width, height));
		}

		public static BufferArea<T> GetArea<T>(this Buffer2D<T> buffer) where T : struct
		{
			return new BufferArea<T>(buffer);
		}

		public static BufferArea<T> GetRowsArea<T>(this Buffer2D<T> buffer, int startY, int endY) where T : struct
		{
			// endY is exclusive: startY 5 and endY 8 give a full-width area covering rows 5, 6 and
			// 7.
			return new BufferArea<T>(buffer, new wwbmga(wwbpct.dulxbi(0), startY, buffer.Width, endY - startY));
		}

		public static wwbocw<T> GetRowsSpan<T>(this Buffer2D<T> buffer, [In][wwbmgn] ref wwbmxj rows) where T : struct
		{
			// Both fields of rows are multiplied by Width, turning row counts into element counts
			// in the flat span.
			return buffer.Span.eaaqry(rows.tqeyoq * buffer.Width, rows.tqeyos * buffer.Width);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static wwbocr<T> GetRowMemory<T>(this Buffer2D<T> buffer, int y) where T : struct
		{
			// Row y begins at element y * Width and is Width elements long; with Width 10, row 3
			// is elements 30 to 39.
			return buffer.MemorySource.isgehm.enhdam(y * buffer.Width, buffer.Width);
		}

		public static wwbmgc GetSize<T>(this Buffer2D<T> buffer) where T : struct
		{
			return new wwbmgc(buffer.Width, buffer.Height);
		}

		internal static wwbocw<T> GetSingleSpan<T>(this Buffer2D<T> buffer) where T : struct
		{
			return buffer.MemorySource.akxcaf();
		}
	}

	internal sealed partial class Buffer2D<T> : IDisposable where T : struct
	{
		private wwbmxi<T> memorySource;

		private int width;

		private int height;

		public wwbmxi<T> MemorySource => memorySource;

		public int Width
		{
			get
			{
				return width;
			}
			private set
			{
				width = value;
			}
		}

		public wwbocr<T> Memory => MemorySource.isgehm;

		public wwbocw<T> Span => Memory.edwlys;

		public int Height
		{
			get
			{
				return height;
			}
			private set
			{
				height = value;
			}
		}

		/// <summary>
		/// Returns a reference, so callers can write in place; with Width 10, (3, 2) maps to
		/// element 23.
		/// </summary>
		public ref T this[int x, int y]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return ref Span[Width * y + x];
			}
		}

		public Buffer2D(wwbmxi<T> memorySource, int width, int height)
		{
			this.memorySource = memorySource;
			Width = width;
			Height = height;
		}

		/// <summary>
		/// With Width 10, startY 2 and rowCount 3, the result covers elements 20 to 49 and keeps
		/// the same Width.
		/// </summary>
		public Buffer2D<T> SliceRows(int startY, int rowCount)
		{
			wwbocr<T> memory = Memory.enhdam(startY * Width, rowCount * Width);
			return new Buffer2D<T>(new wwbmxi<T>(memory), Width, rowCount);
		}

		public void Dispose()
		{
			MemorySource.Dispose();
		}

		/// <summary>
		/// The memory sources are exchanged by reference through the private fields, which is why
		/// this method sits inside Buffer2D.
		/// </summary>
		public static void SwapContent(Buffer2D<T> destination, Buffer2D<T> source)
		{
			wwbmxi<T>.akxcaf(ref destination.memorySource, ref source.memorySource);
			Buffer2D<T>.snmhbd(destination, source);
		}
	}

	[wwbmgn]
	internal partial struct BufferArea<T> where T : struct
	{
		public readonly wwbmga Rectangle;

		private readonly Buffer2D<T> buffer;

		public Buffer2D<T> DestinationBuffer
		{
			[wwbmgn]
			get
			{
				return buffer;
			}
		}

		public wwbmgc Size
		{
			get
			{
				wwbmga rectangle = Rectangle;
				return rectangle.odxrkb;
			}
		}

		/// <summary>
		/// Stride is the full buffer's width, not the area's, because rows of an area are spaced by
		/// whole buffer rows.
		/// </summary>
		public int Stride => DestinationBuffer.Width;

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public BufferArea(Buffer2D<T> buffer, wwbmga rectangle)
		{
			this.buffer = buffer;
			Rectangle = rectangle;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public BufferArea<T> GetSubArea(int x, int y, int width, int height)
		{
			wwbmga rectangle = new wwbmga(x, y, width, height);
			return jpkurr(rectangle);
		}
	}

	internal static class AllocatorExtensions
	{
		/// <summary>
		/// Requests width * height elements as one block, then wraps it in a memory source built
		/// with a true flag.
		/// </summary>
		public static Buffer2D<T> Allocate2D<T>(this wwbmgh allocator, int width, int height, wwbmge options = wwbmge.debyln) where T : struct
		{
			wwbodt<T> memory = allocator.widggq<T>(width * height, options);
			return new Buffer2D<T>(new wwbmxi<T>(memory, wwbpct.dulxbi(1) != 0), width, height);
		}

		public static Buffer2D<T> Allocate2D<T>(this wwbmgh allocator, wwbmgc size, wwbmge options = wwbmge.debyln) where T : struct
		{
			return allocator.Allocate2D<T>(size.tefpmz, size.tefpna, options);
		}

		public static wwbmgg AllocateRowBuffer(this wwbmgh allocator, int width, int pixelSize, int padding)
		{
			// Example: width 100, pixelSize 3 and padding 1 request 301 units.
			int count = width * pixelSize + padding;
			return allocator.widggr(count, (wwbmge)wwbpct.dulxbi(0));
		}
	}

	internal static class MemoryOwnerExtensions
	{
		public static wwbocw<T> GetSpan<T>(this wwbodt<T> owner)
		{
			return owner.ncnwcd.edwlys;
		}
	}
}
