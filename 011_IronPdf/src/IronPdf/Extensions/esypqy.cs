/*
 * Holds a small counter-style state struct and a length-mapping helper. All of their thresholds
 * and values come from `esyylg.vnctql`.
 */
namespace IronPdf.Extensions
{
	internal abstract class esypqy
	{
		public struct rrrhhu
		{
			public void ugkpbm()
			{
				sfowle = (uint)esyylg.vnctql(0);
			}

			public void ugkpbn()
			{
				// Below the first threshold the state resets to the starting value. Otherwise it
				// steps down by one of two amounts, depending on which range it is in.
				if (sfowle < (uint)esyylg.vnctql(1))
				{
					sfowle = (uint)esyylg.vnctql(0);
					return;
				}
				if (sfowle < (uint)esyylg.vnctql(16))
				{
					sfowle -= (uint)esyylg.vnctql(5);
					return;
				}
				sfowle -= (uint)esyylg.vnctql(33);
			}

			public void ugkpbo()
			{
				int num;
				// This method and the next two follow one pattern: they pick one of two fixed
				// states, depending on whether the current state is below the same threshold that
				// `ugkpbr` tests.
				if (sfowle < (uint)esyylg.vnctql(34))
				{
					num = esyylg.vnctql(34);
				}
				else
				{
					num = esyylg.vnctql(16);
				}
				sfowle = (uint)num;
			}

			public void ugkpbp()
			{
				int num;
				if (sfowle < (uint)esyylg.vnctql(34))
				{
					num = esyylg.vnctql(7);
				}
				else
				{
					num = esyylg.vnctql(71);
				}
				sfowle = (uint)num;
			}

			public void ugkpbq()
			{
				int num;
				if (sfowle < (uint)esyylg.vnctql(34))
				{
					num = esyylg.vnctql(32);
				}
				else
				{
					num = esyylg.vnctql(71);
				}
				sfowle = (uint)num;
			}

			public bool ugkpbr()
			{
				return sfowle < (uint)esyylg.vnctql(34);
			}

			public uint sfowle;
		}

		public static uint sqwucq(uint length)
		{
			// The subtraction is done in `int` and then cast to `uint`. A length smaller than the
			// subtracted value therefore wraps to a very large number and falls into the capped
			// branch.
			int num = (int)length - esyylg.vnctql(4);
			length = (uint)num;
			if (length < (uint)esyylg.vnctql(1))
			{
				return length;
			}
			// Any result at or above the threshold is clamped to this single value.
			return (uint)esyylg.vnctql(5);
		}

		protected esypqy()
		{
		}
	}
}
