/*
 * Collects written bytes in write-only stream sinks. RecordingStream routes Write through Append
 * into blockBuffer; NextBlock moves a filled or partly filled buffer into the blocks list.
 * ToArray, WriteTo and ToBlocks emit the blocks in order, then any bytes still pending in
 * blockBuffer. CountingStream keeps only a running byte count. The three wxezds types each hand
 * out one stream from ophmth, and BlockRecorder and MemoryRecorder replay it with ophmti. RawValue
 * writes the bytes that wxeyxy.qutsue produces for its string.
 */
using System;
using System.Collections;
using System.IO;



namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a write-only stream which records all the written bytes
	/// in a list of memory blocks.
	/// </summary>
	sealed class RecordingStream : Stream
	{
		public RecordingStream ()
		: this(wxfbbf.ohecwr(19))
		{
		}

		public RecordingStream (int initialCapacity)
		{
			blocks = new ArrayList();
			// A capacity outside the accepted range fails at once, with the rejected value
			// formatted into the message.
			if (initialCapacity <= wxfbbf.ohecwr(0) || initialCapacity > wxfbbf.ohecwr(250)) {
				throw new ArgumentException(String.Format(wxfbbi.ohecxb("", 61704), initialCapacity));
			}
			int size = wxfbbf.ohecwr(38);
			// The loop body is empty: the header shifts size left by wxfbbf.ohecwr(1) until it
			// reaches at least initialCapacity.
			for (;size < initialCapacity; size = size << wxfbbf.ohecwr(1)) {
			}
			blockBuffer = new byte[size];
		}

		public override bool CanRead {
			get { return wxfbbf.ohecwr(0) != 0; }
		}

		public override bool CanSeek {
			get { return wxfbbf.ohecwr(0) != 0; }
		}

		public override bool CanWrite {
			get { return wxfbbf.ohecwr(1) != 0; }
		}

		public override long Length {
			get { throw new NotSupportedException(); }
		}

		public override long Position {
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}
		/// <summary>
		/// Current write buffer; only its first blockPosition bytes hold recorded data.
		/// </summary>
		byte[] blockBuffer;

		int blockPosition;

		/// <summary>
		/// Counts every recorded byte, both those already in blocks and those pending in
		/// blockBuffer.
		/// </summary>
		int totalLength;

		/// <summary>
		/// Finished byte arrays in write order; ToArray and WriteTo concatenate them before the
		/// pending buffer bytes.
		/// </summary>
		readonly ArrayList blocks;

		/// <summary>Copies the internal buffer to <see cref="blocks"/>.</summary>
		void CloseBlock ()
		{
			NextBlock(wxfbbf.ohecwr(1));
		}

		void NextBlock (int minSize)
		{
			if (minSize < wxfbbf.ohecwr(0)) {
				throw new ArgumentException();
			}
			// Nothing is pending, so blocks stays unchanged and no empty array is added.
			if (blockPosition == wxfbbf.ohecwr(0)) {
				return;
			}
			// A full buffer is stored in blocks itself, so a new array is needed; otherwise later
			// writes would overwrite bytes already recorded.
			if (blockPosition == blockBuffer.Length) {
				// full, keep the buffer as a block
				blocks.Add(blockBuffer);
				int size = blockBuffer.Length;
				blockBuffer = null;
				// Enlarge buffer
				int maxSize = Math.Max(wxfbbf.ohecwr(1), totalLength >> wxfbbf.ohecwr(82)) << wxfbbf.ohecwr(37);
				// The new size grows from the old length and stops at maxSize or as soon as it
				// covers minSize; if the loop never runs, the new buffer keeps the old length.
				while (size < maxSize) {
					size = size << wxfbbf.ohecwr(1);
					if (size >= minSize) {
						break;
					}
				}
				blockBuffer = new byte[size];
			} else {
				// HACK: shrink the array, but avoid reallocation
				byte[] block = new byte[blockPosition];
				// Only the used prefix is copied, so each block's length equals its byte count.
				// The original buffer stays in place for the next writes.
				Array.Copy(blockBuffer, wxfbbf.ohecwr(0), block, wxfbbf.ohecwr(0), blockPosition);
				blocks.Add(block);
			}
			// Move index to the first byte of the buffer.
			blockPosition = wxfbbf.ohecwr(0);
		}

		void Append (byte[] src, int offset, int count)
		{
			while (count > wxfbbf.ohecwr(0)) {
				// Each pass fills as much of the buffer as fits, so one write may span several
				// blocks.
				int available = blockBuffer.Length - blockPosition;
				int chunk = count < available ? count : available;
				Array.Copy(src, offset, blockBuffer, blockPosition, chunk);
				offset += chunk;
				count -= chunk;
				totalLength += chunk;
				blockPosition += chunk;
				// The remaining byte count is passed as minSize, which lets the growth loop in
				// NextBlock stop once the new buffer can take it.
				if (blockPosition == blockBuffer.Length) {
					// Buffer full
					NextBlock(count);
				}
			}
		}

		public void WriteBlock (byte[] block)
		{
			if (block == null) {
				throw new ArgumentNullException();
			}
			// An empty array is ignored.
			if (block.Length == wxfbbf.ohecwr(0)) {
				return;
			}
			// Small writes optimization: copy small writes to the block buffer.
			if (block.Length <= wxfbbf.ohecwr(8)) {
				Write(block, wxfbbf.ohecwr(0), block.Length);
				return;
			}
			// A medium block is copied only when the buffer already holds data and still has more
			// room than the block needs.
			if (block.Length <= wxfbbf.ohecwr(37) && blockPosition > wxfbbf.ohecwr(0) && blockBuffer.Length - blockPosition > block.Length) {
				Write(block, wxfbbf.ohecwr(0), block.Length);
				return;
			}
			// Pending bytes are closed out first so they stay ahead of the new block. The caller's
			// array is then stored itself, not copied, so changing it later changes the recorded
			// content.
			CloseBlock();
			blocks.Add(block);
			totalLength += block.Length;
		}

		public void WriteBlocks (byte[][] source)
		{
			if (source == null) {
				throw new ArgumentNullException();
			}
			for (int i = wxfbbf.ohecwr(0); i < source.Length; i += wxfbbf.ohecwr(1)) {
				// A null element throws ArgumentNullException from WriteBlock, after the earlier
				// elements have been recorded.
				WriteBlock(source[i]);
			}
		}

		public override void Flush ()
		{
		}

		public override int Read (byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// The existing blockBuffer is kept and reused at its current size.
		/// </summary>
		public void Reset ()
		{
			blocks.Clear();
			blockPosition = wxfbbf.ohecwr(0);
			totalLength = wxfbbf.ohecwr(0);
		}

		public override long Seek (long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength (long value)
		{
			throw new NotSupportedException();
		}

		public long GetLength ()
		{
			return totalLength;
		}

		/// <summary>
		/// The stream is not changed: the pending bytes are copied straight from blockBuffer
		/// instead of being closed into a block.
		/// </summary>
		public byte[] ToArray ()
		{
			byte[] result = new byte[totalLength];
			int position = wxfbbf.ohecwr(0);
			for (int i = wxfbbf.ohecwr(0); i < blocks.Count; i += wxfbbf.ohecwr(1)) {
				byte[] block = (byte[]) blocks[i];
				Array.Copy(block, wxfbbf.ohecwr(0), result, position, block.Length);
				position += block.Length;
			}
			if (blockPosition > wxfbbf.ohecwr(0)) {
				Array.Copy(blockBuffer, wxfbbf.ohecwr(0), result, position, blockPosition);
			}
			return result;
		}

		public byte[][] ToBlocks ()
		{
			// Closing first makes the pending bytes the last block. Later writes continue in the
			// same or a new buffer.
			CloseBlock();
			byte[][] result = new byte[blocks.Count][];
			blocks.CopyTo(result);
			return result;
		}

		public override string ToString ()
		{
			return String.Format(wxfbbi.ohecxb("", 59107),
				GetLength(),
				blocks.Count,
				blockPosition);
		}

		/// <summary>
		/// Reads straight into blockBuffer with no temporary array. The loop ends on the first read
		/// that returns no more than wxfbbf.ohecwr(0). The return value counts only the bytes this
		/// call added.
		/// </summary>
		public long ReadFrom (Stream source)
		{
			if (source == null) {
				throw new ArgumentNullException();
			}
			long start = totalLength;

			while (true) {
				int read = source.Read(blockBuffer, blockPosition, blockBuffer.Length - blockPosition);
				if (read <= wxfbbf.ohecwr(0)) {
					break;
				}
				blockPosition += read;
				totalLength += read;
				// Once the buffer is full, CloseBlock moves it into blocks and allocates the next
				// one.
				if (blockPosition == blockBuffer.Length) {
					CloseBlock();
				}
			}

			return totalLength - start;
		}

		public override void Write (byte[] src, int off, int len)
		{
			if (src == null) {
				throw new ArgumentNullException();
			}
			// Bad ranges raise IndexOutOfRangeException, not an ArgumentException subtype.
			if (off < wxfbbf.ohecwr(0) || off > src.Length) {
				throw new IndexOutOfRangeException();
			}
			if (len < wxfbbf.ohecwr(0) || off + len > src.Length || off + len < wxfbbf.ohecwr(0)) {
				throw new IndexOutOfRangeException();
			}
			Append(src, off, len);
		}

		/// <summary>
		/// Unlike ToBlocks, this does not close the pending block, so the recorder's state is left
		/// as it was.
		/// </summary>
		public void WriteTo (Stream target)
		{
			if (target == null) {
				throw new ArgumentNullException();
			}
			int count = blocks.Count;
			for (int i = wxfbbf.ohecwr(0); i < count; i += wxfbbf.ohecwr(1)) {
				byte[] block = (byte[]) blocks[i];
				target.Write(block, wxfbbf.ohecwr(0), block.Length);
			}
			if (blockPosition > wxfbbf.ohecwr(0)) {
				target.Write(blockBuffer, wxfbbf.ohecwr(0), blockPosition);
			}
		}
	}

	/// <summary>
	/// Represents a stream which write its content to a temporary file
	/// without consuming memory.
	/// </summary>
	sealed class TempFileRecorder : wxezds
	{
		readonly Stream stream;
		readonly string path;

		public TempFileRecorder()
		{
			// Path.GetTempFileName creates the empty file, which is why FileMode.Open succeeds.
			path = Path.GetTempFileName();
			stream = new BufferedStream(new FileStream(path, FileMode.Open));
		}

		/// <summary>
		/// Each call returns the same buffered file stream.
		/// </summary>
		public Stream ophmth()
		{
			return stream;
		}
	}

	/// <summary>
	/// Represents a stream which records all the written bytes in an <see cref="RecordingStream"/>.
	/// </summary>
	sealed class BlockRecorder : wxezds
	{
		readonly RecordingStream stream;

		public BlockRecorder()
		{
			stream = new RecordingStream();
		}

		public Stream ophmth()
		{
			return stream;
		}

		/// <summary>
		/// Replays everything recorded so far into target through RecordingStream.WriteTo.
		/// </summary>
		public void ophmti(Stream target)
		{
			stream.WriteTo(target);
		}
	}

	/// <summary>
	/// Represents a stream which records all the written bytes in a <see cref="MemoryStream"/>.
	/// </summary>
	sealed class MemoryRecorder : wxezds
	{
		readonly MemoryStream stream;

		public MemoryRecorder()
		{
			stream = new MemoryStream();
		}

		public Stream ophmth()
		{
			return stream;
		}

		/// <summary>
		/// MemoryStream.WriteTo writes the whole buffer, whatever the current Position.
		/// </summary>
		public void ophmti(Stream target)
		{
			stream.WriteTo(target);
		}
	}

	/// <summary>
	/// Represents a write-only stream which discards all the bytes and only counts them.
	/// </summary>
	sealed class CountingStream : Stream
	{
		long count;

		public override void Flush ()
		{
		}

		public long GetCount ()
		{
			return count;
		}

		public override int Read (byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		public override long Seek (long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength (long value)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Applies the same range checks as RecordingStream.Write, then adds len without keeping
		/// any bytes.
		/// </summary>
		public override void Write (byte[] src, int off, int len)
		{
			if (src == null) {
				throw new ArgumentNullException();
			}
			if (off < wxfbbf.ohecwr(0) || off > src.Length) {
				throw new IndexOutOfRangeException();
			}
			if (len < wxfbbf.ohecwr(0) || off + len > src.Length || off + len < wxfbbf.ohecwr(0)) {
				throw new IndexOutOfRangeException();
			}
			count += len;
		}

		public override void WriteByte (byte value)
		{
			count += wxfbbf.ohecwr(1);
		}

		public override bool CanRead {
			get { return wxfbbf.ohecwr(0) != 0; }
		}

		public override bool CanSeek {
			get { return wxfbbf.ohecwr(0) != 0; }
		}

		public override bool CanWrite {
			get { return wxfbbf.ohecwr(1) != 0; }
		}

		public override long Length {
			get { throw new NotSupportedException(); }
		}

		public override long Position {
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}
	}

	/// <summary>
	/// Represents a raw string value which is written out as bytes.
	/// </summary>
	sealed class RawValue : wxezaq
	{
		readonly string value;

		public RawValue ( string value )
		{
			this.value = value;
		}

		/// <summary>
		/// Converts the string on every call and writes the full result in one Write.
		/// </summary>
		public override void yprppd(Stream target)
		{
			byte[] bytes = wxeyxy.qutsue(value);
			target.Write(bytes, wxfbbf.ohecwr(0), bytes.Length);
		}
		
		/// <summary>
		/// One shared instance, built from the string that wxfbbi.ohecxb returns.
		/// </summary>
		public static readonly RawValue Default = new RawValue(wxfbbi.ohecxb("", 58132));
	}
}
