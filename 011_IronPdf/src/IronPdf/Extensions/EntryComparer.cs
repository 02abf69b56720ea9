/*
 * Supplies equality and hashing for a non-generic hashed collection. Equality is handled by ggakcw
 * instances. Hashing is passed to ggakaz.wcvbqf, to the key in xfisea or to the object's own
 * GetHashCode where possible. Otherwise a step loop folds an entry's fields into one hash code.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class EntryComparer : IEqualityComparer
	{
		/// <summary>
		/// Names the states of the loop in GetHashCode; the current state is held in step and
		/// chosen anew on each pass.
		/// </summary>
		private enum HashStep
		{
			LoadSeed,
			MixFlag,
			ResetSelector,
			Dispatch,
			AdvanceFlag,
			ApplyField,
			ReloadFlag,
			MixField
		}

		public EntryComparer()
		{
		}

		/// <summary>
		/// The outcome depends on a value from ggakdd.aibjvo tested against zero. Index 0 is used
		/// when either argument is not a ggakcw or when left.wcvbqe(right) fails. Index 1 is used
		/// when it succeeds.
		/// </summary>
		bool IEqualityComparer.Equals(object obj1, object obj2)
		{
			ggakcw left = obj1 as ggakcw;
			ggakcw right = obj2 as ggakcw;
			if (left == null || right == null)
			{
				return ggakdd.aibjvo(0) != 0;
			}
			if (left.wcvbqe(right))
			{
				return ggakdd.aibjvo(1) != 0;
			}
			return ggakdd.aibjvo(0) != 0;
		}

		int IEqualityComparer.GetHashCode(object obj)
		{
			// A null argument throws instead of hashing to a fixed value.
			if (obj == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(562039));
			}
			ggakaz hashable = obj as ggakaz;
			if (hashable != null)
			{
				return hashable.wcvbqf();
			}
			ggakcw entry = obj as ggakcw;
			if (entry == null)
			{
				return obj.GetHashCode();
			}
			// A non-null xfisea decides the hash on its own, so the other fields are ignored.
			object key = entry.xfisea;
			if (key != null)
			{
				return key.GetHashCode();
			}
			// Without a key, the hash starts from xwwqgg and is mixed in the loop below.
			int hash = (int)entry.xwwqgg;
			int field = 0;
			int flag = 0;
			int selector = 0;
			HashStep step = HashStep.LoadSeed;
			while (true)
			{
				switch (step)
				{
				case HashStep.LoadSeed:
					field = ggakdd.aibjvo(78);
					flag = 25;
					step = HashStep.MixFlag;
					break;
				case HashStep.MixFlag:
					flag ^= ggakdd.aibjvo(914);
					step = HashStep.ResetSelector;
					break;
				case HashStep.ResetSelector:
					selector = ggadtv.skvvap(75);
					step = HashStep.Dispatch;
					break;
				// The next state depends on selector after the XOR, and for one selector value
				// also on flag. Values not listed go back to ResetSelector.
				case HashStep.Dispatch:
					selector ^= ggakdd.aibjvo(732);
					if (selector == -180)
					{
						if (flag == 171)
						{
							step = HashStep.ApplyField;
						}
						else if (flag == 172)
						{
							step = HashStep.LoadSeed;
						}
						else if (flag == 173)
						{
							step = HashStep.ReloadFlag;
						}
						else if (flag == 174)
						{
							step = HashStep.MixField;
						}
						else
						{
							selector = -12;
							step = HashStep.Dispatch;
						}
					}
					else if (selector == -179)
					{
						selector = -9;
						step = HashStep.Dispatch;
					}
					else if (selector == -178)
					{
						step = HashStep.AdvanceFlag;
					}
					else if (selector == -177)
					{
						step = HashStep.MixFlag;
					}
					else
					{
						step = HashStep.ResetSelector;
					}
					break;
				case HashStep.AdvanceFlag:
					flag = ggakdd.aibjvo(88);
					selector = -11;
					step = HashStep.Dispatch;
					break;
				// Each listed field value XORs at most one member's hash code into hash before
				// mixing field again. Only 189 ends the loop and returns.
				case HashStep.ApplyField:
					switch (field)
					{
					case 185:
						hash ^= entry.xwwqgh.GetHashCode();
						field = ggakdd.aibjvo(76);
						step = HashStep.MixField;
						break;
					case 186:
						hash ^= entry.xwwqgd.GetHashCode();
						field = 14;
						step = HashStep.MixField;
						break;
					case 187:
						field = 12;
						step = HashStep.MixField;
						break;
					case 188:
						hash ^= entry.xwwqge.GetHashCode();
						field = 10;
						step = HashStep.MixField;
						break;
					case 189:
						return hash;
					default:
						flag = 27;
						step = HashStep.MixFlag;
						break;
					}
					break;
				case HashStep.ReloadFlag:
					flag = ggakdd.aibjvo(86);
					step = HashStep.MixFlag;
					break;
				case HashStep.MixField:
					field ^= ggakdd.aibjvo(914);
					step = HashStep.AdvanceFlag;
					break;
				}
			}
		}
	}
}
