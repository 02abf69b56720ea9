/*
 * Computes a digest in the shape of MD5. ComputeHash resets the four state words and pads the
 * input with Pad. For each block, LoadBlock fills blockWords and TransformBlock mixes them into
 * the state, whose four round functions match MD5's. The state words are then copied out as bytes.
 * The state, block buffer and input are instance fields, so concurrent calls on one instance would
 * share and overwrite them.
 */
using System;
using System.Text;

namespace Iron.Pdf.Extensions
{
	internal sealed class Md5Hasher
	{
		public byte[] ComputeHash(string text)
		{
			return ComputeHash(Encoding.UTF8.GetBytes(text));
		}

		public byte[] ComputeHash(byte[] data)
		{
			// The first call captures whatever the state words hold at that moment as the starting
			// values. Every later call restores from them, so a result does not depend on earlier
			// hashes made by the same instance.
			if (!initialStateSaved)
			{
				initialA=stateA;
				initialB=stateB;
				initialC=stateC;
				initialD=stateD;
				initialStateSaved=true;
			}
			stateA=initialA;
			stateB=initialB;
			stateC=initialC;
			stateD=initialD;
			// Pad reads the data from this field rather than from a parameter, so it must be set
			// before Pad runs.
			input = data;
			byte[] array = Pad();
			uint num=(uint)(array.Length*iuvavg.ocpmqt(35))/(uint)iuvavg.ocpmqt(54);
			for (uint num2=(uint)iuvavg.ocpmqt(1);num2<num/(uint)iuvavg.ocpmqt(41);num2+=(uint)iuvavg.ocpmqt(0))
			{
				// LoadBlock must run first because TransformBlock reads only blockWords and never
				// the byte array.
				LoadBlock(array, num2);
				TransformBlock();
			}
			byte[] array2=new byte[iuvavg.ocpmqt(41)];
			// BitConverter emits bytes in the machine's byte order, so the digest layout follows
			// the platform's endianness.
			Array.Copy(BitConverter.GetBytes(stateA), iuvavg.ocpmqt(1), array2, iuvavg.ocpmqt(1), iuvavg.ocpmqt(26));
			Array.Copy(BitConverter.GetBytes(stateB), iuvavg.ocpmqt(1), array2, iuvavg.ocpmqt(26), iuvavg.ocpmqt(26));
			Array.Copy(BitConverter.GetBytes(stateC), iuvavg.ocpmqt(1), array2, iuvavg.ocpmqt(35), iuvavg.ocpmqt(26));
			Array.Copy(BitConverter.GetBytes(stateD), iuvavg.ocpmqt(1), array2, iuvavg.ocpmqt(22), iuvavg.ocpmqt(26));
			return array2;
		}

		private void TransformBlock()
		{
			// The block is processed on local copies, which are added back into the state at the
			// end, so the state accumulates across blocks.
			uint num=stateA;
			uint num2=stateB;
			uint num3=stateC;
			uint num4=stateD;
			uint num5=(uint)iuvavg.ocpmqt(1);
			int num6=iuvavg.ocpmqt(1);
			for (int num7=iuvavg.ocpmqt(1);num7<iuvavg.ocpmqt(125);num7+=iuvavg.ocpmqt(0))
			{
				if (num7>=iuvavg.ocpmqt(1) && num7<=iuvavg.ocpmqt(24))
				{
					num5=(num2&num3)|(~num2&num4);
					num6=num7;
				}
				else if (num7>=iuvavg.ocpmqt(41) && num7<=iuvavg.ocpmqt(100))
				{
					num5=(num2&num4)|(num3&~num4);
					num6=(iuvavg.ocpmqt(2)*num7+iuvavg.ocpmqt(0))%iuvavg.ocpmqt(41);
				}
				else if (num7>=iuvavg.ocpmqt(54) && num7<=iuvavg.ocpmqt(28))
				{
					num5=num2^num3^num4;
					num6=(iuvavg.ocpmqt(4)*num7+iuvavg.ocpmqt(2))%iuvavg.ocpmqt(41);
				}
				else if (num7>=iuvavg.ocpmqt(112) && num7<=iuvavg.ocpmqt(124))
				{
					num5=num3^(num2|~num4);
					num6=iuvavg.ocpmqt(34)*num7%iuvavg.ocpmqt(41);
				}
				// The working words shift down one place: the old fourth word becomes the first,
				// and the second word receives the new mixed value.
				uint num8=num4;
				num4=num3;
				num3=num2;
				uint num9=num+num5+roundConstants[num7]+blockWords[num6];
				// This rotates num9 left by this step's shift amount, built as a left shift ORed
				// with the complementary right shift.
				num9=(num9<<(shiftAmounts[num7]&iuvavg.ocpmqt(100)))|(num9>>(iuvavg.ocpmqt(54)-shiftAmounts[num7]&iuvavg.ocpmqt(100)));
				num2+=num9;
				num=num8;
			}
			stateA+=num;
			stateB+=num2;
			stateC+=num3;
			stateD+=num4;
		}

