/*
 * Keeps a last-in-first-out stack of booleans packed into uint words. oledde(bool) shifts a bit
 * into current, oledde() shifts the newest bit back out, and oleddf peeks at it. When current
 * trips a mask it is pushed onto an array and restarted from its initial value. When popping
 * brings current back to that value, the previous word is restored.
 */
using System;

namespace IronPdf.Extensions
{
	internal class lmbxws
	{
		private uint[] stack;

		private int stackCount;

		private uint current;

		public lmbxws()
		{
			current = (uint)lmbyhb.ykscjw(1);
		}

		public void oledde(bool bit)
		{
			if (((int)current & lmbyhb.ykscjw(670)) != 0)
			{
				PushCurrent();
			}
			current = current << lmbyhb.ykscjw(1) | (uint)(bit ? lmbyhb.ykscjw(1) : lmbyhb.ykscjw(0));
		}

		public bool oledde()
		{
			bool result = (uint)((int)current & lmbyhb.ykscjw(1)) > (uint)lmbyhb.ykscjw(0);
			current = current >> lmbyhb.ykscjw(1);
			if ((int)current == lmbyhb.ykscjw(1))
			{
				PopCurrent();
			}
			return result;
		}

		public bool oleddf()
		{
			return (uint)((int)current & lmbyhb.ykscjw(1)) > (uint)lmbyhb.ykscjw(0);
		}

		private void PushCurrent()
		{
			if (stack == null)
			{
				stack = new uint[lmbyhb.ykscjw(35)];
			}
			stack[stackCount++] = current;
			current = (uint)lmbyhb.ykscjw(1);
			int length = stack.Length;
			if (stackCount < length)
			{
				return;
			}
			// The array grows as soon as it fills, so the next push always has a free slot.
			uint[] grown = new uint[lmbyhb.ykscjw(7) * length];
			Array.Copy(stack, lmbyhb.ykscjw(0), grown, lmbyhb.ykscjw(0), length);
			stack = grown;
		}

		private void PopCurrent()
		{
			// Popping past the bottom leaves current at its initial value instead of throwing.
			if (stackCount > lmbyhb.ykscjw(0))
			{
				stackCount = stackCount - lmbyhb.ykscjw(1);
				current = stack[stackCount];
			}
		}
	}
}
