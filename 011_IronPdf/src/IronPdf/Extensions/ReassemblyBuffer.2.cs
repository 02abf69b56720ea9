/*
 * Rebuilds a byte payload of known size from fragments that may overlap or come out of order,
 * tracking still-missing byte ranges as an ordered list of gaps. The constructor and Reset seed
 * one gap for the whole buffer. AddFragment fills only gap bytes and shrinks, splits or drops
 * gaps. GetData returns the buffer only once no gaps remain.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ReassemblyBuffer
	{
		private class Range
		{
			private int start;

			private int end;

			public int Start
			{
				get
				{
					return start;
				}
				set
				{
					start = value;
				}
			}

			public int End
			{
				get
				{
					return end;
				}
				set
				{
					end = value;
				}
			}

			internal Range(int start, int end)
			{
				this.start = start;
				this.end = end;
			}
		}

		private readonly byte id;

		private readonly byte[] buffer;

		private readonly IList gaps = vswlup.nalyak();

		internal byte Id => id;

		internal ReassemblyBuffer(byte id, int size)
		{
			this.id = id;
			buffer = new byte[size];
			gaps.Add(new Range(vswqqf.ymnhmm(0), size));
		}

		internal byte[] GetData()
		{
			if (gaps.Count != 0)
			{
				return null;
			}
			return buffer;
		}

		internal void AddFragment(byte id, int totalLength, byte[] data, int offset, int position, int count)
		{
			int end = position + count;
			// Fragments with another id or total length, or running past the end, are silently
			// ignored.
			if (this.id != id || buffer.Length != totalLength || end > totalLength)
			{
				return;
			}
			if (count == 0)
			{
				// An empty fragment at position zero clears a leading empty gap, as a zero-size
				// buffer has.
				if (position == 0 && gaps.Count > vswqqf.ymnhmm(0))
				{
					Range first = (Range)gaps[vswqqf.ymnhmm(0)];
					if (first.End == 0)
					{
						gaps.RemoveAt(vswqqf.ymnhmm(0));
					}
				}
				return;
			}
			for (int i = vswqqf.ymnhmm(0); i < gaps.Count; i += vswqqf.ymnhmm(1))
			{
				Range gap = (Range)gaps[i];
				if (gap.Start >= end)
				{
					break;
				}
				if (gap.End <= position)
				{
					continue;
				}
				int from = Math.Max(gap.Start, position);
				int to = Math.Min(gap.End, end);
				int length = to - from;
				// Example: position 10, count 5, gap 12..20 copies data[offset+2..offset+4] into
				// buffer[12..14], leaving gap 15..20.
				Array.Copy(data, offset + from - position, buffer, from, length);
				if (from == gap.Start)
				{
					if (to == gap.End)
					{
						gaps.RemoveAt(i);
						i -= vswqqf.ymnhmm(1);
					}
					else
					{
						gap.Start = to;
					}
				}
				else
				{
					// A fragment inside a gap splits it; the index skips the inserted right part.
					if (to != gap.End)
					{
						gaps.Insert(i += vswqqf.ymnhmm(1), new Range(to, gap.End));
					}
					gap.End = from;
				}
			}
		}

		internal void Reset()
		{
			gaps.Clear();
			gaps.Add(new Range(vswqqf.ymnhmm(0), buffer.Length));
		}
	}
}
