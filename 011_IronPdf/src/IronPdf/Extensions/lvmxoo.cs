/*
 * Abstract base for iterators over lvmxrc navigators. wmvrtl advances by asking the abstract
 * yqvgkw for the next navigator and reports whether one came back. whfqqq counts items by stepping
 * a clone to its end, so the original keeps its position. The static fyqtvh overloads clone
 * iterators, items and navigators, passing null through; another overload orders two navigators,
 * and an instance overload maps a value's runtime type to a code.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal abstract class lvmxoo : lvmxoq
	{
		public const int gjkwao = 4;

		public lvmxoo()
		{
		}

		protected lvmxoo(lvmxoo other)
			: base(other)
		{
		}

		public override bool wmvrtl()
		{
			return yqvgkw() != null;
		}

		public override int whfqqq
		{
			get
			{
				// The count is cached in gjkwbr, where -1 means not yet computed. The clone is
				// stepped with wmvrtl until it returns false, adding lvmxrj.dykfqh(1) per
				// successful step.
				if (gjkwbr == -1)
				{
					lvmxoo copy = (lvmxoo)yqvgku();
					copy.yqvgkv();
					gjkwbr = lvmxrj.dykfqh(0);
					while (copy.wmvrtl())
					{
						gjkwbr += lvmxrj.dykfqh(1);
					}
				}
				return gjkwbr;
			}
		}

		public virtual void wktyde(lvmxqs context)
		{
		}

		public virtual lvmxrc wyched(lvmxrc navigator)
		{
			// By default this throws, so subclasses that support it must override it.
			throw lvmxqz.Create(lvmxqb.uejsjs);
		}

		public abstract object wychec(lvmxrg item);

		public virtual double llbtpw
		{
			get
			{
				return lvmxrj.aybw(35);
			}
		}

		public virtual int tfedpo
		{
			get
			{
				return lvmxrj.dykfqh(35);
			}
		}

		public static lvmxoo fyqtvh(lvmxoo iterator)
		{
			if (iterator != null)
			{
				return (lvmxoo)iterator.yqvgku();
			}
			return null;
		}

		public abstract lvmxrc yqvgkw();

		public abstract int xfkqnx { get; }

		protected static lvmxrg fyqtvh(lvmxrg item)
		{
			if (item != null)
			{
				return item.yqvgku();
			}
			return null;
		}

		protected static lvmxrc fyqtvh(lvmxrc navigator)
		{
			if (navigator != null)
			{
				return navigator.vxlwtd();
			}
			return null;
		}

		private static int HalfSum(int left, int right)
		{
			return (int)((uint)(left + right) >> lvmxrj.dykfqh(1));
		}

		public static int fyqtvh(lvmxrc first, lvmxrc second)
		{
			int order = first.skbutt(second);
			// If skbutt returns the dykfqh(18) result, clones are moved with vxlwtu and their
			// xtxkdb strings are compared ordinally to break the tie; second is cloned only when
			// vxlwth returns false.
			if (order == lvmxrj.dykfqh(18))
			{
				lvmxrc navigator = first.vxlwtd();
				navigator.vxlwtu();
				string firstKey = navigator.xtxkdb;
				if (!navigator.vxlwth(second))
				{
					navigator = second.vxlwtd();
				}
				navigator.vxlwtu();
				string secondKey = navigator.xtxkdb;
				int comparison = string.CompareOrdinal(firstKey, secondKey);
				if (comparison < lvmxrj.dykfqh(0))
				{
					order = lvmxrj.dykfqh(0);
				}
				else if (comparison > lvmxrj.dykfqh(0))
				{
					order = lvmxrj.dykfqh(1);
				}
				else
				{
					// An ordinally equal pair keeps the dykfqh(18) result.
					order = lvmxrj.dykfqh(18);
				}
			}
			return order;
		}

		protected int fyqtvh(object value)
		{
			// The checks run in order, and anything unmatched, including null, falls through to
			// dykfqh(8).
			if (value is lvmxrg)
			{
				return lvmxrj.dykfqh(18);
			}
			if (value is string)
			{
				return lvmxrj.dykfqh(1);
			}
			if (value is double)
			{
				return lvmxrj.dykfqh(0);
			}
			if (value is bool)
			{
				return lvmxrj.dykfqh(7);
			}
			return lvmxrj.dykfqh(8);
		}

		public virtual void wktydf(lvmxkd writer)
		{
			// Writes the runtime subclass name with an empty second argument.
			writer.pyjdjb(base.GetType().Name, string.Empty);
		}
	}
}
