/*
 * Collects characters into one string. While the running length stays within the threshold given
 * by wwbpct.dulxbi(219), characters go into a StringBuilder. Past it, they are written into char
 * arrays of that same size, held in a growing Chunk array. ToString copies the chunk contents
 * after the builder's prefix and then releases the chunks. Released arrays are kept only through
 * weak references, so AddChunk can reuse them if they have not been collected.
 */
using IronPdf.Extensions;
using IronPdf;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace IronPdf.Extensions;

internal partial class ChunkedStringBuilder
{
	/// <summary>
	/// Data is the live buffer; after release it is null and the array survives only in Cache until
	/// it is collected or reused.
	/// </summary>
	private struct Chunk
	{
		internal char[] Data;

		internal WeakReference? Cache;
	}

	private StringBuilder? _builder;

	private Chunk[] _chunks;

	private int _chunkCount;

	private char[]? _currentChunk;

	private int _currentPosition;

	private int _length;

	private const int DefaultChunkSize = 65536;

	private const int InitialChunkCount = 4;

	private const int MaxBuilderLength = 65536;

	private const int ChunkArrayGrowth = 16;

	public int Length
	{
		get
		{
			return _length;
		}
		set
		{
			// Only shrinking is allowed: negative values and values above the current length
			// throw, and zero goes through Clear.
			if (value < wwbpct.dulxbi(0))
			{
				throw new ArgumentOutOfRangeException(wwbpcs.dulxbi(467725));
			}
			if (value > _length)
			{
				throw new ArgumentOutOfRangeException(wwbpcs.dulxbi(467725));
			}
			if (value != 0)
			{
				SetLength(value);
			}
			else
			{
				Clear();
			}
		}
	}

	public void Append(char value)
	{
		// The test is on the length after this character, so the builder keeps the prefix up to
		// the threshold and every later character goes into chunks.
		if (_length + wwbpct.dulxbi(1) > wwbpct.dulxbi(219))
		{
			if (_currentChunk == null)
			{
				AllocateFirstChunk();
			}
			// A full current chunk starts a new one before the write.
			if (_currentPosition == _currentChunk.Length)
			{
				AddChunk();
			}
			_currentChunk[_currentPosition] = value;
			_currentPosition += wwbpct.dulxbi(1);
		}
		else
		{
			if (_builder == null)
			{
				_builder = new StringBuilder();
			}
			_builder.Append(value);
		}
		_length += wwbpct.dulxbi(1);
	}

	public void Append(string value)
	{
		// A null string throws here on value.Length before anything is forwarded.
		eqcqaq(value, wwbpct.dulxbi(0), value.Length);
	}

	public void Clear()
	{
		// Above the threshold the chunks go to the weak cache and the builder is dropped;
		// otherwise the builder is emptied in place.
		if (_length > wwbpct.dulxbi(219))
		{
			if (_currentChunk != null)
			{
				ReleaseChunks();
			}
			_builder = null;
		}
		else if (_builder != null)
		{
			_builder.Length = wwbpct.dulxbi(0);
		}
		_length = wwbpct.dulxbi(0);
	}

	internal void ReleaseChunks()
	{
		// The _chunks array and its Cache references are kept so later AddChunk calls can reuse
		// the released buffers.
		if (_chunks != null)
		{
			for (int i = wwbpct.dulxbi(0); i < _chunkCount; i += wwbpct.dulxbi(1))
			{
				ReleaseChunk(ref _chunks[i]);
			}
			_currentChunk = null;
		}
		_currentPosition = wwbpct.dulxbi(0);
		_chunkCount = wwbpct.dulxbi(0);
	}

