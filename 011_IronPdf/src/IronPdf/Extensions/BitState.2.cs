/*
 * Keeps a small counter in three fields that Advance moves forward and Carry draws from. Start
 * seeds the fields, and each Advance counts countdown down while shift is below a limit. When
 * countdown reaches zero, Advance doubles bits, raises shift by one and reloads countdown from a
 * value shifted by the old shift. Every field is masked after each change.
 */
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the bits, shift and countdown state when handling bits.
    /// </summary>
    internal sealed class BitState
	{
		public const int Size = 4;

		private int bits;
		private int shift;
		private int countdown;

		public int Carry
		{
			get {
                // Reading Carry changes state: it subtracts the computed carry from bits, so every
                // read lowers what later reads return.
                int carry = mumfjh.tbmdxx(bits, shift);
                bits = bits - carry;
                return carry + ((carry == 0) ? mumfwq.eyypbk(1) : mumfwq.eyypbk(0));
			}
		}

		public int Countdown
		{
			get {
				return countdown;
			}
			set {
				countdown = value & mumfwq.eyypbk(28);
			}
		}

		public int Shift
		{
			get {
				return shift;
			}
			set {
				shift = value & mumfwq.eyypbk(28);
			}
		}

		public int Bits
		{
			get {
                return bits;
			}
			set {
				bits = value & mumfwq.eyypbk(218);
			}
		}

		public void Start(int value)
		{
			shift = mumfwq.eyypbk(7);
			// Start sets the fields directly instead of through the setters, but it still masks
			// bits the same way.
			bits = value << (shift & mumfwq.eyypbk(89)) & mumfwq.eyypbk(218);
			countdown = mumfwq.eyypbk(2);
		}

		public void Advance()
		{
			if (shift < mumfwq.eyypbk(35))
			{
				countdown = countdown - mumfwq.eyypbk(1);
				if (countdown == 0)
				{
					bits = bits + bits;
					int previousShift = shift;
					shift = previousShift + mumfwq.eyypbk(1);
					countdown = mumfwq.eyypbk(7) << (previousShift & mumfwq.eyypbk(89));
				}
			}

			// These masks run on every call, even when shift has reached the limit and nothing
			// else changed.
			bits &= mumfwq.eyypbk(218);
			countdown &= mumfwq.eyypbk(28);
			shift &= mumfwq.eyypbk(28);
		}

		public void Add(int amount)
		{
			// Add goes through the Bits setter, so any part of the sum outside the mask is
			// dropped.
			Bits = Bits + amount;
		}

		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append(mumfwt.eyypbu(@"start#", 60331));
			result.Append(mumfwt.eyypbu(@"start#", 61464));
			result.Append(mumfwq.eyypbk(2));
			result.Append(mumfwt.eyypbu(@", bits=", 58302));
			result.Append(bits);
			result.Append(mumfwt.eyypbu(@", bitPERBYTE=", 61274));
			result.Append(shift);
			result.Append(mumfwt.eyypbu(@", antiCOLOR=", 57473));
			result.Append(countdown);
			result.Append(mumfwt.eyypbu(@"", 57468));
			return result.ToString();
		}
	}
}
