using System;
using System.IO;
using System.Web;

namespace Iron.Pdf.Extensions
{
	internal class ffqpje : ffqpjd
	{
		/// <summary>
		/// Static, so every ffqpje sees the same value; ruugla hands it out unchanged as its first
		/// out value, and no code in this class writes it.
		/// </summary>
		public static ffqpip okipng;

		/// <summary>
		/// Second value returned by ruugla, shared by all instances in the same way as okipng.
		/// </summary>
		public static ffqpiq okipnh;

		/// <summary>
		/// Passed to tjibqh in pcaxvv, where it is tried before the pcaxuu fallback.
		/// </summary>
		internal static ffqpjd.hnmwib okipni;

		/// <summary>
		/// Plays the same role as okipni but inside pcaxxj, which is the fallback branch of pcaxxk.
		/// </summary>
		internal static ffqpjd.hnmwib okipnj;

		/// <summary>
		/// Passed to tjibqi inside pcaxuz, which is an alternative of both pcaxuy and pcaxwq, so it
		/// affects both operator chains.
		/// </summary>
		internal static ffqpjd.hnmwic okipnk;

		public ffqpje()
		{
		}

		/// <summary>
		/// Passes the string and the TextWriter straight to the matching ffqpjd constructor;
		/// nothing is stored in this class.
		/// </summary>
		public ffqpje(string tudfib, TextWriter tudfic) : base(tudfib, tudfic)
		{
		}

		/// <summary>
		/// Gets its result by casting the int to ExcelFormula.EExcelFormula and using the enum text
		/// when that text is a member name. An int cast to an enum is not range-checked, so a value
		/// with no declared member, say 9999, prints as "9999"; TryParse then succeeds and the base
		/// ruugkz supplies the text instead.
		/// </summary>
		public override string ruugkz(int tudfib)
		{
			string str;
			// Any exception raised inside the try also falls back to the base mapping, so callers
			// get a string either way.
			try
			{
				ExcelFormula.EExcelFormula eExcelFormula = (ExcelFormula.EExcelFormula)tudfib;
				string str1 = eExcelFormula.ToString();
				// A string that parses as a number means the enum had no name for this value.
				if (int.TryParse(str1, out int num))
				{
					str = base.ruugkz(tudfib);
				}
				else
				{
					str = str1;
				}
			}
			catch (Exception)
			{
				str = base.ruugkz(tudfib);
			}
			return str;
		}

		/// <summary>
		/// Both outputs come from static fields, so every instance returns the same pair, and
		/// reassigning either field changes the result for all instances.
		/// </summary>
		public override void ruugla(out ffqpip tudfib, out ffqpiq tudfic)
		{
			tudfib = ffqpje.okipng;
			tudfic = ffqpje.okipnh;
		}

