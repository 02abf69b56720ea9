/*
 * Holds the settings of one entry and writes them to a Stream as byte sequences, with a getter and
 * setter pair for most fields. uwxkqw writes the main block, nrgols writes a second block, and
 * nrgokd writes an optional trailer only when tosplh is positive relative to ymnhmm(0). The static
 * constructor builds the fixed byte markers once. The per-instance fields decide which markers and
 * values go between them. nrgoke adds the counts of a linked instance (tospla) into tospkx, so it
 * must run before nrgols if that count is to include the linked totals.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed partial class vswort : vswopr, vswopp, vswopo, vswonr
	{
		public const int tospix = 2;

		public const int tospiy = 1;

		public const int tospiz = 0;

		public const int tospja = 1000;

		public const int tospjb = 1022;

		public const int tospjc = 1000;

		public const int tospjd = 1023;

		public const int tospje = 1006;

		public const int tospjf = 3;

		public const int tospjg = 5;

		public const int tospjh = 1004;

		public const int tospji = 1002;

		public const int tospjj = 1255;

		public const int tospjk = 1;

		public const int tospjl = 1005;

		public const int tospjm = 1007;

		public const int tospjn = -1;

		public const int tospjo = 2;

		public const int tospjp = 4;

		public const int tospjq = 1003;

		public const int tospjr = 1001;

		/// <summary>
		/// Fixed marker byte arrays, each built once in the static constructor and written
		/// unchanged by the serializing methods.
		/// </summary>
		private static readonly byte[] tospjs;

		private static readonly byte[] tospjt;

		private static readonly byte[] tospju;

		private static readonly byte[] tospjv;

		private static readonly byte[] tospjw;

		private static readonly byte[] tospjx;

		private static readonly byte[] tospjy;

		private static readonly byte[] tospjz;

		private static readonly byte[] tospka;

		private static readonly byte[] tospkb;

		private static readonly byte[] tospkc;

		private static readonly byte[] tospkd;

		private static readonly byte[] tospke;

		private static readonly byte[] tospkf;

		private static readonly byte[] tospkg;

		private static readonly byte[] tospkh;

		private static readonly byte[] tospki;

		private static readonly byte[] tospkj;

		private static readonly byte[] tospkk;

		private static readonly byte[] tospkl;

		private static readonly byte[] tospkm;

		private static readonly byte[] tospkn;

		private static readonly byte[] tospko;

		private static readonly byte[] tospkp;

		/// <summary>
		/// Selects which vswoqm marker nrgols writes; only 0, 1, 2, 3 and 8 produce a marker, and
		/// any other value writes none.
		/// </summary>
		private int tospgw;

		private string tospkq;

		private vswomv tospkr;

		private int tospks;

		private vswoqk tospkt;

		private vswoqk tospku;

		private bool tospkv;

		private bool tospkw;

		private int tospkx;

		/// <summary>
		/// Written by uwxkqw only when it differs from -1; readonly, so only a constructor can set
		/// it.
		/// </summary>
		private readonly int tospky;

		private int tospkz;

		/// <summary>
		/// Linked instance whose counts nrgoke folds into tospkx; null means nothing is added.
		/// </summary>
		private vswort tospla;

		private int tosplb;

		private int tosplc;

		private vsworr tospld;

		private int tosple;

		private int tosplf;

		/// <summary>
		/// Captured from tospbw.hlsdos() at construction and written after tospkl in uwxkqw.
		/// </summary>
		private readonly int tosplg;

		private int tosplh;

		private int tospli;

		/// <summary>
		/// Drives the kind code that uwxkqw writes twice. The value equal to ymnhmm(279) also
		/// switches uwxkqw to the branch that writes the string tospkq and uses tospkt instead of
		/// tospku.
		/// </summary>
		private int tospiu;

		/// <summary>
		/// Copies most state from afzc but not tospla, tospkz, tospli, tospkv, tospkw or tospkr,
		/// which keep their defaults until set. tospkt and tospku are assigned from the source as
		/// they are, not rebuilt. tosplg is fetched again from the shared tospbw instead of being
		/// copied.
		/// </summary>
		public vswort(vswort afzc)
			: base(afzc.tospbw)
		{
			tosplg = tospbw.hlsdos();
			tospgw = afzc.tospgw;
			tospkq = afzc.tospkq;
			tospks = afzc.tospks;
			tospkt = afzc.tospkt;
			tospku = afzc.tospku;
			tospbx = afzc.tospbx;
			tospby = afzc.tospby;
			tospkx = afzc.tospkx;
			tosplh = afzc.tosplh;
			tosplb = afzc.tosplb;
			tosplc = afzc.tosplc;
			tospiu = afzc.tospiu;
			tospld = afzc.tospld;
			tosple = afzc.tosple;
			tosplf = afzc.tosplf;
		}

		/// <summary>
		/// Writes the vsworr.tospij marker followed by tosplh. Nothing is written when tosplh is
		/// not greater than ymnhmm(0).
		/// </summary>
		protected void nrgokd(Stream afzf)
		{
			if (tosplh > vswqqf.ymnhmm(0))
			{
				afzf.Write(vsworr.tospij, vswqqf.ymnhmm(0), vsworr.tospij.Length);
				byte[] array = vleurw(tosplh);
				afzf.Write(array, vswqqf.ymnhmm(0), array.Length);
			}
		}

		/// <summary>
		/// Accumulates rather than replaces, so each call adds the linked totals again: with tospkx
		/// 10 and a linked instance holding tospkx 100 and tospks 20, one call gives 130 and a
		/// second gives 250.
		/// </summary>
		protected internal void nrgoke()
		{
			if (tospla != null)
			{
				tospkx = tospkx + tospla.nrgokk() + tospla.nrgokh();
			}
		}

		public int nrgokf()
		{
			return tospgw;
		}

		public string nrgokg()
		{
			return tospkq;
		}

		public int nrgokh()
		{
			return tospks;
		}

		public vswoqk nrgoki()
		{
			return tospkt;
		}

		public vswoqk nrgokj()
		{
			return tospku;
		}

		public int nrgokk()
		{
			return tospkx;
		}

		public int nrgokl()
		{
			return tospli;
		}

		public int nrgokm()
		{
			return tospkz;
		}

		public int nrgokn()
		{
			return tosplh;
		}

		public vswort nrgoko()
		{
			return tospla;
		}

		public int nrgokp()
		{
			return tosplb;
		}

		public int nrgokq()
		{
			return tosplc;
		}

		public int nrgokr()
		{
			return tospiu;
		}

		public vsworr nrgoks()
		{
			return tospld;
		}

		public int nrgokt()
		{
			return tosple;
		}

		public int nrgoku()
		{
			return tosplf;
		}

		public bool nrgokv()
		{
			return tospkv;
		}

		public bool nrgokw()
		{
			return tospkw;
		}

		public void nrgokx(int afzg)
		{
			tospgw = afzg;
		}

		public void nrgoky(string afzh)
		{
			tospkq = afzh;
		}

		public void nrgokz(vswomv afzi)
		{
			tospkr = afzi;
		}

		/// <summary>
		/// Replaces tospkt with a new vswoqk built from tospbw and afzj; nrgolc sets the same field
		/// directly.
		/// </summary>
		public void nrgola(vswonb afzj)
		{
			tospkt = new vswoqk(tospbw, afzj);
		}

		public void nrgolb(int afzk)
		{
			tospks = afzk;
		}

		public void nrgolc(vswoqk afzl)
		{
			tospkt = afzl;
		}

		public void nrgold(vswoqk afzm)
		{
			tospku = afzm;
		}

		public void nrgole(int afzn)
		{
			tospkx = afzn;
		}

		public void nrgolf(bool afzo)
		{
			tospkv = afzo;
		}

		public void nrgolg(int afzp)
		{
			tospli = afzp;
		}

		public void nrgolh(int afzq)
		{
			tospkz = afzq;
		}

		public void nrgoli(int afzr)
		{
			tosplh = afzr;
		}

		public void nrgolj(vswort afzs)
		{
			tospla = afzs;
		}

		public void nrgolk(int afzt)
		{
			tosplb = afzt;
		}

		public void nrgoll(int afzu)
		{
			tosplc = afzu;
		}

		public void nrgolm(int afzv)
		{
			tospiu = afzv;
		}

		public void nrgoln(vsworr afzw)
		{
			tospld = afzw;
		}

		public void nrgolo(int afzx)
		{
			tosple = afzx;
		}

		public void nrgolp(int afzy)
		{
			tosplf = afzy;
		}

		public void nrgolq(bool afzz)
		{
			tospkw = afzz;
		}

		public override void yakeie(Stream bfia)
		{
		}

		/// <summary>
		/// Writes the main block in a fixed order: header markers, the kind code, tospkp, the kind
		/// code again, paired marker and value runs, then either the tospkz section or the tospkq
		/// string section. After that come closing markers, a value taken from tospku or tospkt, a
		/// value produced by tospbw.hlsdoo(), the nrgolr output and finally tospbw.hlsdou.
		/// </summary>
		public void uwxkqw(Stream bfjd)
		{
			byte[] value;
			bfjd.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			bfjd.Write(tospjs, vswqqf.ymnhmm(0), tospjs.Length);
			bfjd.Write(tospko, vswqqf.ymnhmm(0), tospko.Length);

			// Maps tospiu to a kind code. Values up to ymnhmm(3938) are matched as small offsets
			// from ymnhmm(1) or from ymnhmm(149), and the offsets from ymnhmm(1) are tested first.
			// Three other values have their own codes.
			byte[] kindCode = null;
			int kind = tospiu;
			if (kind <= vswqqf.ymnhmm(3938))
			{
				// For example, when tospiu is ymnhmm(1) plus 2, offset is 2 and the code written
				// is vleurw(ymnhmm(2)). When tospiu is ymnhmm(149) plus 4, extended is 4 and the
				// code is vleurw(ymnhmm(35)).
				int offset = kind - vswqqf.ymnhmm(1);
				int extended = kind - vswqqf.ymnhmm(149);
				if (offset == 0) kindCode = vleurw(vswqqf.ymnhmm(0));
				else if (offset == 1) kindCode = vleurw(vswqqf.ymnhmm(7));
				else if (offset == 2) kindCode = vleurw(vswqqf.ymnhmm(2));
				else if (offset == 3) kindCode = vleurw(vswqqf.ymnhmm(1));
				else if (offset == 4) kindCode = vleurw(vswqqf.ymnhmm(6));
				else if (extended == 0) kindCode = vleurw(vswqqf.ymnhmm(0));
				else if (extended == 1) kindCode = vleurw(vswqqf.ymnhmm(1));
				else if (extended == 2) kindCode = vleurw(vswqqf.ymnhmm(6));
				else if (extended == 3) kindCode = vleurw(vswqqf.ymnhmm(7));
				else if (extended == 4) kindCode = vleurw(vswqqf.ymnhmm(35));
				else if (extended == 5) kindCode = vleurw(vswqqf.ymnhmm(2));
				else if (extended == 6) kindCode = vleurw(vswqqf.ymnhmm(29));
				else if (extended == 7) kindCode = vleurw(vswqqf.ymnhmm(5));
			}
			else if (kind == vswqqf.ymnhmm(3939))
			{
				kindCode = vleurw(vswqqf.ymnhmm(80));
			}
			else if (kind == vswqqf.ymnhmm(279))
			{
				kindCode = vleurw(vswqqf.ymnhmm(81));
			}
			else if (kind == vswqqf.ymnhmm(3834))
			{
				kindCode = vleurw(vswqqf.ymnhmm(28));
			}
			// When no listed value matched, any tospiu at or above ymnhmm(149) still gets a code,
			// the plain difference tospiu minus ymnhmm(149). Below that, no code is written at
			// all.
			if (kindCode == null && tospiu >= vswqqf.ymnhmm(149))
			{
				kindCode = vleurw(tospiu - vswqqf.ymnhmm(149));
			}
			if (kindCode != null)
			{
				bfjd.Write(kindCode, vswqqf.ymnhmm(0), kindCode.Length);
			}

			bfjd.Write(tospkp, vswqqf.ymnhmm(0), tospkp.Length);

			// Repeats the same mapping so the identical kind code also follows tospkp.
			kindCode = null;
			kind = tospiu;
			if (kind <= vswqqf.ymnhmm(3938))
			{
				int offset = kind - vswqqf.ymnhmm(1);
				int extended = kind - vswqqf.ymnhmm(149);
				if (offset == 0) kindCode = vleurw(vswqqf.ymnhmm(0));
				else if (offset == 1) kindCode = vleurw(vswqqf.ymnhmm(7));
				else if (offset == 2) kindCode = vleurw(vswqqf.ymnhmm(2));
				else if (offset == 3) kindCode = vleurw(vswqqf.ymnhmm(1));
				else if (offset == 4) kindCode = vleurw(vswqqf.ymnhmm(6));
				else if (extended == 0) kindCode = vleurw(vswqqf.ymnhmm(0));
				else if (extended == 1) kindCode = vleurw(vswqqf.ymnhmm(1));
				else if (extended == 2) kindCode = vleurw(vswqqf.ymnhmm(6));
				else if (extended == 3) kindCode = vleurw(vswqqf.ymnhmm(7));
				else if (extended == 4) kindCode = vleurw(vswqqf.ymnhmm(35));
				else if (extended == 5) kindCode = vleurw(vswqqf.ymnhmm(2));
				else if (extended == 6) kindCode = vleurw(vswqqf.ymnhmm(29));
				else if (extended == 7) kindCode = vleurw(vswqqf.ymnhmm(5));
			}
			else if (kind == vswqqf.ymnhmm(3939))
			{
				kindCode = vleurw(vswqqf.ymnhmm(80));
			}
			else if (kind == vswqqf.ymnhmm(279))
			{
				kindCode = vleurw(vswqqf.ymnhmm(81));
			}
			else if (kind == vswqqf.ymnhmm(3834))
			{
				kindCode = vleurw(vswqqf.ymnhmm(28));
			}
			if (kindCode == null && tospiu >= vswqqf.ymnhmm(149))
			{
				kindCode = vleurw(tospiu - vswqqf.ymnhmm(149));
			}
			if (kindCode != null)
			{
				bfjd.Write(kindCode, vswqqf.ymnhmm(0), kindCode.Length);
			}

			bfjd.Write(tospjt, vswqqf.ymnhmm(0), tospjt.Length);
			value = vleurw(vswqqf.ymnhmm(0));
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			bfjd.Write(tospju, vswqqf.ymnhmm(0), tospju.Length);
			value = vleurw(vswqqf.ymnhmm(0));
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			bfjd.Write(tospjw, vswqqf.ymnhmm(0), tospjw.Length);
			value = vleurw(tospli);
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			bfjd.Write(tospkf, vswqqf.ymnhmm(0), tospkf.Length);
			value = vleurw(tosplc);
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			// The tospkm and tospjy markers appear only when their flags are set, tospkw before
			// tospkv.
			if (tospkw)
			{
				bfjd.Write(tospkm, vswqqf.ymnhmm(0), tospkm.Length);
			}
			if (tospkv)
			{
				bfjd.Write(tospjy, vswqqf.ymnhmm(0), tospjy.Length);
			}
			bfjd.Write(tospke, vswqqf.ymnhmm(0), tospke.Length);

			value = vleurw(vswqqf.ymnhmm(0));
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			bfjd.Write(tospjx, vswqqf.ymnhmm(0), tospjx.Length);
			value = vleurw(vswqqf.ymnhmm(0));
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			// The tospkd marker and the tospky value are written together or not at all.
			if (tospky != -1)
			{
				bfjd.Write(tospkd, vswqqf.ymnhmm(0), tospkd.Length);
				value = vleurw(tospky);
				bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			}

			bfjd.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			bfjd.Write(tospkn, vswqqf.ymnhmm(0), tospkn.Length);
			bfjd.Write(tospkl, vswqqf.ymnhmm(0), tospkl.Length);
			value = vleurw(tosplg);
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			// tospiu equal to ymnhmm(279) takes the else branch, which writes tospkq between
			// tospkg and tospkh. Every other value writes tospki, tospkz and tospkj.
			if (tospiu != vswqqf.ymnhmm(279))
			{
				bfjd.Write(tospki, vswqqf.ymnhmm(0), tospki.Length);
				// When tospkz is below ymnhmm(17), an extra vleurw(ymnhmm(0)) value is written
				// before tospkz itself.
				if (tospkz < vswqqf.ymnhmm(17))
				{
					value = vleurw(vswqqf.ymnhmm(0));
					bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
				}
				value = vleurw(tospkz);
				bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
				bfjd.Write(tospkj, vswqqf.ymnhmm(0), tospkj.Length);
			}
			else
			{
				bfjd.Write(tospkg, vswqqf.ymnhmm(0), tospkg.Length);
				tospbw.hlsdom(bfjd, tospkq, vswqqf.ymnhmm(0) != 0, vswqqf.ymnhmm(0) != 0);
				bfjd.Write(tospkh, vswqqf.ymnhmm(0), tospkh.Length);
			}
			bfjd.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
			bfjd.Write(vswopr.tospbv, vswqqf.ymnhmm(0), vswopr.tospbv.Length);
			bfjd.Write(tospka, vswqqf.ymnhmm(0), tospka.Length);
			// The same ymnhmm(279) test leaves the tospkc marker out of this closing group.
			if (tospiu != vswqqf.ymnhmm(279))
			{
				bfjd.Write(tospkc, vswqqf.ymnhmm(0), tospkc.Length);
			}
			bfjd.Write(tospkb, vswqqf.ymnhmm(0), tospkb.Length);
			bfjd.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
			bfjd.Write(vswoql.tospht, vswqqf.ymnhmm(0), vswoql.tospht.Length);
			// Uses tospku's bebnnk() normally and tospkt's bebnnk() for the ymnhmm(279) kind. The
			// one that is read must be set before this method runs.
			if (tospiu != vswqqf.ymnhmm(279))
			{
				value = vleurw(tospku.bebnnk());
				bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			}
			else
			{
				value = vleurw(tospkt.bebnnk());
				bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			}
			value = vswomy.kcgeka(vswqqi.ymnhmw("", 58926));
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			// Wraps the ophmia of tospku (through nrgokj) in a new vswoqi and writes the value
			// that tospbw.hlsdoo().gyjudw returns for it.
			value = vleurw(tospbw.hlsdoo().gyjudw(new vswoqi(tospbw, nrgokj().ophmia)));
			bfjd.Write(value, vswqqf.ymnhmm(0), value.Length);
			nrgolr(bfjd);
			bfjd.Write(vswopr.tospbs, vswqqf.ymnhmm(0), vswopr.tospbs.Length);
			// Hands the stream back to tospbw as the last step, after every block of this entry is
			// written.
			tospbw.hlsdou(bfjd);
		}

		/// <summary>
		/// Writes the second block: the tospcq marker, an optional tospby marker, a marker chosen
		/// by tospgw, then the nrgolr output and tospku's bebnnl() scaled by ymnhmm(6). A tospkx
		/// count follows when tosplf is positive.
		/// </summary>
		public void nrgols(Stream agab)
		{
			agab.Write(vswopz.tospcq, vswqqf.ymnhmm(0), vswopz.tospcq.Length);
			if (tospby)
			{
				agab.Write(vswopz.tospby, vswqqf.ymnhmm(0), vswopz.tospby.Length);
			}
			switch (tospgw)
			{
			case 0:
				agab.Write(vswoqm.puqsfa, vswqqf.ymnhmm(0), vswoqm.puqsfa.Length);
				break;
			case 2:
				agab.Write(vswoqm.puqsfb, vswqqf.ymnhmm(0), vswoqm.puqsfb.Length);
				break;
			case 1:
				agab.Write(vswoqm.puqsey, vswqqf.ymnhmm(0), vswoqm.puqsey.Length);
				break;
			case 3:
			// Cases 3 and 8 share the puqsez marker.
			case 8:
				agab.Write(vswoqm.puqsez, vswqqf.ymnhmm(0), vswoqm.puqsez.Length);
				break;
			}
			nrgolr(agab);
			agab.Write(vswoqk.puqsee, vswqqf.ymnhmm(0), vswoqk.puqsee.Length);
			// Scales tospku.bebnnl() by ymnhmm(6) before encoding, so tospku must be set before
			// this call.
			byte[] array = vleurw(tospku.bebnnl() * vswqqf.ymnhmm(6));
			agab.Write(array, vswqqf.ymnhmm(0), array.Length);
			// tospkx is written only here and only when tosplf is positive, so any nrgoke
			// accumulation has to happen first.
			if (tosplf > vswqqf.ymnhmm(0))
			{
				agab.Write(tospkk, vswqqf.ymnhmm(0), tospkk.Length);
				array = vleurw(tospkx);
				agab.Write(array, vswqqf.ymnhmm(0), array.Length);
			}
		}

		/// <summary>
		/// Decodes each marker once through vswqqi.ymnhmw and vswomy.kcgeka. tospkh and tospkb come
		/// from the same arguments, as do tospkc and tospkg.
		/// </summary>
		static vswort()
		{
			tospjs = vswomy.kcgeka(vswqqi.ymnhmw("", 63415));
			tospko = vswomy.kcgeka(vswqqi.ymnhmw("", 58515));
			tospke = vswomy.kcgeka(vswqqi.ymnhmw("", 58705));
			tospkd = vswomy.kcgeka(vswqqi.ymnhmw("", 59655));
			tospkc = vswomy.kcgeka(vswqqi.ymnhmw("", 63350));
			tospkh = vswomy.kcgeka(vswqqi.ymnhmw("", 58681));
			tospkp = vswomy.kcgeka(vswqqi.ymnhmw("", 60144));
			tospjw = vswomy.kcgeka(vswqqi.ymnhmw("", 60030));
			tospkj = vswomy.kcgeka(vswqqi.ymnhmw("", 61478));
			tospjx = vswomy.kcgeka(vswqqi.ymnhmw("", 61836));
			tospkb = vswomy.kcgeka(vswqqi.ymnhmw("", 58681));
			tospjt = vswomy.kcgeka(vswqqi.ymnhmw("", 60579));
			tospkg = vswomy.kcgeka(vswqqi.ymnhmw("", 63350));
			tospju = vswomy.kcgeka(vswqqi.ymnhmw("", 58225));
			tospjz = vswomy.kcgeka(vswqqi.ymnhmw("", 59869));
			tospka = vswomy.kcgeka(vswqqi.ymnhmw("", 62517));
			tospjy = vswomy.kcgeka(vswqqi.ymnhmw("", 59083));
			tospkk = vswomy.kcgeka(vswqqi.ymnhmw("", 62731));
			tospkl = vswomy.kcgeka(vswqqi.ymnhmw("", 60877));
			tospjv = vswomy.kcgeka(vswqqi.ymnhmw("", 60864));
			tospkm = vswomy.kcgeka(vswqqi.ymnhmw("", 59794));
			tospkn = vswomy.kcgeka(vswqqi.ymnhmw("", 60755));
			tospki = vswomy.kcgeka(vswqqi.ymnhmw("", 62833));
			tospkf = vswomy.kcgeka(vswqqi.ymnhmw("", 63742));
		}
	}
}
