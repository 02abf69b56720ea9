/*
 * Holds one configured action (owner, name, index, mode, prefix, suffix and text) and applies it
 * to a vsworm item passed to pqyahk. The constructor settles text according to mode. pqyahk copies
 * mode, prefix, suffix, text and an owner-derived value onto the item, then by mode hands the item
 * or its characters to the handler from owner.qkxkrd. The last item is kept in current, so calls
 * on one instance share that state.
 */
namespace IronPdf.Extensions
{
	using System;

	internal sealed class vsworn
	{
		private static readonly bool verbose = false;

		private vsworm current;

		private int index;

		private bool assignIndex;

		private vswoqs owner;

		private string name = string.Empty;

		private string prefix = vswqqi.ymnhmw("", 60868);

		private string suffix = vswqqi.ymnhmw("", 62302);

		private int mode = -1;

		private string tag = string.Empty;

		private float scale = vswqqf.ymnhmo(45);

		private string text = string.Empty;

		public vsworn(vswoqs owner, string name, int index, bool assignIndex, int mode, string prefix, string suffix, string text)
		{
			this.owner = owner;
			this.name = name;
			this.index = index;
			this.assignIndex = assignIndex;
			this.mode = mode;
			this.prefix = prefix;
			this.suffix = suffix;
			this.text = text;

			// For mode 0 or vswqqf.ymnhmm(1), a null text gets a default, then text and an empty
			// string go in a six-slot array to vsworh.vvtwno under name. Other modes except
			// vswqqf.ymnhmm(29) use name for null text, or append name when text ends with the
			// string from vswqqi.ymnhmw("", 62977).
			if (this.mode == 0 || this.mode == vswqqf.ymnhmm(1))
			{
				if (this.text == null)
				{
					this.text = vswqqi.ymnhmw("", 60770);
				}
				string target = string.Empty;
				object[] args = new object[vswqqf.ymnhmm(6)];
				args[vswqqf.ymnhmm(0)] = this.text;
				args[vswqqf.ymnhmm(1)] = target;
				vsworh.vvtwno(this.name, args);
			}
			else if (this.mode != vswqqf.ymnhmm(29))
			{
				if (this.text == null)
				{
					this.text = this.name;
				}
				else if (this.text.Length > vswqqf.ymnhmm(1) && this.text.EndsWith(vswqqi.ymnhmw("", 62977)))
				{
					this.text += this.name;
				}
			}
		}

		private void Log(string message)
		{
			Console.Out.WriteLine(GetType().Name + vswqqi.ymnhmw("", 60142) + message);
		}

		private bool NotifyDone()
		{
			if (verbose)
			{
				Log(vswqqi.ymnhmw("", 59910));
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		private bool CanRun()
		{
			if (verbose)
			{
				Log(vswqqi.ymnhmw("", 57660));
			}
			return vswqqf.ymnhmm(1) != 0;
		}

		private bool CheckSkipped()
		{
			if (verbose)
			{
				Log(vswqqi.ymnhmw("", 63166));
			}
			return vswqqf.ymnhmm(0) != 0;
		}

		public bool pqyahk(vsworm item)
		{
			bool result = vswqqf.ymnhmm(0) != 0;
			vsworb handler;

			current = item;
			current.enddqo = mode;
			current.enddqu = prefix;
			current.enddqw = suffix;
			current.enddqv = text;
			current.enddqs = owner.qkxkrm().elicdq;

			// The index is written once: an item whose enddqp is already set keeps its enddqt, and
			// only instances built with assignIndex write theirs.
			if (!current.enddqp && assignIndex)
			{
				current.enddqp = vswqqf.ymnhmm(1) != 0;
				current.enddqt = index.ToString();
			}

			if (verbose)
			{
				Log(string.Concat(vswqqi.ymnhmw("", 61566), current.enddqn, vswqqi.ymnhmw("", 61520), item.enddqt));
				vswoqs.qkxksc(owner.qkxkrl(), owner.qkxkri() + vswqqf.ymnhmm(1), string.Concat(vswqqi.ymnhmw("", 61001), current.enddqn, vswqqi.ymnhmw("", 63638)));
			}

			// An item whose enddqn matches this string returns before any handler is used, as does
			// a false CanRun.
			if (current.enddqn.Equals(vswqqi.ymnhmw("", 58562)))
			{
				return vswqqf.ymnhmm(1) != 0;
			}

			if (!CanRun())
			{
				return vswqqf.ymnhmm(1) != 0;
			}

			// Modes outside 0 to 5 match no case and reach NotifyDone without touching the
			// handler.
			switch (mode)
			{
				case 2:
				case 3:
				case 4:
				{
					handler = owner.qkxkrd();
					if (handler != null)
					{
						handler.sfalle(current);
					}
					break;
				}
				case 5:
				{
					handler = owner.qkxkrd();
					if (handler != null)
					{
						string value = null;
						// qkxkrv is checked second, so when both owner flags are set, text
						// replaces the prefix+enddqn+suffix string. With neither set, value stays
						// null and the whole item goes to sfalle instead of per-character sfallc
						// calls.
						if (owner.qkxkrw())
						{
							value = string.Concat(prefix, current.enddqn, suffix);
						}
						if (owner.qkxkrv())
						{
							value = text;
						}
						if (value != null)
						{
							for (int i = vswqqf.ymnhmm(0); i < value.Length; i += vswqqf.ymnhmm(1))
							{
								handler.sfallc(value[i]);
							}
						}
						else
						{
							handler.sfalle(current);
						}
					}
					break;
				}
				case 0:
				case 1:
				{
					// The owner gets name first; a handler whose ppjgbx equals vswqqf.ymnhmm(29)
					// receives the item, otherwise that ppjgbx value goes to owner.qkxksn.
					owner.qkxkse(name);
					handler = owner.qkxkrd();
					if (handler != null)
					{
						if (handler.ppjgbx() == vswqqf.ymnhmm(29))
						{
							handler.sfalle(current);
						}
						else
						{
							owner.qkxksn(handler.ppjgbx());
						}
					}
					break;
				}
			}

			NotifyDone();

			if (verbose)
			{
				vswoqs.qkxksc(owner.qkxkrl(), owner.qkxkri() + vswqqf.ymnhmm(1), string.Concat(vswqqi.ymnhmw("", 59063), current.enddqn, vswqqi.ymnhmw("", 63638)));
			}

			// No branch reassigns result, so this returns its initial value.
			return result;
		}
	}
}
