/*
 * Evaluates one function call node over a list of argument expressions, producing string, number
 * or boolean results from the evaluation context. yviktq picks a private helper by functionType,
 * and each helper evaluates its arguments through their own yviktq with the same context. The copy
 * constructor, reached through yvikts, deep-copies every argument, while vwkxoz and vwkxpa walk
 * the arguments in list order.
 */
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class ggakag : ggakai
	{
		private ggajzf.FunctionType functionType;

		private IList<ggajzy> arguments;

		public ggakag(ggajzf.FunctionType functionType, IList<ggajzy> arguments)
		{
			this.functionType = functionType;
			this.arguments = arguments;
		}

		private ggakag(ggakag other)
		  : base((ggakai)other)
		{
			this.functionType = other.functionType;
			ggajzy[] copies = new ggajzy[other.arguments.Count];
			// Each argument is copied through ggajzy.ncingq rather than shared, so the clone and
			// the source never hold the same argument objects.
			for (int i = ggakdd.aibjvo(0); i < copies.Length; i += ggakdd.aibjvo(1))
			{
				copies[i] = ggajzy.ncingq(other.arguments[i]);
			}
			this.arguments = copies;
		}

		public override void vwkxoz(ggakcg target)
		{
			int i = ggakdd.aibjvo(0);
			while (i < arguments.Count)
			{
				arguments[i].vwkxoz(target);
				i += ggakdd.aibjvo(1);
			}
		}

		public override object yviktq(ggakda context)
		{
			ggajzf.FunctionType type = functionType;
			// Function types without a case here fall to the default and evaluate to an empty
			// string.
			switch ((int)type - ggakdd.aibjvo(33))
			{
			case 0:
				return this.StringValue(context);
			case 6:
				return Concat(context);
			case 7:
				return aydf(context);
			case 8:
				return aydh(context);
			case 9:
				return kotjrj(context);
			case 10:
				return kotjrk(context);
			case 11:
				return Substring(context);
			case 12:
				return StringLength(context);
			case 13:
				return NormalizeSpace(context);
			case 14:
				return Translate(context);
			default:
				return string.Empty;
			}
		}

		internal static string kotjrh(bool value)
		{
			return (!value) ? ggakdc.aibjvo(489241) : ggakdc.aibjvo(489239);
		}

		private string StringValue(ggakda context)
		{
			// With no arguments, the value comes from context.xliinn instead of an argument.
			if (arguments.Count <= ggakdd.aibjvo(0))
			{
				return context.xliinn.xwwqgi;
			}
			object value = arguments[ggakdd.aibjvo(0)].yviktq(context);
			ggakcs valueType = this.ncingq(value);
			switch ((int)valueType - ggakdd.aibjvo(1))
			{
			case 0:
				return (string)value;
			case 1:
				return (bool)value ? ggakdc.aibjvo(489448) : ggakdc.aibjvo(489234);
			case 2:
				{
					// For this value kind the text comes from the node that ytkqoq returns for the
					// first argument, not from the evaluated value.
					ggakcw node = arguments[ggakdd.aibjvo(0)].ytkqoq();
					if (node == null)
						return string.Empty;
					return node.xwwqgi;
				}
			case 3:
				return ((ggakcw)value).xwwqgi;
			default:
				return kotjrh((double)value);
			}
		}

		public override ggakcs yeuiaz
		{
			get
			{
				ggajzf.FunctionType type = functionType;
				// Gives the result kind for this call from functionType alone, without evaluating
				// any argument.
				if ((int)type == ggakdd.aibjvo(81))
				{
					return (ggakcs)ggakdd.aibjvo(0);
				}
				else
				if (((int)functionType == ggakdd.aibjvo(79)) || ((int)functionType == ggakdd.aibjvo(44)))
				{
					return (ggakcs)ggakdd.aibjvo(2);
				}
				else
				{
					return (ggakcs)ggakdd.aibjvo(1);
				}
			}
		}

		private string Concat(ggakda context)
		{
			int i = ggakdd.aibjvo(0);
			StringBuilder stringBuilder = new StringBuilder();
			while (i < arguments.Count)
			{
				int index = i;
				i = index + ggakdd.aibjvo(1);
				stringBuilder.Append(arguments[index].yviktq(context).ToString());
			}
			return stringBuilder.ToString();
		}

		private string Substring(ggakda context)
		{
			string text = arguments[ggakdd.aibjvo(0)].yviktq(context).ToString();
			// Both NaN and a start at or beyond the text length give an empty string before any
			// Substring call, so the later calls never see those cases.
			double start = ggakbv.khgymx(ggakbv.khgymx(arguments[ggakdd.aibjvo(1)].yviktq(context))) - ggakdd.ayer(25);
			if (double.IsNaN(start) || text.Length <= start)
			{
				return string.Empty;
			}
			if (arguments.Count != ggakdd.aibjvo(3))
			{
				if (start < ggakdd.ayer(17))
				{
					start = ggakdd.ayer(17);
				}
				return text.Substring((int)start);
			}
			double length = ggakbv.khgymx(ggakbv.khgymx(arguments[ggakdd.aibjvo(2)].yviktq(context)));
			if (double.IsNaN(length))
			{
				return string.Empty;
			}
			// A start below the floor shortens the length by the same amount, so only the part of
			// the range that lies past the floor is kept.
			if (start < ggakdd.ayer(17))
			{
				length = start + length;
				if (!(length > ggakdd.ayer(17)))
				{
					return string.Empty;
				}
				start = ggakdd.ayer(17);
			}
			else
			if (length < ggakdd.ayer(17))
			{
				return string.Empty;
			}
			// Clamping the length to the characters left after start keeps text.Substring inside
			// the string.
			double remaining = text.Length - start;
			if (length > remaining)
			{
				length = remaining;
			}
			return text.Substring((int)start, (int)length);
		}

		private double StringLength(ggakda context)
		{
			if (arguments.Count <= ggakdd.aibjvo(0))
			{
				// As in StringValue, no arguments means measuring the text from context.xliinn.
				return context.xliinn.xwwqgi.Length;
			}
			return arguments[ggakdd.aibjvo(0)].yviktq(context).ToString().Length;
		}

		private string NormalizeSpace(ggakda context)
		{
			string text;
			if (arguments.Count <= ggakdd.aibjvo(0))
			{
				text = context.xliinn.xwwqgi;
			}
			else
			{
				text = arguments[ggakdd.aibjvo(0)].yviktq(context).ToString();
			}
			int last = -1;
			bool spacePending = (byte)ggakdd.aibjvo(0) != 0;
			ggakbu characters = ggakbu.rnyeef;
			char[] array = text.ToCharArray();
			// The array is compacted in place: last grows by at most one per step of i, so it
			// never passes i and no unread character is overwritten. The pending flag is set after
			// each character bjsycc rejects and cleared once a separator is written, so a run of
			// matched characters yields at most one separator.
			for (int i = ggakdd.aibjvo(0); i < array.Length; i += ggakdd.aibjvo(1))
			{
				if (!characters.bjsycc(array[i]))
				{
					spacePending = (byte)ggakdd.aibjvo(1) != 0;
					last += ggakdd.aibjvo(1);
					array[last] = array[i];
					continue;
				}
				if (spacePending)
				{
					spacePending = (byte)ggakdd.aibjvo(0) != 0;
					last += ggakdd.aibjvo(1);
					array[last] = (char)ggakdd.aibjvo(36);
				}
			}
			// A separator left as the final written character is dropped from the result.
			if (last > -1 && array[last] == ggakdd.aibjvo(36))
			{
				last -= ggakdd.aibjvo(1);
			}
			return new string(array, ggakdd.aibjvo(0), last + ggakdd.aibjvo(1));
		}

		private string Translate(ggakda context)
		{
			string source = arguments[ggakdd.aibjvo(0)].yviktq(context).ToString();
			int last = -1;
			string from = arguments[ggakdd.aibjvo(1)].yviktq(context).ToString();
			string to = arguments[ggakdd.aibjvo(2)].yviktq(context).ToString();
			char[] array = source.ToCharArray();
			for (int i = ggakdd.aibjvo(0); i < array.Length; i += ggakdd.aibjvo(1))
			{
				// Characters not found in from are kept, those with a partner in to are replaced
				// by it, and the rest are dropped; for example "abc" with from "ab" and to "x"
				// gives "xc".
				int index = from.IndexOf(array[i]);
				if (index == -1)
				{
					last += ggakdd.aibjvo(1);
					array[last] = array[i];
				}
				else
				if (index < to.Length)
				{
					last += ggakdd.aibjvo(1);
					array[last] = to[index];
				}
			}
			return new string(array, ggakdd.aibjvo(0), last + ggakdd.aibjvo(1));
		}

		public override ggakda yvikts()
		{
			return new ggakag(this);
		}

		public override void vwkxpa(ggajvf writer)
		{
			string name = this.GetType().Name;
			writer.xvnmmo(name);
			// Writes the function type as an attribute, then each argument as a child element in
			// list order, before closing the element with yxaesm.
			writer.xvnmmp(ggakdc.aibjvo(489447), functionType.ToString());
			foreach (ggajzy argument in arguments)
			{
				argument.vwkxpa(writer);
			}
			writer.yxaesm();
		}
	}
}
