/*
 * Holds a dictionary whose entries are set through write-only properties, each writing one fixed
 * key. Boolean setters store seyuax.uywxvy for true and seyuax.uywxvx for false, and float setters
 * wrap the value in seyucp. The static seyucm keys are each built once from a string passed
 * through seyvvz.vgnykm with a paired number.
 */
#pragma warning disable 1718
namespace IronPdf.Extensions
{
	internal sealed class seyucb : seyubp
	{
		/// <summary>
		/// There is no getter, so a value set here can only be read back from the dictionary entry
		/// itself.
		/// </summary>
		public bool qymtwn
		{
			set
			{
				this.gghscn(seyucm.uywyap, value ? seyuax.uywxvy : seyuax.uywxvx);
			}
		}

		public seyucm qymtwo
		{
			set
			{
				this.gghscn(seyucm.uywycd, value);
			}
		}

		public float qymtwp
		{
			set
			{
				this.gghscn(seyucm.uywyco, new seyucp(value));
			}
		}

		public int qymtwq
		{
			set
			{
				// Zero stores vgnykc(0) and any nonzero value stores vgnykc(1), so 5 and -3
				// produce the same entry.
				this.gghscn(seyucm.uywyoj, new seyucp(value == 0 ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)));
			}
		}

		public bool qymtwr
		{
			set
			{
				this.gghscn(seyucm.uywyog, value ? seyuax.uywxvy : seyuax.uywxvx);
			}
		}

		public bool qymtws
		{
			set
			{
				this.gghscn(seyucm.uywyof, value ? seyuax.uywxvy : seyuax.uywxvx);
			}
		}

		public float qymtwt
		{
			set
			{
				this.gghscn(seyucm.uywycn, new seyucp(value));
			}
		}

		public bool qymtwu
		{
			set
			{
				this.gghscn(seyucm.uywyup, value ? seyuax.uywxvy : seyuax.uywxvx);
			}
		}

		/// <summary>
		/// Created once when the type is initialized and shared by all instances.
		/// </summary>
		public static readonly seyucm uywxyv = new seyucm(seyvvz.vgnykm("#%GE", 58335));

		public static readonly seyucm uywxyw = new seyucm(seyvvz.vgnykm("##..", 60847));

		public static readonly seyucm uywxyx = new seyucm(seyvvz.vgnykm("''5-", 58639));

		public static readonly seyucm uywxyy = new seyucm(seyvvz.vgnykm("&0<)", 63024));

		public static readonly seyucm uywxyz = new seyucm(seyvvz.vgnykm("3!\\[\"]5!]", 63205));

		public static readonly seyucm uywxza = new seyucm(seyvvz.vgnykm("2#/^", 61951));

		public static readonly seyucm uywxzb = new seyucm(seyvvz.vgnykm("&..]%-", 62111));

		public static readonly seyucm uywxzc = new seyucm(seyvvz.vgnykm("(/2:,", 57898));

		public static readonly seyucm uywxzd = new seyucm(seyvvz.vgnykm("*##7+)", 60255));

		public static readonly seyucm uywxze = new seyucm(seyvvz.vgnykm("*''^2\"", 57769));

		public static readonly seyucm uywxzf = new seyucm(seyvvz.vgnykm("%&\"?", 58994));

		public static readonly seyucm uywxzg = new seyucm(seyvvz.vgnykm("..$\"\"", 58614));

		public static readonly seyucm uywxzh = new seyucm(seyvvz.vgnykm("+!0,\"", 60430));

		public seyucb()
		{
		}
	}
}