	public override string ToString()
	{
		// Nothing is in chunks when the length is within the threshold, no chunk exists, or the
		// only chunk is still empty.
		if (_length <= wwbpct.dulxbi(219) || _chunkCount == 0 || (_chunkCount == wwbpct.dulxbi(1) && _currentPosition == 0))
		{
			return _builder != null ? _builder.ToString() : string.Empty;
		}
		if (_builder == null)
		{
			_builder = new StringBuilder(_length);
		}
		else
		{
			_builder.Capacity = _length;
		}
		// All chunks before the last are full, so only the last is partial; e.g. with chunk size
		// S, B builder chars and _length = B + S + 5, remaining starts at S + 5, drops to 5 after
		// the first chunk, and 5 characters come from the last.
		int remaining = _length - _builder.Length;
		for (int i = wwbpct.dulxbi(0); i < _chunkCount - wwbpct.dulxbi(1); i += wwbpct.dulxbi(1))
		{
			char[] data = _chunks[i].Data;
			_builder.Append(data, wwbpct.dulxbi(0), data.Length);
			remaining -= data.Length;
		}
		_builder.Append(_chunks[_chunkCount - wwbpct.dulxbi(1)].Data, wwbpct.dulxbi(0), remaining);
		// The builder now holds everything, so the chunks are released; _length is unchanged and
		// later appends start a new chunk after this content.
		ReleaseChunks();
		return _builder.ToString();
	}

	private void AllocateFirstChunk()
	{
		// After a release the slot array already exists, so AddChunk runs and can reuse a cached
		// buffer.
		if (_chunks != null)
		{
			AddChunk();
			return;
		}
		_currentChunk = new char[wwbpct.dulxbi(219)];
		_chunks = new Chunk[wwbpct.dulxbi(13)];
		_chunks[wwbpct.dulxbi(0)].Data = _currentChunk;
		_chunkCount = wwbpct.dulxbi(1);
	}

	private void AddChunk()
	{
		// The array doubles one step before it is full, so the slot at _chunkCount is valid below.
		if (_chunkCount + wwbpct.dulxbi(1) == _chunks.Length)
		{
			Chunk[] grown = new Chunk[_chunks.Length * wwbpct.dulxbi(2)];
			Array.Copy(_chunks, wwbpct.dulxbi(0), grown, wwbpct.dulxbi(0), _chunks.Length);
			_chunks = grown;
		}
		char[]? data = null;
		if (_chunks[_chunkCount].Cache != null)
		{
			// A cached buffer is taken back and its weak reference cleared so the array is not
			// held in both places.
			data = _chunks[_chunkCount].Cache.Target as char[];
			if (data != null)
			{
				_chunks[_chunkCount].Cache.Target = null;
			}
		}
		if (data == null)
		{
			data = new char[wwbpct.dulxbi(219)];
		}
		_currentChunk = data;
		_currentPosition = wwbpct.dulxbi(0);
		_chunks[_chunkCount].Data = data;
		_chunkCount += wwbpct.dulxbi(1);
	}

	private void ReleaseChunk(ref Chunk chunk)
	{
		if (chunk.Cache == null)
		{
			// Each slot gets one WeakReference, which later releases reuse.
			chunk.Cache = new WeakReference(chunk.Data);
		}
		else
		{
			chunk.Cache.Target = chunk.Data;
		}
		chunk.Data = null;
	}

	private void SetLength(int length)
	{
		if (length == _length)
		{
			return;
		}
		// The cut falls inside the builder prefix, so the builder is truncated and every chunk
		// dropped.
		if (_length > wwbpct.dulxbi(219) && _builder != null && length <= _builder.Length)
		{
			_builder.Length = length;
			ReleaseChunks();
		}
		else if (_length > wwbpct.dulxbi(219))
		{
			// Find the chunk holding the new end: with chunk size S, offset S + 3 skips chunk 0
			// and stops at chunk 1, position 3; chunks after it are released and the count becomes
			// 2.
			int offset = length - (_builder != null ? _builder.Length : wwbpct.dulxbi(0));
			int index = wwbpct.dulxbi(0);
			while (index < _chunkCount && offset >= _chunks[index].Data.Length)
			{
				offset -= _chunks[index].Data.Length;
				index += wwbpct.dulxbi(1);
			}
			if (index < _chunkCount)
			{
				_currentChunk = _chunks[index].Data;
				_currentPosition = offset;
				index += wwbpct.dulxbi(1);
				int newCount = index;
				while (index < _chunkCount)
				{
					ReleaseChunk(ref _chunks[index]);
					index += wwbpct.dulxbi(1);
				}
				_chunkCount = newCount;
			}
		}
		else
		{
			// All content is in the builder here.
			_builder.Length = length;
		}
		_length = length;
	}
}
