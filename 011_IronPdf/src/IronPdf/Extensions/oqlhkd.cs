/*
 * Exposes a long run of static read-only properties, each of which builds and returns a new oqlhkc
 * from three constructor arguments. Only the first argument differs between properties: each reads
 * a different member of oqlhjg, taken in the same sequence as the property names. The second and
 * third arguments are the same everywhere: oqlkwl.axbi(25), and a flag that is true when
 * oqlkwl.mkhgyn(1) returns anything but zero. Nothing is stored, so no call order is required, and
 * every read runs the constructor and both oqlkwl calls afresh.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// The class is static, so the properties are reached through the type name and it holds no
	/// per-instance state. Being internal, it is visible only inside the same assembly. It declares
	/// no fields, so a property's result depends only on the oqlhjg member it reads and on what the
	/// two oqlkwl calls return at the moment of the read.
	/// </summary>
	internal static class oqlhkd
	{
		/// <summary>
		/// The first property, paired with oqlhjg.enpngl. Like every property here it has only a
		/// getter, so callers cannot assign it. Changing which oqlhkc this slot yields means
		/// changing the arguments inside the getter.
		/// </summary>
		public static oqlhkc qoixet
		{
			get
			{
				// C# evaluates arguments left to right, so oqlhjg.enpngl is read first, then
				// axbi(25) runs, then mkhgyn(1). If either oqlkwl call throws, no oqlhkc is built
				// and the exception reaches whoever read the property. The third argument turns an
				// integer into a bool: a result of 0 gives false, while 1, -1 or 7 all give true.
				return new oqlhkc(oqlhjg.enpngl, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// From here on, each getter repeats the body above with the next oqlhjg member, moving one
		/// step at a time: qoixeu pairs with enpngm, qoixev with enpngn, and so on.
		/// </summary>
		public static oqlhkc qoixeu
		{
			get
			{
				// The object is created inside the getter, so reading qoixeu twice constructs two
				// separate oqlhkc values and calls both oqlkwl methods twice. A caller that reads
				// once and keeps the result sees a single consistent value.
				return new oqlhkc(oqlhjg.enpngm, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixev
		{
			get
			{
				// The literals 25 and 1 go unchanged to axbi and mkhgyn in this getter and in
				// every other one; this file gives them no name and derives them from nothing.
				return new oqlhkc(oqlhjg.enpngn, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixew
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngo, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixex
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngp, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixey
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngq, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixez
		{
			get
			{
				// qoixez closes the first run of names beginning with qoixe and reads enpngr. The
				// next property starts the qoixf names with enpngs.
				return new oqlhkc(oqlhjg.enpngr, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// qoixfa opens the names beginning with qoixf. The members this run covers go from enpngs
		/// here to enpnhr at qoixfz, so the oqlhjg prefix changes partway through the run rather
		/// than at its start.
		/// </summary>
		public static oqlhkc qoixfa
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngs, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfb
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngt, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfc
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngu, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfd
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngv, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfe
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngw, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixff
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngx, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfg
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngy, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfh
		{
			get
			{
				return new oqlhkc(oqlhjg.enpngz, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// Here the oqlhjg member rolls over from enpngz, read by qoixfh, to enpnha. The same
		/// mid-run rollover happens in every later run at the name ending in i: qoixgi, qoixhi,
		/// qoixii and qoixji.
		/// </summary>
		public static oqlhkc qoixfi
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnha, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfj
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhb, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfk
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhc, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfl
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhd, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfm
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhe, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfn
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhf, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfo
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhg, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfp
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhh, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfq
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhi, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfr
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhj, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfs
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhk, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixft
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhl, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfu
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhm, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfv
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhn, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfw
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnho, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfx
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhp, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfy
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhq, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixfz
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhr, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// qoixga starts the next run with enpnhs, the same pattern as qoixfa. Each full run of 26
		/// names maps to members from the s of one oqlhjg prefix through the r of the next; for
		/// this run that is enpnhs to enpnir at qoixgz.
		/// </summary>
		public static oqlhkc qoixga
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhs, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgb
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnht, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgc
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhu, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgd
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhv, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixge
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhw, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgf
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhx, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgg
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhy, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgh
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnhz, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgi
		{
			get
			{
				// qoixgi reads enpnia, the first member with that prefix, while qoixgh just before
				// it reads enpnhz.
				return new oqlhkc(oqlhjg.enpnia, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgj
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnib, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgk
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnic, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgl
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnid, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgm
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnie, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgn
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnif, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgo
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnig, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgp
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnih, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgq
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnii, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgr
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnij, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgs
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnik, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgt
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnil, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgu
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnim, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgv
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnin, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgw
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnio, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgx
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnip, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgy
		{
			get
			{
				return new oqlhkc(oqlhjg.enpniq, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixgz
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnir, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// qoixha opens the qoixh run with enpnis. Its last property, qoixhz, reads enpnjr.
		/// </summary>
		public static oqlhkc qoixha
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnis, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhb
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnit, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhc
		{
			get
			{
				return new oqlhkc(oqlhjg.enpniu, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhd
		{
			get
			{
				return new oqlhkc(oqlhjg.enpniv, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhe
		{
			get
			{
				return new oqlhkc(oqlhjg.enpniw, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhf
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnix, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhg
		{
			get
			{
				return new oqlhkc(oqlhjg.enpniy, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhh
		{
			get
			{
				return new oqlhkc(oqlhjg.enpniz, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// qoixhi reads enpnja, right after qoixhh reads enpniz.
		/// </summary>
		public static oqlhkc qoixhi
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnja, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhj
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjb, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhk
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjc, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhl
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjd, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhm
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnje, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhn
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjf, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixho
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjg, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhp
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjh, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhq
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnji, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhr
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjj, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhs
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjk, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixht
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjl, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhu
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjm, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhv
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjn, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhw
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjo, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhx
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjp, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhy
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjq, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixhz
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjr, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// qoixia opens the qoixi run with enpnjs. This run ends at qoixiz with enpnkr.
		/// </summary>
		public static oqlhkc qoixia
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjs, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixib
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjt, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixic
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnju, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixid
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjv, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixie
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjw, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixif
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjx, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixig
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjy, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixih
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnjz, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// qoixii reads enpnka, right after qoixih reads enpnjz.
		/// </summary>
		public static oqlhkc qoixii
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnka, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixij
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkb, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixik
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkc, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixil
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkd, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixim
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnke, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixin
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkf, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixio
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkg, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixip
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkh, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixiq
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnki, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixir
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkj, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixis
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkk, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixit
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkl, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixiu
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkm, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixiv
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkn, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixiw
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnko, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixix
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkp, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixiy
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkq, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixiz
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkr, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// qoixja opens the qoixj run with enpnks. This run ends at qoixjz with enpnlr.
		/// </summary>
		public static oqlhkc qoixja
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnks, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjb
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkt, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjc
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnku, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjd
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkv, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixje
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkw, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjf
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkx, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjg
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnky, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjh
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnkz, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// qoixji reads enpnla, right after qoixjh reads enpnkz.
		/// </summary>
		public static oqlhkc qoixji
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnla, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjj
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlb, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjk
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlc, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjl
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnld, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjm
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnle, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjn
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlf, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjo
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlg, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjp
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlh, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjq
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnli, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjr
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlj, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjs
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlk, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjt
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnll, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixju
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlm, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjv
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnln, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjw
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlo, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjx
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlp, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjy
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlq, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixjz
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlr, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// The last run is short. It covers only qoixka to qoixkd, reading enpnls to enpnlv.
		/// </summary>
		public static oqlhkc qoixka
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnls, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixkb
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlt, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		public static oqlhkc qoixkc
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlu, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}

		/// <summary>
		/// The final property reads enpnlv. Its body matches every other getter except for the
		/// member it reads, and the shared arguments are written out separately in each getter. A
		/// change to them has to be repeated in every property to keep the results consistent.
		/// </summary>
		public static oqlhkc qoixkd
		{
			get
			{
				return new oqlhkc(oqlhjg.enpnlv, oqlkwl.axbi(25), oqlkwl.mkhgyn(1) != 0);
			}
		}
	}
}