		/// <summary>
		/// Goes through dna, which runs pcaxud and then lets the ruugks test and tjibqk decide the
		/// result.
		/// </summary>
		public bool pcaxuc()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dna));
		}

		/// <summary>
		/// dnc puts a pcaxxo match in front of pcaxue, so this is the form of the chain that allows
		/// leading pcaxxo content; dna, dnm and drc reach the chain through it.
		/// </summary>
		public bool pcaxud()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dnc));
		}

		/// <summary>
		/// Top of the first operator chain: dnd reads one pcaxuf, then hands dnf (pcaxuy, pcaxxo,
		/// pcaxuf) to ruugku for what follows.
		/// </summary>
		public bool pcaxue()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dnd));
		}

		/// <summary>
		/// dng puts one pcaxug between prefix groups (dni: pcaxvf then pcaxxo) and suffix groups
		/// (dnk: pcaxve then pcaxxo), each group handed to ruugku.
		/// </summary>
		public bool pcaxuf()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dng));
		}

		/// <summary>
		/// dnl accepts pcaxuh, a bracketed pcaxud (dnm) or pcaxuj, then requires a trailing pcaxxo.
		/// </summary>
		public bool pcaxug()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dnl));
		}

		/// <summary>
		/// A second operator layer with the same shape as pcaxue: pcaxui, then dnp (pcaxva, pcaxxo,
		/// pcaxui) handed to ruugku.
		/// </summary>
		public bool pcaxuh()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dnn));
		}

		/// <summary>
		/// The order matters because the first true result wins. pcaxwf (pcaxvx followed by a
		/// bracketed pcaxwi) is tried before pcaxvg, which can accept a bare pcaxvx through pcaxvw.
		/// pcaxwg (pcaxws with brackets) is tried before plain pcaxws. Swapping either pair would
		/// let the shorter form succeed first, and this rule would then never read the bracket.
		/// </summary>
		public bool pcaxui()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.dnq)) && !this.pcaxuk() && !this.pcaxwf() && !this.pcaxvg() && !this.pcaxwg() && !this.pcaxws())
			{
				return this.pcaxwy();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// Serves as an operand choice in dnl and drb and as the list item of pcaxux. Because
		/// pcaxuv is itself an alternative in dnr and contains pcaxux lists, dnr can recurse
		/// through pcaxuv.
		/// </summary>
		public bool pcaxuj()
		{
			return this.ruugkh(ffqptf.aciswk(19), new ffqpjb.jkatrt(this.dnr));
		}

		/// <summary>
		/// A single five-code fixed match. It is the first alternative of pcaxul, and the same five
		/// codes are spelled out inline as the last step of dow and doz.
		/// </summary>
		public bool pcaxuk()
		{
			return this.tjibpf((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(142), (char)ffqptf.aciswk(32), (char)ffqptf.aciswk(137), (char)ffqptf.aciswk(122));
		}

		/// <summary>
		/// Fixed-text alternatives passing 5, 7, 4, 6, 6, 5 and 7 character codes, then a string
		/// from ffqpte.aciswh. Every character form starts with the code aciswk(123), so the
		/// earlier alternatives must fail on a later character before the next one is tried.
		/// </summary>
		public bool pcaxul()
		{
			if (!this.pcaxuk() && !this.tjibph((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(31), (char)ffqptf.aciswk(73), (char)ffqptf.aciswk(145), (char)ffqptf.aciswk(24), (char)ffqptf.aciswk(127), (char)ffqptf.aciswk(122)) && !this.tjibpe((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(74), (char)ffqptf.aciswk(24), (char)ffqptf.aciswk(75)) && !this.tjibpg((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(74), (char)ffqptf.aciswk(75), (char)ffqptf.aciswk(140), (char)ffqptf.aciswk(32), (char)ffqptf.aciswk(81)) && !this.tjibpg((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(74), (char)ffqptf.aciswk(144), (char)ffqptf.aciswk(76), (char)ffqptf.aciswk(76), (char)ffqptf.aciswk(122)) && !this.tjibpf((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(74), (char)ffqptf.aciswk(144), (char)ffqptf.aciswk(140), (char)ffqptf.aciswk(122)) && !this.tjibph((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(145), (char)ffqptf.aciswk(75), (char)ffqptf.aciswk(76), (char)ffqptf.aciswk(144), (char)ffqptf.aciswk(32), (char)ffqptf.aciswk(122)))
			{
				return this.tjibpj(ffqpte.aciswh(626064));
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// Two fixed alternatives: five codes through tjibpf, and four codes through tjibpe only if
		/// the first returns false.
		/// </summary>
		public bool pcaxum()
		{
			if (!this.tjibpf((char)ffqptf.aciswk(137), (char)ffqptf.aciswk(75), (char)ffqptf.aciswk(76), (char)ffqptf.aciswk(143), (char)ffqptf.aciswk(32)))
			{
				return this.tjibpe((char)ffqptf.aciswk(82), (char)ffqptf.aciswk(142), (char)ffqptf.aciswk(144), (char)ffqptf.aciswk(32));
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dns passes one single-code test (aciswk(126)) to ruugkv, requires pcaxuo, and then
		/// passes pcaxur to ruugkv.
		/// </summary>
		public bool pcaxun()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dns));
		}

		/// <summary>
		/// dnv (pcaxup, then pcaxuq through ruugkv) is tried first; a bare pcaxuq is used only when
		/// dnv returns false.
		/// </summary>
		public bool pcaxuo()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.dnv)))
			{
				return this.pcaxuq();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// Hands the two-code tjibps(127,132) test to ruugkt. The same test recurs in dny, doa,
		/// pcaxwx, dnz and dod.
		/// </summary>
		public bool pcaxup()
		{
			return this.ruugkt(new ffqpjb.jkatrt(() => this.tjibps((char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132))));
		}

		/// <summary>
		/// dny needs code 71 first and then gives the tjibps(127,132) test to ruugku.
		/// </summary>
		public bool pcaxuq()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dny));
		}

		/// <summary>
		/// doa needs code 32, runs dob through ruugkv, and ends with the tjibps(127,132) test
		/// passed to ruugku.
		/// </summary>
		public bool pcaxur()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.doa));
		}

		/// <summary>
		/// doe opens and closes with code 87 and gives dof to ruugku for the content between them.
		/// </summary>
		public bool pcaxus()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.doe));
		}

		/// <summary>
		/// Alternatives for one element inside doe: the tjibps(123,165) test, the single codes 122
		/// and 48, and finally pcaxuu.
		/// </summary>
		public bool pcaxut()
		{
			if (!this.tjibps((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(165)) && !this.tjibpb((char)ffqptf.aciswk(122)) && !this.tjibpb((char)ffqptf.aciswk(48)))
			{
				return this.pcaxuu();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// Catch-all last alternative for pcaxut, pcaxvt, pcaxvv, pcaxww, pcaxwx and pcaxxj, so
		/// changing it widens or narrows all of them together.
		/// </summary>
		public bool pcaxuu()
		{
			return this.tjibps((char)ffqptf.aciswk(167), (char)ffqptf.aciswk(4669));
		}

		/// <summary>
		/// doh puts pcaxuw between code 162 and code 164.
		/// </summary>
		public bool pcaxuv()
		{
			return this.ruugkh(ffqptf.aciswk(13), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.doh))));
		}

		/// <summary>
		/// doi takes one pcaxux and then dok groups (code 33, pcaxux) through ruugku, giving lists
		/// separated by code 33.
		/// </summary>
		public bool pcaxuw()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.doi));
		}

		/// <summary>
		/// dom takes one pcaxuj and then doo groups (code 90, pcaxuj) through ruugku. Nested inside
		/// pcaxuw, this gives code-90 lists within code-33 lists.
		/// </summary>
		public bool pcaxux()
		{
			return this.ruugkh(ffqptf.aciswk(118), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dom))));
		}

		/// <summary>
		/// Operator set for the pcaxue chain: pcaxva's single-code operators, then the
		/// tjibqi(okipnk) match in pcaxuz. pcaxwq offers the same set without pcaxvb.
		/// </summary>
		public bool pcaxuy()
		{
			if (!this.pcaxva())
			{
				return this.pcaxuz();
			}
			return ffqptf.aciswk(0) != 0;
		}

		public bool pcaxuz()
		{
			return this.ruugkh(ffqptf.aciswk(3), new ffqpjb.jkatrt(() => this.tjibqi(ffqpje.okipnk)));
		}

		/// <summary>
		/// Tests pcaxvd, then pcaxvb, then pcaxvc, and stops at the first that returns true.
		/// </summary>
		public bool pcaxva()
		{
			if (!this.pcaxvd() && !this.pcaxvb())
			{
				return this.pcaxvc();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// pcaxvb, pcaxvc, pcaxvd and pcaxve each pair their own ruugkh code with one character
		/// test. pcaxwr keeps pcaxvd and pcaxvc but drops pcaxvb.
		/// </summary>
		public bool pcaxvb()
		{
			return this.ruugkh(ffqptf.aciswk(79), new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(90))));
		}

		public bool pcaxvc()
		{
			return this.ruugkh(ffqptf.aciswk(43), new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(48))));
		}

		public bool pcaxvd()
		{
			return this.ruugkh(ffqptf.aciswk(34), new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(83))));
		}

		/// <summary>
		/// Used only as the suffix operator inside dnk and dra.
		/// </summary>
		public bool pcaxve()
		{
			return this.ruugkh(ffqptf.aciswk(120), new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(37))));
		}

		/// <summary>
		/// dou tests code 25 before code 126; this serves as the prefix operator in dni and dqy.
		/// </summary>
		public bool pcaxvf()
		{
			return this.ruugkh(ffqptf.aciswk(28), new ffqpjb.jkatrt(this.dou));
		}

		/// <summary>
		/// pcaxvi's forms (dow, dox, doz) all put something before a pcaxvw, so they are tried
		/// before the bare pcaxvw in pcaxvh. Otherwise a bare match would win before the longer
		/// form is tried.
		/// </summary>
		public bool pcaxvg()
		{
			if (!this.pcaxvi())
			{
				return this.pcaxvh();
			}
			return ffqptf.aciswk(0) != 0;
		}

		public bool pcaxvh()
		{
			return this.pcaxvw();
		}

		public bool pcaxvi()
		{
			if (!this.pcaxvk() && !this.pcaxvl())
			{
				return this.pcaxvn();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dov needs pcaxvr and then code 122. drk and drr use this as a prefix.
		/// </summary>
		public bool pcaxvj()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dov));
		}

		/// <summary>
		/// dow needs code 122 first, then accepts pcaxvw or, if that returns false, the five-code
		/// match also used by pcaxuk.
		/// </summary>
		public bool pcaxvk()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dow));
		}

		/// <summary>
		/// dox is pcaxvq, code 122, then pcaxvw, and stops early at the first step that returns
		/// false.
		/// </summary>
		public bool pcaxvl()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dox));
		}

		/// <summary>
		/// doy is pcaxvp followed by code 122.
		/// </summary>
		public bool pcaxvm()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.doy));
		}

		/// <summary>
		/// doz is like dow but starts with pcaxvm instead of a bare code 122. Since pcaxvm already
		/// ends in code 122 (doy), both put a 122 before the pcaxvw or five-code tail.
		/// </summary>
		public bool pcaxvn()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.doz));
		}

		/// <summary>
		/// dpa is pcaxvm followed by the code-83 pair form pcaxvy.
		/// </summary>
		public bool pcaxvo()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dpa));
		}

		/// <summary>
		/// dpb (pcaxvr through ruugkv, then pcaxvs) is tried before dpd, the form enclosed in code
		/// 88.
		/// </summary>
		public bool pcaxvp()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.dpb)))
			{
				return this.ruugkq(new ffqpjb.jkatrt(this.dpd));
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dpf and dph are the two-part versions of dpb and dpd, joined by code 83. They are tried
		/// unprefixed first, then in the code-88 form.
		/// </summary>
		public bool pcaxvq()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.dpf)))
			{
				return this.ruugkq(new ffqpjb.jkatrt(this.dph));
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dpl puts pcaxup between code 112 and code 84. dru, dsd, pcaxxm and pcaxxn use the same
		/// opening and closing codes.
		/// </summary>
		public bool pcaxvr()
		{
			return this.ruugkh(ffqptf.aciswk(36), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dpl))));
		}

		/// <summary>
		/// Gives pcaxvt to ruugkt inside ruugkh. The lambda wrapper lets ruugkh receive a single
		/// delegate.
		/// </summary>
		public bool pcaxvs()
		{
			return this.ruugkh(ffqptf.aciswk(25), new ffqpjb.jkatrt(() => this.ruugkt(new ffqpjb.jkatrt(this.pcaxvt))));
		}

		/// <summary>
		/// Alternatives: a six-code tjibpu match, a string test via tjibqf, then pcaxuu.
		/// </summary>
		public bool pcaxvt()
		{
			if (!this.tjibpu((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(42), (char)ffqptf.aciswk(149), (char)ffqptf.aciswk(101), (char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132)) && !this.tjibqf(ffqpte.aciswh(626143)))
			{
				return this.pcaxuu();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dpp takes pcaxvv and then dps groups through ruugku. Each further pcaxvv in a dps group
		/// must be preceded by tjibpc(88,88), the doubled form of the code that encloses dpd and
		/// dph.
		/// </summary>
		public bool pcaxvu()
		{
			return this.ruugkh(ffqptf.aciswk(126), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dpp))));
		}

		/// <summary>
		/// okipni is tested through tjibqh first; pcaxuu is consulted only when that returns false.
		/// </summary>
		public bool pcaxvv()
		{
			if (!this.tjibqh(ffqpje.okipni))
			{
				return this.pcaxuu();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dpu tries dpv, dpw and pcaxvy, which are two-part forms joined by code 83, before the
		/// single pcaxvx. pcaxvy begins with pcaxvx, so reversing the order would let the lone
		/// pcaxvx succeed on the first half and end the rule there.
		/// </summary>
		public bool pcaxvw()
		{
			return this.ruugkh(ffqptf.aciswk(24), new ffqpjb.jkatrt(this.dpu));
		}

		/// <summary>
		/// dpx needs pcaxvz and then pcaxwc. The result is whatever ruugks returns for pcaxwx.
		/// </summary>
		public bool pcaxvx()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dpx));
		}

		/// <summary>
		/// dpz is pcaxvx, code 83, pcaxvx.
		/// </summary>
		public bool pcaxvy()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dpz));
		}

		/// <summary>
		/// dqa tries pcaxwa (code 38 followed by pcaxwb) before a bare pcaxwb, so the form with the
		/// leading code is taken when it matches.
		/// </summary>
		public bool pcaxvz()
		{
			return this.ruugkh(ffqptf.aciswk(111), new ffqpjb.jkatrt(this.dqa));
		}

		public bool pcaxwa()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqb));
		}

		/// <summary>
		/// Longer sequences come first, because the first true alternative ends the test. The order
		/// is: dqc (a two-code pair, then one tjibps test), dqd and dqe (three steps each), dqf
		/// (two tjibps(75,42) tests), and finally a single tjibps(75,42). With the single test
		/// first, the multi-step forms could never be reached past their first part.
		/// </summary>
		public bool pcaxwb()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.dqc)) && !this.ruugkq(new ffqpjb.jkatrt(this.dqd)) && !this.ruugkq(new ffqpjb.jkatrt(this.dqe)) && !this.ruugkq(new ffqpjb.jkatrt(this.dqf)))
			{
				return this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(42));
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dqg follows the pattern of dqa: pcaxwd (code 38 prefix) first, then bare pcaxwe.
		/// </summary>
		public bool pcaxwc()
		{
			return this.ruugkh(ffqptf.aciswk(131), new ffqpjb.jkatrt(this.dqg));
		}

		public bool pcaxwd()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqh));
		}

		/// <summary>
		/// dqi begins with tjibps(128,132) and then hands tjibps(127,132) to ruugku. Only the first
		/// argument differs between the two tests.
		/// </summary>
		public bool pcaxwe()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqi));
		}

		/// <summary>
		/// dql is pcaxvx followed by pcaxwi between code 124 and code 125.
		/// </summary>
		public bool pcaxwf()
		{
			return this.ruugkh(ffqptf.aciswk(105), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dql))));
		}

		/// <summary>
		/// dqn has the same shape as dql but is led by pcaxwh, which is pcaxws.
		/// </summary>
		public bool pcaxwg()
		{
			return this.ruugkh(ffqptf.aciswk(132), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dqn))));
		}

		public bool pcaxwh()
		{
			return this.pcaxws();
		}

		/// <summary>
		/// dqo takes one pcaxwj, then dqq groups (code 90, pcaxwj) through ruugku.
		/// </summary>
		public bool pcaxwi()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqo));
		}

		/// <summary>
		/// An item is either pcaxwk or, when that returns false, just a pcaxxo match.
		/// </summary>
		public bool pcaxwj()
		{
			if (!this.pcaxwk())
			{
				return this.pcaxxo();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dqs needs a pcaxxo match before pcaxwl, mirroring how dnc puts pcaxxo ahead of pcaxue.
		/// </summary>
		public bool pcaxwk()
		{
			return this.ruugkh(ffqptf.aciswk(133), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dqs))));
		}

		/// <summary>
		/// Head of the second operator chain, which has the same shape as pcaxue. dqv uses pcaxwq,
		/// so pcaxvb is not accepted between operands here.
		/// </summary>
		public bool pcaxwl()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqt));
		}

		/// <summary>
		/// dqw mirrors dng, with pcaxwn in the middle.
		/// </summary>
		public bool pcaxwm()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqw));
		}

		/// <summary>
		/// drb mirrors dnl, with pcaxwo as its first alternative.
		/// </summary>
		public bool pcaxwn()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.drb));
		}

		/// <summary>
		/// drd mirrors dnn but uses pcaxwr between operands, so pcaxvb is absent at this layer too.
		/// </summary>
		public bool pcaxwo()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.drd));
		}

		/// <summary>
		/// Same ordered alternatives as pcaxui, except that the bracket form drg comes first. drg's
		/// body matches dnq code for code.
		/// </summary>
		public bool pcaxwp()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.drg)) && !this.pcaxuk() && !this.pcaxwf() && !this.pcaxvg() && !this.pcaxwg() && !this.pcaxws())
			{
				return this.pcaxwy();
			}
			return ffqptf.aciswk(0) != 0;
		}

		public bool pcaxwq()
		{
			if (!this.pcaxwr())
			{
				return this.pcaxuz();
			}
			return ffqptf.aciswk(0) != 0;
		}

		public bool pcaxwr()
		{
			if (!this.pcaxvd())
			{
				return this.pcaxvc();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dri needs pcaxwt or pcaxwv and then returns what ruugks yields for code 112.
		/// </summary>
		public bool pcaxws()
		{
			return this.ruugkh(ffqptf.aciswk(32), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dri))));
		}

		/// <summary>
		/// pcaxwu (code 122 then pcaxwv) is tried before drk (pcaxvm or pcaxvj, then pcaxwv).
		/// </summary>
		public bool pcaxwt()
		{
			if (!this.pcaxwu())
			{
				return this.ruugkq(new ffqpjb.jkatrt(this.drk));
			}
			return ffqptf.aciswk(0) != 0;
		}

		public bool pcaxwu()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.drl));
		}

		/// <summary>
		/// drm needs pcaxww as the first element and then gives pcaxwx to ruugku. pcaxwx accepts
		/// everything pcaxww does plus more, so the later elements accept a wider set than the
		/// first.
		/// </summary>
		public bool pcaxwv()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.drm));
		}

		/// <summary>
		/// Alternatives: a four-code tjibpt match, a tjibqf string, then pcaxuu.
		/// </summary>
		public bool pcaxww()
		{
			if (!this.tjibpt((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(42), (char)ffqptf.aciswk(149), (char)ffqptf.aciswk(101)) && !this.tjibqf(ffqpte.aciswh(626169)))
			{
				return this.pcaxuu();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// A superset of pcaxww: after it come the tjibps(127,132) test and the single codes 71 and
		/// 81, with pcaxuu as the final fallback.
		/// </summary>
		public bool pcaxwx()
		{
			if (!this.pcaxww() && !this.tjibps((char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132)) && !this.tjibpb((char)ffqptf.aciswk(71)) && !this.tjibpb((char)ffqptf.aciswk(81)))
			{
				return this.pcaxuu();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// drp hands pcaxwz to ruugkv and then requires pcaxxb.
		/// </summary>
		public bool pcaxwy()
		{
			return this.ruugkh(ffqptf.aciswk(114), new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.drp))));
		}

		/// <summary>
		/// drr hands pcaxvj to ruugkv and then requires pcaxxa, which is the same as pcaxwv.
		/// </summary>
		public bool pcaxwz()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.drr));
		}

		public bool pcaxxa()
		{
			return this.pcaxwv();
		}

		/// <summary>
		/// Tries drt (pcaxxm, pcaxxc, pcaxxn), then the fixed pcaxxd, then dru (pcaxxh between code
		/// 112 and code 84).
		/// </summary>
		public bool pcaxxb()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.drt)) && !this.pcaxxd())
			{
				return this.ruugkq(new ffqpjb.jkatrt(this.dru));
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// drv is tried first; pcaxxe is used only if drv returns false.
		/// </summary>
		public bool pcaxxc()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.drv)))
			{
				return this.pcaxxe();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// Fixed alternatives: six and seven codes, both starting with codes 112 and 123, then
		/// three strings from ffqpte.aciswh. The seven-code form is the same one used in dry and
		/// drz.
		/// </summary>
		public bool pcaxxd()
		{
			if (!this.tjibpg((char)ffqptf.aciswk(112), (char)ffqptf.aciswk(123), (char)ffqptf.aciswk(75), (char)ffqptf.aciswk(153), (char)ffqptf.aciswk(153), (char)ffqptf.aciswk(84)) && !this.tjibph((char)ffqptf.aciswk(112), (char)ffqptf.aciswk(123), (char)ffqptf.aciswk(31), (char)ffqptf.aciswk(149), (char)ffqptf.aciswk(66), (char)ffqptf.aciswk(149), (char)ffqptf.aciswk(84)) && !this.tjibpj(ffqpte.aciswh(635409)) && !this.tjibpj(ffqpte.aciswh(635837)))
			{
				return this.tjibpj(ffqpte.aciswh(634888));
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// The two-sided forms dry and drz come before pcaxxd. drz opens with the same seven-code
		/// match that pcaxxd contains, so trying pcaxxd first would stop at that match and never
		/// reach the pcaxxl part.
		/// </summary>
		public bool pcaxxe()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.dry)) && !this.ruugkq(new ffqpjb.jkatrt(this.drz)))
			{
				return this.pcaxxd();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dsa takes pcaxxg and then passes dsc (code 83, pcaxxg) to ruugkv.
		/// </summary>
		public bool pcaxxf()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dsa));
		}

		/// <summary>
		/// dsd (pcaxxh enclosed by codes 112 and 84, with pcaxxo on both inner sides) is tried
		/// before a bare pcaxxh.
		/// </summary>
		public bool pcaxxg()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.dsd)))
			{
				return this.pcaxxh();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dse hands pcaxxk to ruugkt, then hands dsh (pcaxxo, then pcaxxk through ruugkt) to
		/// ruugku.
		/// </summary>
		public bool pcaxxh()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dse));
		}

		/// <summary>
		/// Succeeds on any one of the single codes 88, 123, 112 or 84, tested in that order.
		/// </summary>
		public bool pcaxxi()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(88)) && !this.tjibpb((char)ffqptf.aciswk(123)) && !this.tjibpb((char)ffqptf.aciswk(112)))
			{
				return this.tjibpb((char)ffqptf.aciswk(84));
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// okipnj is tested first through tjibqh, with pcaxuu as the fallback.
		/// </summary>
		public bool pcaxxj()
		{
			if (!this.tjibqh(ffqpje.okipnj))
			{
				return this.pcaxuu();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dsj (code 88, then one pcaxxi code) is tried before pcaxxj.
		/// </summary>
		public bool pcaxxk()
		{
			if (!this.ruugkq(new ffqpjb.jkatrt(this.dsj)))
			{
				return this.pcaxxj();
			}
			return ffqptf.aciswk(0) != 0;
		}

		/// <summary>
		/// dsk is code 90, with the code-48 test passed to ruugkv before and after it.
		/// </summary>
		public bool pcaxxl()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dsk));
		}

		/// <summary>
		/// dsn is code 112 followed by the code-48 test through ruugkv. pcaxxn is the closing
		/// counterpart.
		/// </summary>
		public bool pcaxxm()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dsn));
		}

		public bool pcaxxn()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dsp));
		}

		/// <summary>
		/// Hands the code-48 test to ruugku. The result is used between parts in dnc, dnf, dni,
		/// dnk, dnl, dnp, dnq and their second-chain copies, and around pcaxxh in dsd and dsh, so
		/// changing what it accepts changes all of those points together.
		/// </summary>
		public bool pcaxxo()
		{
			return this.ruugku(new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(48))));
		}

		/// <summary>
		/// When pcaxud returns false, both later steps are skipped. Otherwise the result is the
		/// aciswk(0) value if ruugks returns true for ruugky, and the tjibqk string test if it does
		/// not.
		/// </summary>
		private bool dna()
		{
			if (!this.pcaxud())
			{
				return ffqptf.aciswk(1) != 0;
			}
			if (this.ruugks(new ffqpjb.jkatrt(() => this.dnb())))
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.tjibqk(ffqpte.aciswh(634915));
		}

		/// <summary>
		/// Same call that dna passes to ruugks as a lambda.
		/// </summary>
		private bool dnb()
		{
			return this.ruugky();
		}

		private bool dnc()
		{
			if (!this.pcaxxo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxue();
		}

		/// <summary>
		/// The first pcaxuf is called directly, so a false result returns early without running
		/// ruugku. Example: for a sequence A op A op A (A = pcaxuf, op = pcaxuy), the first pcaxuf
		/// takes the first A, and dnf is given each following op, pcaxxo, A group.
		/// </summary>
		private bool dnd()
		{
			if (!this.pcaxuf())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dnf))));
		}

		/// <summary>
		/// Same body as the lambda that dnd hands to ruugku.
		/// </summary>
		private bool dne()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dnf));
		}

		/// <summary>
		/// Steps run in the order pcaxuy, pcaxxo, pcaxuf. The || short-circuits, so pcaxxo is not
		/// called once pcaxuy returns false.
		/// </summary>
		private bool dnf()
		{
			if (!this.pcaxuy() || !this.pcaxxo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxuf();
		}

		/// <summary>
		/// Only pcaxug is called outside ruugku, so the outcome depends on pcaxug and on what
		/// ruugku returns for the two groups around it.
		/// </summary>
		private bool dng()
		{
			if (!this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dni)))) || !this.pcaxug())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dnk))));
		}

		private bool dnh()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dni));
		}

		private bool dni()
		{
			if (!this.pcaxvf())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxo();
		}

		private bool dnj()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dnk));
		}

		private bool dnk()
		{
			if (!this.pcaxve())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxo();
		}

		/// <summary>
		/// The condition is an AND of negations: the early result comes only when pcaxuh, dnm and
		/// pcaxuj all return false. Otherwise the trailing pcaxxo decides.
		/// </summary>
		private bool dnl()
		{
			if (!this.pcaxuh() && !this.ruugkq(new ffqpjb.jkatrt(this.dnm)) && !this.pcaxuj())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxo();
		}

		/// <summary>
		/// A pcaxud between codes 124 and 125. Since pcaxud goes back to the top of the chain, each
		/// nested pair adds a full round of calls from pcaxud down to pcaxui to the stack.
		/// </summary>
		private bool dnm()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(124)) || !this.pcaxud())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(125));
		}

		private bool dnn()
		{
			if (!this.pcaxui())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dnp))));
		}

		private bool dno()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dnp));
		}

		/// <summary>
		/// Steps run in the order pcaxva, pcaxxo, pcaxui, and it returns early at the first false.
		/// </summary>
		private bool dnp()
		{
			if (!this.pcaxva() || !this.pcaxxo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxui();
		}

		/// <summary>
		/// Unlike dnm, this bracket form needs pcaxxo right after code 124 and holds pcaxuh rather
		/// than pcaxud.
		/// </summary>
		private bool dnq()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(124)) || !this.pcaxxo() || !this.pcaxuh())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(125));
		}

		/// <summary>
		/// pcaxuv is consulted only after pcaxul, pcaxum, pcaxun and pcaxus all return false.
		/// </summary>
		private bool dnr()
		{
			if (this.pcaxul() || this.pcaxum() || this.pcaxun() || this.pcaxus())
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.pcaxuv();
		}

		private bool dns()
		{
			if (!this.ruugkv(new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(126)))) || !this.pcaxuo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugkv(new ffqpjb.jkatrt(() => this.pcaxur()));
		}

		private bool dnt()
		{
			return this.tjibpb((char)ffqptf.aciswk(126));
		}

		private bool dnu()
		{
			return this.pcaxur();
		}

		private bool dnv()
		{
			if (!this.pcaxup())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugkv(new ffqpjb.jkatrt(() => this.pcaxuq()));
		}

		private bool dnw()
		{
			return this.pcaxuq();
		}

		private bool dny()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(71)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.tjibps((char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132))));
		}

		private bool dnz()
		{
			return this.tjibps((char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132));
		}

		/// <summary>
		/// Code 32 is required first. If ruugkv returns false for dob, doa returns early before the
		/// ruugku step.
		/// </summary>
		private bool doa()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(32)) || !this.ruugkv(new ffqpjb.jkatrt(this.dob)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.tjibps((char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132))));
		}

		/// <summary>
		/// Code 25 is tested before code 126, and the aciswk(0) value is returned as soon as code
		/// 25 matches. dou has the same body.
		/// </summary>
		private bool dob()
		{
			if (this.tjibpb((char)ffqptf.aciswk(25)))
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(126));
		}

		private bool dod()
		{
			return this.tjibps((char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132));
		}

		private bool doe()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(87)) || !this.ruugku(new ffqpjb.jkatrt(this.dof)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(87));
		}

		/// <summary>
		/// The doubled code-87 pair is tested before pcaxut, so two 87 codes in a row are taken
		/// here as one element instead of reaching doe's closing code test.
		/// </summary>
		private bool dof()
		{
			if (this.tjibpc((char)ffqptf.aciswk(87), (char)ffqptf.aciswk(87)))
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.pcaxut();
		}

		private bool doh()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(162)) || !this.pcaxuw())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(164));
		}

		private bool doi()
		{
			if (!this.pcaxux())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dok))));
		}

		private bool doj()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dok));
		}

		private bool dok()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(33)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxux();
		}

		private bool dom()
		{
			if (!this.pcaxuj())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.doo))));
		}

		private bool don()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.doo));
		}

		private bool doo()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(90)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxuj();
		}

		private bool dou()
		{
			if (this.tjibpb((char)ffqptf.aciswk(25)))
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(126));
		}

		private bool dov()
		{
			if (!this.pcaxvr())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(122));
		}

		/// <summary>
		/// After code 122, pcaxvw is preferred. The five-code match is tried only when pcaxvw
		/// returns false.
		/// </summary>
		private bool dow()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(122)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			if (this.pcaxvw())
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.tjibpf((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(142), (char)ffqptf.aciswk(32), (char)ffqptf.aciswk(137), (char)ffqptf.aciswk(122));
		}

		private bool dox()
		{
			if (!this.pcaxvq() || !this.tjibpb((char)ffqptf.aciswk(122)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxvw();
		}

		private bool doy()
		{
			if (!this.pcaxvp())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(122));
		}

		private bool doz()
		{
			if (!this.pcaxvm())
			{
				return ffqptf.aciswk(1) != 0;
			}
			if (this.pcaxvw())
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.tjibpf((char)ffqptf.aciswk(123), (char)ffqptf.aciswk(142), (char)ffqptf.aciswk(32), (char)ffqptf.aciswk(137), (char)ffqptf.aciswk(122));
		}

		private bool dpa()
		{
			if (!this.pcaxvm())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxvy();
		}

		private bool dpb()
		{
			if (!this.ruugkv(new ffqpjb.jkatrt(() => this.pcaxvr())))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxvs();
		}

		private bool dpc()
		{
			return this.pcaxvr();
		}

		private bool dpd()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(88)) || !this.ruugkv(new ffqpjb.jkatrt(() => this.pcaxvr())) || !this.pcaxvu())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(88));
		}

		private bool dpe()
		{
			return this.pcaxvr();
		}

		/// <summary>
		/// pcaxvs is called on both sides of code 83. The ruugkv over pcaxvr applies only to the
		/// part before code 83.
		/// </summary>
		private bool dpf()
		{
			if (!this.ruugkv(new ffqpjb.jkatrt(() => this.pcaxvr())) || !this.pcaxvs() || !this.tjibpb((char)ffqptf.aciswk(83)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxvs();
		}

		private bool dpg()
		{
			return this.pcaxvr();
		}

		/// <summary>
		/// Extends dpd to two pcaxvu parts joined by code 83, all enclosed in code 88.
		/// </summary>
		private bool dph()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(88)) || !this.ruugkv(new ffqpjb.jkatrt(() => this.pcaxvr())) || !this.pcaxvu() || !this.tjibpb((char)ffqptf.aciswk(83)) || !this.pcaxvu())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(88));
		}

		private bool dpj()
		{
			return this.pcaxvr();
		}

		private bool dpl()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(112)) || !this.pcaxup())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(84));
		}

		private bool dpp()
		{
			if (!this.pcaxvv())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dps))));
		}

		private bool dpq()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dps));
		}

		/// <summary>
		/// The doubled code-88 test goes to ruugku before the next pcaxvv, so a lone code 88 does
		/// not begin a new group through this path.
		/// </summary>
		private bool dps()
		{
			if (!this.ruugku(new ffqpjb.jkatrt(() => this.tjibpc((char)ffqptf.aciswk(88), (char)ffqptf.aciswk(88)))))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxvv();
		}

		private bool dpt()
		{
			return this.tjibpc((char)ffqptf.aciswk(88), (char)ffqptf.aciswk(88));
		}

		private bool dpu()
		{
			if (this.ruugkq(new ffqpjb.jkatrt(this.dpv)) || this.ruugkq(new ffqpjb.jkatrt(this.dpw)) || this.pcaxvy())
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.pcaxvx();
		}

		private bool dpv()
		{
			if (!this.pcaxvz() || !this.tjibpb((char)ffqptf.aciswk(83)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxvz();
		}

		private bool dpw()
		{
			if (!this.pcaxwc() || !this.tjibpb((char)ffqptf.aciswk(83)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwc();
		}

		/// <summary>
		/// pcaxvz and pcaxwc must both return true before ruugks sees pcaxwx. The ruugks result
		/// becomes the return value.
		/// </summary>
		private bool dpx()
		{
			if (!this.pcaxvz() || !this.pcaxwc())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugks(new ffqpjb.jkatrt(() => this.pcaxwx()));
		}

		private bool dpy()
		{
			return this.pcaxwx();
		}

		private bool dpz()
		{
			if (!this.pcaxvx() || !this.tjibpb((char)ffqptf.aciswk(83)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxvx();
		}

		private bool dqa()
		{
			if (this.pcaxwa())
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.pcaxwb();
		}

		private bool dqb()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(38)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwb();
		}

		/// <summary>
		/// The only alternative of pcaxwb that opens with a two-code tjibpc pair.
		/// </summary>
		private bool dqc()
		{
			if (!this.tjibpc((char)ffqptf.aciswk(30), (char)ffqptf.aciswk(137)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(31));
		}

		private bool dqd()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(30)) || !this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(32)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(42));
		}

		/// <summary>
		/// Needs tjibps(75,146) and then two tjibps(75,42) tests; the first argument stays 75 in
		/// all three.
		/// </summary>
		private bool dqe()
		{
			if (!this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(146)) || !this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(42)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(42));
		}

		private bool dqf()
		{
			if (!this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(42)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibps((char)ffqptf.aciswk(75), (char)ffqptf.aciswk(42));
		}

		private bool dqg()
		{
			if (this.pcaxwd())
			{
				return ffqptf.aciswk(0) != 0;
			}
			return this.pcaxwe();
		}

		private bool dqh()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(38)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwe();
		}

		private bool dqi()
		{
			if (!this.tjibps((char)ffqptf.aciswk(128), (char)ffqptf.aciswk(132)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.tjibps((char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132))));
		}

		private bool dqj()
		{
			return this.tjibps((char)ffqptf.aciswk(127), (char)ffqptf.aciswk(132));
		}

		private bool dql()
		{
			if (!this.pcaxvx() || !this.tjibpb((char)ffqptf.aciswk(124)) || !this.pcaxwi())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(125));
		}

		/// <summary>
		/// The bracket and list tail is the same as in dql; only the leading rule differs.
		/// </summary>
		private bool dqn()
		{
			if (!this.pcaxwh() || !this.tjibpb((char)ffqptf.aciswk(124)) || !this.pcaxwi())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(125));
		}

		private bool dqo()
		{
			if (!this.pcaxwj())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dqq))));
		}

		private bool dqp()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqq));
		}

		private bool dqq()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(90)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwj();
		}

		/// <summary>
		/// pcaxxo must return true before pcaxwl is attempted.
		/// </summary>
		private bool dqs()
		{
			if (!this.pcaxxo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwl();
		}

		private bool dqt()
		{
			if (!this.pcaxwm())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dqv))));
		}

		private bool dqu()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqv));
		}

		/// <summary>
		/// Uses pcaxwq instead of pcaxuy, which is what keeps pcaxvb out of the second chain.
		/// </summary>
		private bool dqv()
		{
			if (!this.pcaxwq() || !this.pcaxxo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwm();
		}

		private bool dqw()
		{
			if (!this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dqy)))) || !this.pcaxwn())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dra))));
		}

		private bool dqx()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dqy));
		}

		private bool dqy()
		{
			if (!this.pcaxvf())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxo();
		}

		private bool dqz()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dra));
		}

		private bool dra()
		{
			if (!this.pcaxve())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxo();
		}

		/// <summary>
		/// Same AND-of-negations test as dnl: only when pcaxwo, drc and pcaxuj all return false is
		/// the early result returned.
		/// </summary>
		private bool drb()
		{
			if (!this.pcaxwo() && !this.ruugkq(new ffqpjb.jkatrt(this.drc)) && !this.pcaxuj())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxo();
		}

		private bool drc()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(124)) || !this.pcaxud())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(125));
		}

		private bool drd()
		{
			if (!this.pcaxwp())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.drf))));
		}

		private bool dre()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.drf));
		}

		private bool drf()
		{
			if (!this.pcaxwr() || !this.pcaxxo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwp();
		}

		/// <summary>
		/// Same codes and step order as dnq, but reached through pcaxwp rather than pcaxui.
		/// </summary>
		private bool drg()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(124)) || !this.pcaxxo() || !this.pcaxuh())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(125));
		}

		/// <summary>
		/// pcaxwt is tried before pcaxwv. pcaxwt's forms can end in pcaxwv, so the prefixed forms
		/// get the first chance.
		/// </summary>
		private bool dri()
		{
			if (!this.pcaxwt() && !this.pcaxwv())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugks(new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(112))));
		}

		private bool drj()
		{
			return this.tjibpb((char)ffqptf.aciswk(112));
		}

		/// <summary>
		/// Accepts pcaxvm or pcaxvj as the prefix. The early result comes only when both return
		/// false.
		/// </summary>
		private bool drk()
		{
			if (!this.pcaxvm() && !this.pcaxvj())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwv();
		}

		private bool drl()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(122)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxwv();
		}

		private bool drm()
		{
			if (!this.pcaxww())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.pcaxwx()));
		}

		private bool drn()
		{
			return this.pcaxwx();
		}

		private bool drp()
		{
			if (!this.ruugkv(new ffqpjb.jkatrt(() => this.pcaxwz())))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxb();
		}

		private bool drq()
		{
			return this.pcaxwz();
		}

		private bool drr()
		{
			if (!this.ruugkv(new ffqpjb.jkatrt(() => this.pcaxvj())))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxa();
		}

		private bool drs()
		{
			return this.pcaxvj();
		}

		/// <summary>
		/// Steps run in the order pcaxxm, pcaxxc, pcaxxn, and it returns early if either of the
		/// first two returns false.
		/// </summary>
		private bool drt()
		{
			if (!this.pcaxxm() || !this.pcaxxc())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxn();
		}

		private bool dru()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(112)) || !this.pcaxxh())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(84));
		}

		private bool drv()
		{
			if (!this.ruugkv(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.drx)))))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxf();
		}

		private bool drw()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.drx));
		}

		/// <summary>
		/// pcaxxe must return true before pcaxxl is tried.
		/// </summary>
		private bool drx()
		{
			if (!this.pcaxxe())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxl();
		}

		/// <summary>
		/// A string test, pcaxxl, then the seven-code match. drz uses the same parts in the
		/// opposite order, with a different string.
		/// </summary>
		private bool dry()
		{
			if (!this.tjibpj(ffqpte.aciswh(634956)) || !this.pcaxxl())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibph((char)ffqptf.aciswk(112), (char)ffqptf.aciswk(123), (char)ffqptf.aciswk(31), (char)ffqptf.aciswk(149), (char)ffqptf.aciswk(66), (char)ffqptf.aciswk(149), (char)ffqptf.aciswk(84));
		}

		private bool drz()
		{
			if (!this.tjibph((char)ffqptf.aciswk(112), (char)ffqptf.aciswk(123), (char)ffqptf.aciswk(31), (char)ffqptf.aciswk(149), (char)ffqptf.aciswk(66), (char)ffqptf.aciswk(149), (char)ffqptf.aciswk(84)) || !this.pcaxxl())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpj(ffqpte.aciswh(634947));
		}

		private bool dsa()
		{
			if (!this.pcaxxg())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugkv(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dsc))));
		}

		private bool dsb()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dsc));
		}

		private bool dsc()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(83)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxg();
		}

		/// <summary>
		/// pcaxxo is called on both sides of pcaxxh, so content matched by pcaxxo is allowed just
		/// inside codes 112 and 84.
		/// </summary>
		private bool dsd()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(112)) || !this.pcaxxo() || !this.pcaxxh() || !this.pcaxxo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(84));
		}

		private bool dse()
		{
			if (!this.ruugkt(new ffqpjb.jkatrt(() => this.pcaxxk())))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugku(new ffqpjb.jkatrt(() => this.ruugkq(new ffqpjb.jkatrt(this.dsh))));
		}

		private bool dsf()
		{
			return this.pcaxxk();
		}

		private bool dsg()
		{
			return this.ruugkq(new ffqpjb.jkatrt(this.dsh));
		}

		/// <summary>
		/// pcaxxo must return true before the next pcaxxk group is handed to ruugkt.
		/// </summary>
		private bool dsh()
		{
			if (!this.pcaxxo())
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugkt(new ffqpjb.jkatrt(() => this.pcaxxk()));
		}

		private bool dsi()
		{
			return this.pcaxxk();
		}

		private bool dsj()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(88)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.pcaxxi();
		}

		/// <summary>
		/// Code 90 is required between the two code-48 tests that go through ruugkv. A false result
		/// from the first ruugkv call returns early.
		/// </summary>
		private bool dsk()
		{
			if (!this.ruugkv(new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(48)))) || !this.tjibpb((char)ffqptf.aciswk(90)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugkv(new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(48))));
		}

		/// <summary>
		/// Same single-code test that dsk, dsn and dsp pass to ruugkv; dsm, dso and dsq have
		/// identical bodies.
		/// </summary>
		private bool dsl()
		{
			return this.tjibpb((char)ffqptf.aciswk(48));
		}

		private bool dsm()
		{
			return this.tjibpb((char)ffqptf.aciswk(48));
		}

		private bool dsn()
		{
			if (!this.tjibpb((char)ffqptf.aciswk(112)))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.ruugkv(new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(48))));
		}

		private bool dso()
		{
			return this.tjibpb((char)ffqptf.aciswk(48));
		}

		/// <summary>
		/// The code-48 test goes through ruugkv first. Code 84 then decides the result.
		/// </summary>
		private bool dsp()
		{
			if (!this.ruugkv(new ffqpjb.jkatrt(() => this.tjibpb((char)ffqptf.aciswk(48)))))
			{
				return ffqptf.aciswk(1) != 0;
			}
			return this.tjibpb((char)ffqptf.aciswk(84));
		}

		private bool dsq()
		{
			return this.tjibpb((char)ffqptf.aciswk(48));
		}
	}
}