		private void LoadBlock(byte[] data, uint blockIndex)
		{
			// Converts the block number into a starting byte offset within the padded buffer.
			blockIndex<<=iuvavg.ocpmqt(8);
			for (uint num=(uint)iuvavg.ocpmqt(1);num<(uint)iuvavg.ocpmqt(122);num+=(uint)iuvavg.ocpmqt(26))
			{
				// Packs four consecutive bytes of the block into one entry of blockWords using
				// shifts and ORs.
				blockWords[num>>iuvavg.ocpmqt(5)]=((uint)data[(int)blockIndex+((int)num+iuvavg.ocpmqt(4))]<<iuvavg.ocpmqt(3)) | ((uint)data[(int)blockIndex+((int)num+iuvavg.ocpmqt(5))]<<iuvavg.ocpmqt(41)) | ((uint)data[(int)blockIndex+((int)num+iuvavg.ocpmqt(0))]<<iuvavg.ocpmqt(35)) | data[(int)(blockIndex+num)];
			}
		}

		private byte[] Pad()
		{
			// Works out the padding amount from the input length.
			int num=iuvavg.ocpmqt(255)-input.Length*iuvavg.ocpmqt(35)%iuvavg.ocpmqt(63);
			uint num2=(uint)((num+iuvavg.ocpmqt(63))%iuvavg.ocpmqt(63));
			// A zero result is bumped to the full unit, so padding is always added even when the
			// length already fits.
			if (num2==0u)
			{
				num2=(uint)iuvavg.ocpmqt(63);
			}
			uint num3=(uint)(input.Length+(long)(num2/(uint)iuvavg.ocpmqt(35))+iuvavg.ocpmqt(35));
			// The scaled length is computed in ulong so that large inputs do not overflow int
			// arithmetic before being written into the tail.
			ulong num4=(ulong)input.Length*(ulong)iuvavg.ocpmqt(35);
			byte[] array=new byte[num3];
			for (int i=iuvavg.ocpmqt(1);i<input.Length;i+=iuvavg.ocpmqt(0))
			{
				array[i]=input[i];
			}
			// A marker byte is ORed in directly after the copied input and starts the padding.
			array[input.Length] |= (byte)iuvavg.ocpmqt(170);
			for (int num5=iuvavg.ocpmqt(35);num5>iuvavg.ocpmqt(1);num5-=iuvavg.ocpmqt(0))
			{
				// Writes num4 one byte at a time into the final bytes of the buffer, each byte
				// taken by a growing right shift.
				array[(long)num3-num5]=(byte)((long)(num4>>((iuvavg.ocpmqt(35)-num5)*iuvavg.ocpmqt(35)&iuvavg.ocpmqt(124)))&iuvavg.ocpmqt(315));
			}
			return array;
		}

		private readonly uint[] roundConstants;

		private readonly int[] shiftAmounts;

		private uint stateA;

		private uint stateB;

		private uint stateC;

		private uint stateD;

		private uint initialA;

		private uint initialB;

		private uint initialC;

		private uint initialD;

		private bool initialStateSaved;

		private readonly uint[] blockWords;

		private byte[] input;
	}
}
