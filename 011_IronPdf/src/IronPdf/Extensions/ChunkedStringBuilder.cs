/*
 * Collects characters for text of unknown size. Short text goes into a StringBuilder that is
 * created only when first needed. Once the running length passes a threshold, characters are
 * written straight into char-array chunks instead. The length field counts characters across both
 * stores.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class ChunkedStringBuilder
	{
		private struct Chunk
		{
			internal char[] Buffer;
			internal WeakReference Cache;
		}

		private StringBuilder builder;
		private Chunk[] chunks;
		private int chunkCount;
		private char[] currentChunk;
		private int chunkPosition;
		private int length;
		private const int BuilderLimit = 65536;
		private const int GrowthFactor = 4;
		private const int ChunkSize = 65536;
		private const int InitialChunkCount = 16;
		public ChunkedStringBuilder()
		{
		}

		public int Length
		{
			get
			{
				return length;
			}
			set
			{
				// Only shrinking is allowed, so a value below zero or above length throws. Zero
				// takes the Clear path instead.
				if (value < esyylg.vnctql(0) || value > length)
				{
					throw new ArgumentOutOfRangeException(esyylf.vnctqi(705861));
				}
				if (value == 0)
				{
					Clear();
					return;
				}
				wsgxwp(value);
			}
		}

		public void Append(char value)
		{
			// The test uses the length after this character. Once past the limit, new characters
			// go to the chunks, and what the builder already holds stays there.
			if (length + esyylg.vnctql(2) > esyylg.vnctql(1181))
			{
				if (currentChunk == null)
				{
					wsgxwl();
				}
				if (chunkPosition == currentChunk.Length)
				{
					wsgxwn();
				}
				int position = chunkPosition;
				chunkPosition = position + esyylg.vnctql(2);
				currentChunk[position] = value;
			}
			else
			{
				if (builder == null)
				{
					builder = new StringBuilder();
				}
				builder.Append(value);
			}
			length += esyylg.vnctql(2);
		}

		public void Append(string value)
		{
			wsgxwi(value, esyylg.vnctql(0), value.Length);
		}

		public void Clear()
		{
			// Above the limit, chunks may be in use, so they are released and the builder is
			// dropped. Below it, setting Length to zero empties the builder but keeps its
			// capacity.
			if (length > esyylg.vnctql(1181))
			{
				if (currentChunk != null)
				{
					ReleaseChunks();
				}
				builder = null;
			}
			else if (builder != null)
			{
				builder.Length = esyylg.vnctql(0);
			}
			length = esyylg.vnctql(0);
		}

		internal void ReleaseChunks()
		{
			if (chunks != null)
			{
				for (int i = esyylg.vnctql(0); i < chunkCount; i += esyylg.vnctql(2))
				{
					ReleaseChunk(ref chunks[i]);
				}
				currentChunk = null;
			}
			chunkPosition = esyylg.vnctql(0);
			chunkCount = esyylg.vnctql(0);
		}

		private void ReleaseChunk(ref Chunk chunk)
		{
			// The buffer is handed to a weak reference, so the garbage collector may reclaim it.
			// An existing WeakReference is retargeted to avoid a new allocation.
			if (chunk.Cache == null)
			{
				chunk.Cache = new WeakReference(chunk.Buffer);
			}
			else
			{
				chunk.Cache.Target = chunk.Buffer;
			}
			chunk.Buffer = null;
		}
	}
}
