/*
 * Holds five integer values, two mode codes and three flags, and writes them to a stream as
 * labelled fragments in a fixed order when ytfqff is called. wwbkbz calls that method in the
 * middle of its own output, after possibly setting the first two flags through the protected
 * internal setters. Values given to the constructor are fixed, while the modes, extraValue and
 * flags can change until writing.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkca : wwbjzq
	{
		/// <summary>
		/// Both groups take the values 0, 1 and 2, the same codes the two mode switches in ytfqff
		/// handle.
		/// </summary>
		public const int affmxx = 2;

		public const int affmxy = 1;

		public const int affmxz = 0;

		public const int affmya = 1;

		public const int affmyb = 0;

		public const int affmyc = 2;

		private readonly int thirdValue;

		/// <summary>
		/// firstFlag and secondFlag have no getter and are set only through the protected internal
		/// gysvji(bool) and gysvjj(bool).
		/// </summary>
		private bool firstFlag;

		private bool secondFlag;

		private readonly int firstValue;

		private readonly int secondValue;

		private bool thirdFlag;

		private readonly int baseValue;

		/// <summary>
		/// Stays 0 until gysvjk(int) is called, and is written either way.
		/// </summary>
		private int extraValue;

		/// <summary>
		/// Both modes default to 0, so the case-0 fragments are written unless a setter changes
		/// them.
		/// </summary>
		private int primaryMode;

		private int secondaryMode;

		/// <summary>
		/// The parameter order here (value, first, second, third) differs from the order ytfqff
		/// writes the fields in.
		/// </summary>
		public wwbkca(int value, int first, int second, int third)
		{
			baseValue = value;
			thirdValue = third;
			firstValue = first;
			secondValue = second;
		}

		protected internal void gysvji(bool value)
		{
			firstFlag = value;
		}

		protected internal void gysvjj(bool value)
		{
			secondFlag = value;
		}

		/// <summary>
		/// Returns thirdFlag even though it shares its name with the firstFlag setter; wwbkbz reads
		/// it to decide whether to add an entry.
		/// </summary>
		public bool gysvji()
		{
			return thirdFlag;
		}

		public void gysvjk(bool value)
		{
			thirdFlag = value;
		}

		public void gysvji(int value)
		{
			primaryMode = value;
		}

		public void gysvjj(int value)
		{
			secondaryMode = value;
		}

		public void gysvjk(int value)
		{
			extraValue = value;
		}

		/// <summary>
		/// Five label and value pairs go first, in the order firstValue, baseValue, secondValue,
		/// thirdValue, extraValue, each number turned into bytes by the inherited rpgdde.
		/// </summary>
		public override void ytfqff(Stream amaw)
		{
			byte[] bytes = wwbjwy.avcj(wwbpcs.dulxbi(314777));
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = rpgdde(firstValue);
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = wwbjwy.avcj(wwbpcs.dulxbi(314997));
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = rpgdde(baseValue);
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = wwbjwy.avcj(wwbpcs.dulxbi(314979));
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = rpgdde(secondValue);
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = wwbjwy.avcj(wwbpcs.dulxbi(314768));
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = rpgdde(thirdValue);
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = wwbjwy.avcj(wwbpcs.dulxbi(314981));
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			bytes = rpgdde(extraValue);
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			// A mode outside 0 to 2 writes nothing for this switch, because it has no default
			// case.
			switch (primaryMode)
			{
			case 0:
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(314957));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
				break;
			case 1:
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(314950));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
				break;
			case 2:
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(314965));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
				break;
			}
			if (firstFlag)
			{
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(314920));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			}
			switch (secondaryMode)
			{
			case 0:
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(314943));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
				break;
			case 1:
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(314928));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
				break;
			case 2:
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(314887));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
				break;
			}
			if (secondFlag)
			{
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(314904));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
			}
			// Exactly one of two closing fragments is written: a set thirdFlag writes the first
			// and returns early, otherwise the second is written.
			if (thirdFlag)
			{
				bytes = wwbjwy.avcj(wwbpcs.dulxbi(315119));
				amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
				return;
			}
			bytes = wwbjwy.avcj(wwbpcs.dulxbi(315106));
			amaw.Write(bytes, wwbpct.dulxbi(0), bytes.Length);
		}
	}
}
