/*
 * Gives a movable view of one state record inside a shared byte array, starting at the offset
 * tigsux held by the base class. The symbol sits at that offset, the frequency at the offset plus
 * seyvvw.vgnykc(1), and the successor at the offset plus seyvvw.vgnykc(6), read and written
 * through seyvkg.oxafpf. MoveNext and MovePrevious step the same view across adjacent records, and
 * the copy and swap methods move raw record bytes between views.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class PpmStateRef: seyvnb
	{
		internal const int Size = 6;

		internal PpmStateRef(byte[] memory): base(memory)
		{ }

		internal int Symbol
		{
			get
			{
				return this.pkmviz[this.tigsux] & seyvvw.vgnykc(28);
			}

			set
			{
				// Only the low eight bits are kept; the getter reads the stored byte back as 0 to
				// 255 before masking.
				this.pkmviz[this.tigsux] = (byte) value;
			}
		}

		internal int Freq
		{
			get
			{
				return this.pkmviz[this.tigsux + seyvvw.vgnykc(1)] & seyvvw.vgnykc(28);
			}

			set
			{
				this.pkmviz[this.tigsux + seyvvw.vgnykc(1)] = (byte) value;
			}
		}

		internal PpmStateRef Initialize(byte[] memory)
		{
			return this.ghcynq<PpmStateRef>(memory);
		}

		internal void IncrementFreq(int amount)
		{
			// The addition happens on int and the result is cast back to one byte; in an unchecked
			// context 250 plus 10 gives 260 and stores 4.
			this.pkmviz[this.tigsux + seyvvw.vgnykc(1)] = (byte)(this.pkmviz[this.tigsux + seyvvw.vgnykc(1)] + amount);
		}

		internal int GetSuccessor()
		{
			return seyvkg.oxafpf.sohhpe(this.pkmviz, this.tigsux + seyvvw.vgnykc(6));
		}

		internal void SetSuccessor(seyvnc context)
		{
			this.SetSuccessor(context.tigsux);
		}

		internal void SetSuccessor(int successor)
		{
			// The helper writes the successor at the record offset plus seyvvw.vgnykc(6), so its
			// width and byte order are whatever seyvkg.oxafpf uses.
			seyvkg.oxafpf.sohhpq(this.pkmviz, this.tigsux + seyvvw.vgnykc(6), successor);
		}

		internal void SetValues(PpmState state)
		{
			this.Symbol = state.Symbol;
			this.SetSuccessor(state.GetSuccessor());
			this.Freq = state.Freq;
		}

		internal void SetValues(PpmStateRef other)
		{
			// Copies seyvvw.vgnykc(5) raw bytes from the other view's offset; Array.Copy handles
			// overlap when both views share one array.
			Array.Copy(other.pkmviz, other.tigsux, this.pkmviz, this.tigsux, seyvvw.vgnykc(5));
		}

		internal PpmStateRef MovePrevious()
		{
			// Changes this view's offset in place and returns the same instance, so every holder
			// of this object sees the move.
			this.tigsux -= seyvvw.vgnykc(5);
			return this;
		}

		internal PpmStateRef MoveNext()
		{
			this.tigsux += seyvvw.vgnykc(5);
			return this;
		}

		internal static void Swap(PpmStateRef first, PpmStateRef second)
		{
			byte[] dest = first.pkmviz;
			int startIndex = first.tigsux;
			byte[] numArray = second.pkmviz;
			int destinationIndex = second.tigsux;
			// Exchanges the bytes one by one, so it works across two arrays; when both views point
			// at the same bytes each byte is swapped with itself and nothing changes.
			for (int index = seyvvw.vgnykc(0); index < seyvvw.vgnykc(5); ++index)
			{
				byte num = dest[startIndex];
				dest[startIndex] = numArray[destinationIndex];
				numArray[destinationIndex] = num;
				++startIndex;
				++destinationIndex;
			}
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(seyvvz.vgnykm("", 62831));
			stringBuilder.Append(seyvvz.vgnykm("", 61046));
			stringBuilder.Append(this.tigsux);
			stringBuilder.Append(seyvvz.vgnykm("", 59767));
			stringBuilder.Append(seyvvw.vgnykc(5));
			stringBuilder.Append(seyvvz.vgnykm("", 62051));
			stringBuilder.Append(this.Symbol);
			stringBuilder.Append(seyvvz.vgnykm("", 58109));
			stringBuilder.Append(this.Freq);
			stringBuilder.Append(seyvvz.vgnykm("", 61247));
			stringBuilder.Append(this.GetSuccessor());
			stringBuilder.Append(seyvvz.vgnykm("", 63613));
			return stringBuilder.ToString();
		}
	}
}
