/*
 * Reads a seekable stream through one 8192-byte window taken from a pool, so single-byte and small
 * reads are served from memory rather than from the stream. position holds the logical stream
 * offset and bufferPosition the index within the window. A bufferPosition of BufferSize marks the
 * window as used up, so the next read refills it starting at position. Setting Position stays
 * inside the loaded window when the target lies in it; otherwise it seeks the stream and drops the
 * window. Reads larger than the window skip it and go straight to the stream.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;

#pragma warning disable IDE0011
#pragma warning disable IDE0007
#pragma warning disable IDE0075
#pragma warning disable IDE1006

namespace IronPdf.Extensions
{
	internal sealed class BufferedStreamReader : IDisposable
	{
		public const int BufferSize = 8192;
		/// <summary>
		/// ReadByte refills once bufferPosition moves past this index.
		/// </summary>
		const int LastBufferIndex = BufferSize - 1;

		readonly Stream stream;
		readonly esyvot bufferOwner;
		esyxme bufferHandle;
		readonly unsafe byte* bufferPointer;
		readonly byte[] buffer;
		/// <summary>
		/// Captured once at construction, so later growth of the stream is not seen.
		/// </summary>
		readonly int length;
		int bufferPosition;
		int position;
		bool bufferLoaded;

		public unsafe BufferedStreamReader(esyvou bufferPool, Stream source)
		{
			stream = source;

			bufferOwner = bufferPool.xiwido(BufferSize, default);
			bufferHandle = bufferOwner.vjyxwl.fwsafy();
			buffer = bufferOwner.xpabku;
			length = (int)source.Length;
			bufferPointer = (byte*)bufferHandle.sqejeo;
			// Starting at BufferSize makes the first read call FillBuffer.
			bufferPosition = BufferSize;
			// Goes through the setter; because bufferLoaded is still false, this seeks the stream
			// to its own current position.
			Position = (int)source.Position;
		}

		public long Length
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => length;
		}

		public long Position
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => position;

			set
			{
				int position = (int)value;

				// Example: with position 100 and bufferPosition 10, a target of 150 maps to window
				// index 60, so no seek happens.
				if (!bufferLoaded || !TryGetBufferPosition(position, out var newBufferPosition))
				{
					this.position = position;
					stream.Seek(value, SeekOrigin.Begin);
					bufferPosition = BufferSize;
					bufferLoaded = false;
				}
				else
				{
					this.bufferPosition = newBufferPosition;
					this.position = position;
				}
			}
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public unsafe int ReadByte()
		{
			if (position >= length)
			{
				return -1;
			}

			// Window exhausted, so load the next block starting at position.
			if (bufferPosition > LastBufferIndex) { FillBuffer(); }

			++position;

			var p = bufferPointer;
			var x = bufferPosition;

			bufferPosition = x + 1;

			return p[x];
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public void Skip(int offset)
		{
			Position += offset;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public int Read(byte[] postFile, int postFileStartPos, int postFileLength)
		{
			if (postFileLength > BufferSize)
			{
				return ReadFromStream(postFile, postFileStartPos, postFileLength);
			}

			var newBufferPosition = bufferPosition + postFileLength;

			// Example: bufferPosition 8000 plus 500 requested gives 8500, which is over 8192. The
			// window is reloaded from position, and bytes still unread in the old window are read
			// again from the stream.
			if (newBufferPosition > BufferSize)
			{
				return FillBufferAndRead(postFile, postFileStartPos, postFileLength);
			}

			// Clamps to the bytes left before Length, so a read near the end returns fewer bytes
			// and a read at the end returns 0.
			var amountOfByesRead = GetReadableCount(postFileLength);

			CopyFromBuffer(postFile, postFileStartPos, amountOfByesRead);

			bufferPosition += amountOfByesRead;
			position += amountOfByesRead;

			return amountOfByesRead;
		}

		#region IDisposable

		public void Dispose()
		{
			bufferHandle.Dispose();
			bufferOwner?.Dispose();
		}

		#endregion

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		int GetOffset(int pos)
		{
			return pos - position;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		bool TryGetBufferPosition(int position, out int newBufferPosition)
		{
			var difference = GetOffset(position);
			newBufferPosition = difference + bufferPosition;

			// A negative index means the target lies before the window.
			if (newBufferPosition <= -1) { return false; }

			return newBufferPosition < BufferSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void FillBuffer()
		{
			// In-window moves do not touch the stream, so its offset can differ from position and
			// is synced before reading.
			if (position != stream.Position)
			{
				stream.Seek(position, SeekOrigin.Begin);
			}

			stream.Read(buffer, 0, BufferSize);

			bufferPosition = 0;
			bufferLoaded = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		int FillBufferAndRead(byte[] postFile, int postFileStartPos, int postFileLength)
		{
			FillBuffer();

			var amountOfByesRead = GetReadableCount(postFileLength);

			CopyFromBuffer(postFile, postFileStartPos, amountOfByesRead);

			bufferPosition += amountOfByesRead;
			position += amountOfByesRead;

			return amountOfByesRead;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		int ReadFromStream(byte[] postFile, int postFileStartPos, int postFileLength)
		{
			if (position != stream.Position)
			{
				stream.Seek(position, SeekOrigin.Begin);
			}

			var amountOfBytesRead = stream.Read(postFile, postFileStartPos, postFileLength);

			// Goes through the setter so the window is kept or dropped for the new offset.
			Position += amountOfBytesRead;

			return amountOfBytesRead;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		int GetReadableCount(int maximumAmountOfBytes)
		{
			// This can be negative when Position was set past Length; it is returned as 0.
			int amountOfBytes = length - position;

			if (amountOfBytes > maximumAmountOfBytes)
			{
				amountOfBytes = maximumAmountOfBytes;
			}

			if (amountOfBytes < 0) { return 0; }

			return amountOfBytes;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		unsafe void CopyFromBuffer(byte[] postFile, int destinationOffset, int count)
		{
			Buffer.BlockCopy(buffer, bufferPosition, postFile, destinationOffset, count);
		}
	}
}
