/*
 * Builds a static lookup table from string keys to single characters, then uses it to replace
 * delimited spans in text with the characters they name. The static constructor fills the shared
 * Entities table once, before any member is used. It does so in batches chosen by a state-driven
 * dispatch loop. DecodeEntity turns one span's inner name into a character, either by parsing a
 * number after one of two prefixes or by a table lookup. Decode scans the input for opening and
 * closing delimiters, calls DecodeEntity for each span, and copies unrecognised spans through
 * unchanged, so its output depends on the table being fully built first.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Stateless apart from the shared table, so every member is static and callers never create an
	/// instance.
	/// </summary>
	internal sealed class HtmlEntityDecoder
	{
		/// <summary>
		/// The readonly modifier fixes only the reference. Any code with access can still add or
		/// replace entries, and DecodeEntity reads whatever is present at call time. Every value
		/// the constructor stores is a boxed char, which the unboxing cast in DecodeEntity relies
		/// on.
		/// </summary>
		public static readonly Hashtable Entities;

		/// <summary>
		/// Runs once, before the first access to the class. Each loop pass XORs state with a fixed
		/// value, subtracts 181 and runs the matching case. Each case stores a batch of entries and
		/// sets state for the next pass. Only case 24 leaves the loop. Because Hashtable's indexer
		/// overwrites an existing key, any later write that yields the same key replaces an earlier
		/// one. The order in which cases run therefore decides which character survives.
		/// </summary>
		static HtmlEntityDecoder()
		{
			Entities = new Hashtable();
			// The starting value only has meaning after the XOR at the top of the loop, so it must
			// stay paired with that XOR constant.
			int state = xmuzqi.dmgoao(52);

			while (true)
			{
				state ^= xmuzqi.dmgoao(821);
				// Subtracting 181 maps the XORed state onto the case labels 0 to 24. Any other
				// result hits the default arm, which reloads the starting value.
				switch (state - 181)
				{
					case 0:
					{
						Entities[xmuzql.dmgoay("", 60843)] = (char)xmuzqi.dmgoao(4135);
						// Inner dispatcher with the same scheme: branch is XORed on every pass and
						// each arm stores one entry, then picks the next branch. The block ends
						// only when the -170 arm sets done.
						int branch = xmuwmn.wocmor(119);
						bool done = false;
						while (!done)
						{
							branch ^= xmuzqi.dmgoao(4700);
							switch (branch)
							{
								case -182:
									Entities[xmuzql.dmgoay("", 60743)] = (char)xmuzqi.dmgoao(4139);
									branch = -28;
									break;
								case -181:
									// Sets the outer state that the next outer pass XORs and
									// dispatches on once this inner loop has finished.
									state = 22;
									branch = -32;
									break;
								case -180:
									Entities[xmuzql.dmgoay("", 60512)] = (char)xmuzqi.dmgoao(2198);
									branch = -4;
									break;
								case -179:
									branch = -5;
									break;
								case -178:
									Entities[xmuzql.dmgoay("", 57575)] = (char)xmuzqi.dmgoao(4476);
									branch = -29;
									break;
								case -177:
									Entities[xmuzql.dmgoay("", 60009)] = (char)xmuzqi.dmgoao(4133);
									branch = xmuuit.haljcl(81);
									break;
								case -176:
									Entities[xmuzql.dmgoay("", 57604)] = (char)xmuzqi.dmgoao(4707);
									branch = -3;
									break;
								case -175:
									Entities[xmuzql.dmgoay("", 59952)] = (char)xmuzqi.dmgoao(4136);
									branch = -30;
									break;
								case -174:
									Entities[xmuzql.dmgoay("", 60185)] = (char)xmuzqi.dmgoao(4138);
									branch = -8;
									break;
								case -173:
									Entities[xmuzql.dmgoay("", 58523)] = (char)xmuzqi.dmgoao(4706);
									branch = -26;
									break;
								case -172:
									Entities[xmuzql.dmgoay("", 63419)] = (char)xmuzqi.dmgoao(4137);
									branch = -7;
									break;
								case -171:
									Entities[xmuzql.dmgoay("", 60974)] = (char)xmuzqi.dmgoao(4705);
									branch = -27;
									break;
								case -170:
									// Leaves the inner loop; the break after it then returns
									// control to the outer dispatcher with the state set earlier.
									done = true;
									break;
								default:
									// An unmatched branch restarts from the inner starting value,
									// so the inner loop keeps spinning until it reaches an arm it
									// recognises.
									branch = xmuwmn.wocmor(119);
									break;
							}
						}
						break;
					}

					case 1:
						Entities[xmuzql.dmgoay("", 57647)] = (char)xmuzqi.dmgoao(4710);
						Entities[xmuzql.dmgoay("", 60895)] = (char)xmuzqi.dmgoao(3994);
						Entities[xmuzql.dmgoay("", 62888)] = (char)xmuzqi.dmgoao(4711);
						Entities[xmuzql.dmgoay("", 59622)] = (char)xmuzqi.dmgoao(4712);
						Entities[xmuzql.dmgoay("", 61614)] = (char)xmuzqi.dmgoao(4713);
						Entities[xmuzql.dmgoay("", 61960)] = (char)xmuzqi.dmgoao(4714);
						Entities[xmuzql.dmgoay("", 62282)] = (char)xmuzqi.dmgoao(4715);
						Entities[xmuzql.dmgoay("", 62055)] = (char)xmuzqi.dmgoao(2568);
						Entities[xmuzql.dmgoay("", 62851)] = (char)xmuzqi.dmgoao(4716);
						Entities[xmuzql.dmgoay("", 58432)] = (char)xmuzqi.dmgoao(4717);
						Entities[xmuzql.dmgoay("", 58843)] = (char)xmuzqi.dmgoao(4718);
						// Each batch case ends by choosing the raw value that the next XOR turns
						// into the following case number.
						state = 110;
						break;

					case 2:
						state = 25;
						break;

					case 3:
						Entities[xmuzql.dmgoay("", 62809)] = (char)xmuzqi.dmgoao(4196);
						Entities[xmuzql.dmgoay("", 59582)] = (char)xmuzqi.dmgoao(4143);
						Entities[xmuzql.dmgoay("", 59832)] = (char)xmuzqi.dmgoao(4145);
						Entities[xmuzql.dmgoay("", 63022)] = (char)xmuzqi.dmgoao(4147);
						Entities[xmuzql.dmgoay("", 62533)] = (char)xmuzqi.dmgoao(4151);
						Entities[xmuzql.dmgoay("", 59168)] = (char)xmuzqi.dmgoao(4708);
						Entities[xmuzql.dmgoay("", 58749)] = (char)xmuzqi.dmgoao(4149);
						Entities[xmuzql.dmgoay("", 61974)] = (char)xmuzqi.dmgoao(4709);
						Entities[xmuzql.dmgoay("", 59783)] = (char)xmuzqi.dmgoao(4516);
						Entities[xmuzql.dmgoay("", 63610)] = (char)xmuzqi.dmgoao(1874);
						Entities[xmuzql.dmgoay("", 59553)] = (char)xmuzqi.dmgoao(4625);
						state = 24;
						break;

					case 4:
						Entities[xmuzql.dmgoay("", 57444)] = (char)xmuzqi.dmgoao(4759);
						Entities[xmuzql.dmgoay("", 61506)] = (char)xmuzqi.dmgoao(4760);
						Entities[xmuzql.dmgoay("", 61878)] = (char)xmuzqi.dmgoao(4761);
						Entities[xmuzql.dmgoay("", 63468)] = (char)xmuzqi.dmgoao(4762);
						Entities[xmuzql.dmgoay("", 60555)] = (char)xmuzqi.dmgoao(4763);
						Entities[xmuzql.dmgoay("", 58664)] = (char)xmuzqi.dmgoao(4764);
						Entities[xmuzql.dmgoay("", 63381)] = (char)xmuzqi.dmgoao(4765);
						Entities[xmuzql.dmgoay("", 63191)] = (char)xmuzqi.dmgoao(4766);
						Entities[xmuzql.dmgoay("", 57771)] = (char)xmuzqi.dmgoao(4767);
						Entities[xmuzql.dmgoay("", 62665)] = (char)xmuzqi.dmgoao(4768);
						Entities[xmuzql.dmgoay("", 62905)] = (char)xmuzqi.dmgoao(4769);
						state = 19;
						break;

					case 5:
						Entities[xmuzql.dmgoay("", 60095)] = (char)xmuzqi.dmgoao(2560);
						Entities[xmuzql.dmgoay("", 63451)] = (char)xmuzqi.dmgoao(4144);
						Entities[xmuzql.dmgoay("", 58418)] = (char)xmuzqi.dmgoao(3993);
						Entities[xmuzql.dmgoay("", 59735)] = (char)xmuzqi.dmgoao(4150);
						Entities[xmuzql.dmgoay("", 59282)] = (char)xmuzqi.dmgoao(4474);
						Entities[xmuzql.dmgoay("", 57628)] = (char)xmuzqi.dmgoao(4704);
						Entities[xmuzql.dmgoay("", 59509)] = (char)xmuzqi.dmgoao(4475);
						Entities[xmuzql.dmgoay("", 58812)] = (char)xmuzqi.dmgoao(715);
						Entities[xmuzql.dmgoay("", 62887)] = (char)xmuzqi.dmgoao(4131);
						// If this key matches one stored by another case, whichever write runs
						// later wins.
						Entities[xmuzql.dmgoay("", 61974)] = (char)xmuzqi.dmgoao(4132);
						Entities[xmuzql.dmgoay("", 61635)] = (char)xmuzqi.dmgoao(4134);
						state = 27;
						break;

					case 6:
						Entities[xmuzql.dmgoay("", 60035)] = (char)xmuzqi.dmgoao(4802);
						Entities[xmuzql.dmgoay("", 60721)] = (char)xmuzqi.dmgoao(4803);
						Entities[xmuzql.dmgoay("", 60406)] = (char)xmuzqi.dmgoao(4804);
						Entities[xmuzql.dmgoay("", 57960)] = (char)xmuzqi.dmgoao(4805);
						Entities[xmuzql.dmgoay("", 58666)] = (char)xmuzqi.dmgoao(4806);
						Entities[xmuzql.dmgoay("", 57612)] = (char)xmuzqi.dmgoao(4807);
						Entities[xmuzql.dmgoay("", 60402)] = (char)xmuzqi.dmgoao(4808);
						Entities[xmuzql.dmgoay("", 60787)] = (char)xmuzqi.dmgoao(4809);
						Entities[xmuzql.dmgoay("", 62217)] = (char)xmuzqi.dmgoao(2011);
						Entities[xmuzql.dmgoay("", 63102)] = (char)xmuzqi.dmgoao(4810);
						Entities[xmuzql.dmgoay("", 62291)] = (char)xmuzqi.dmgoao(4811);
						state = 98;
						break;

					case 7:
						Entities[xmuzql.dmgoay("", 63109)] = (char)xmuzqi.dmgoao(820);
						Entities[xmuzql.dmgoay("", 60123)] = (char)xmuzqi.dmgoao(822);
						Entities[xmuzql.dmgoay("", 62198)] = (char)xmuzqi.dmgoao(790);
						Entities[xmuzql.dmgoay("", 58956)] = (char)xmuzqi.dmgoao(821);
						Entities[xmuzql.dmgoay("", 60764)] = (char)xmuzqi.dmgoao(786);
						Entities[xmuzql.dmgoay("", 62313)] = (char)xmuzqi.dmgoao(785);
						Entities[xmuzql.dmgoay("", 62592)] = (char)xmuzqi.dmgoao(797);
						Entities[xmuzql.dmgoay("", 58026)] = (char)xmuzqi.dmgoao(870);
						Entities[xmuzql.dmgoay("", 58104)] = (char)xmuzqi.dmgoao(791);
						Entities[xmuzql.dmgoay("", 60625)] = (char)xmuzqi.dmgoao(173);
						Entities[xmuzql.dmgoay("", 59384)] = (char)xmuzqi.dmgoao(4181);
						state = 102;
						break;

					case 8:
						Entities[xmuzql.dmgoay("", 63642)] = (char)xmuzqi.dmgoao(4770);
						Entities[xmuzql.dmgoay("", 61711)] = (char)xmuzqi.dmgoao(4771);
						Entities[xmuzql.dmgoay("", 58633)] = (char)xmuzqi.dmgoao(4772);
						Entities[xmuzql.dmgoay("", 61708)] = (char)xmuzqi.dmgoao(4522);
						Entities[xmuzql.dmgoay("", 61912)] = (char)xmuzqi.dmgoao(4773);
						Entities[xmuzql.dmgoay("", 59949)] = (char)xmuzqi.dmgoao(4774);
						Entities[xmuzql.dmgoay("", 59014)] = (char)xmuzqi.dmgoao(4775);
						Entities[xmuzql.dmgoay("", 58741)] = (char)xmuzqi.dmgoao(4776);
						Entities[xmuzql.dmgoay("", 61612)] = (char)xmuzqi.dmgoao(4777);
						Entities[xmuzql.dmgoay("", 62166)] = (char)xmuzqi.dmgoao(4778);
						Entities[xmuzql.dmgoay("", 60124)] = (char)xmuzqi.dmgoao(4779);
						state = 111;
						break;

					case 9:
						Entities[xmuzql.dmgoay("", 62704)] = (char)xmuzqi.dmgoao(4728);
						Entities[xmuzql.dmgoay("", 59848)] = (char)xmuzqi.dmgoao(4729);
						Entities[xmuzql.dmgoay("", 57818)] = (char)xmuzqi.dmgoao(4730);
						Entities[xmuzql.dmgoay("", 61136)] = (char)xmuzqi.dmgoao(4731);
						Entities[xmuzql.dmgoay("", 59332)] = (char)xmuzqi.dmgoao(4732);
						Entities[xmuzql.dmgoay("", 62087)] = (char)xmuzqi.dmgoao(4733);
						Entities[xmuzql.dmgoay("", 63740)] = (char)xmuzqi.dmgoao(4734);
						Entities[xmuzql.dmgoay("", 63668)] = (char)xmuzqi.dmgoao(4735);
						Entities[xmuzql.dmgoay("", 58163)] = (char)xmuzqi.dmgoao(4736);
						Entities[xmuzql.dmgoay("", 60708)] = (char)xmuzqi.dmgoao(4737);
						Entities[xmuzql.dmgoay("", 59093)] = (char)xmuzqi.dmgoao(4738);
						state = 103;
						break;

					case 10:
						Entities[xmuzql.dmgoay("", 59692)] = (char)xmuzqi.dmgoao(4823);
						Entities[xmuzql.dmgoay("", 61981)] = (char)xmuzqi.dmgoao(4824);
						Entities[xmuzql.dmgoay("", 59605)] = (char)xmuzqi.dmgoao(4825);
						Entities[xmuzql.dmgoay("", 59944)] = (char)xmuzqi.dmgoao(4826);
						Entities[xmuzql.dmgoay("", 63501)] = (char)xmuzqi.dmgoao(4827);
						Entities[xmuzql.dmgoay("", 61349)] = (char)xmuzqi.dmgoao(4828);
						Entities[xmuzql.dmgoay("", 59261)] = (char)xmuzqi.dmgoao(1905);
						Entities[xmuzql.dmgoay("", 60539)] = (char)xmuzqi.dmgoao(4829);
						Entities[xmuzql.dmgoay("", 62742)] = (char)xmuzqi.dmgoao(4830);
						Entities[xmuzql.dmgoay("", 58945)] = (char)xmuzqi.dmgoao(4831);
						Entities[xmuzql.dmgoay("", 58505)] = (char)xmuzqi.dmgoao(4832);
						state = 101;
						break;

					case 11:
						Entities[xmuzql.dmgoay("", 62975)] = (char)xmuzqi.dmgoao(4719);
						Entities[xmuzql.dmgoay("", 61588)] = (char)xmuzqi.dmgoao(4148);
						Entities[xmuzql.dmgoay("", 57676)] = (char)xmuzqi.dmgoao(1873);
						Entities[xmuzql.dmgoay("", 59793)] = (char)xmuzqi.dmgoao(4193);
						Entities[xmuzql.dmgoay("", 61660)] = (char)xmuzqi.dmgoao(4720);
						Entities[xmuzql.dmgoay("", 60225)] = (char)xmuzqi.dmgoao(4721);
						Entities[xmuzql.dmgoay("", 62202)] = (char)xmuzqi.dmgoao(4722);
						Entities[xmuzql.dmgoay("", 62786)] = (char)xmuzqi.dmgoao(323);
						Entities[xmuzql.dmgoay("", 58317)] = (char)xmuzqi.dmgoao(4723);
						Entities[xmuzql.dmgoay("", 58993)] = (char)xmuzqi.dmgoao(4724);
						Entities[xmuzql.dmgoay("", 61987)] = (char)xmuzqi.dmgoao(324);
						state = 104;
						break;

					case 12:
						Entities[xmuzql.dmgoay("", 57999)] = (char)xmuzqi.dmgoao(4780);
						Entities[xmuzql.dmgoay("", 60626)] = (char)xmuzqi.dmgoao(4781);
						Entities[xmuzql.dmgoay("", 60957)] = (char)xmuzqi.dmgoao(4782);
						Entities[xmuzql.dmgoay("", 58347)] = (char)xmuzqi.dmgoao(4783);
						Entities[xmuzql.dmgoay("", 63594)] = (char)xmuzqi.dmgoao(4784);
						Entities[xmuzql.dmgoay("", 62543)] = (char)xmuzqi.dmgoao(4785);
						Entities[xmuzql.dmgoay("", 58470)] = (char)xmuzqi.dmgoao(4786);
						Entities[xmuzql.dmgoay("", 59554)] = (char)xmuzqi.dmgoao(4787);
						Entities[xmuzql.dmgoay("", 57652)] = (char)xmuzqi.dmgoao(4788);
						Entities[xmuzql.dmgoay("", 62766)] = (char)xmuzqi.dmgoao(4789);
						Entities[xmuzql.dmgoay("", 58036)] = (char)xmuzqi.dmgoao(4790);
						state = 109;
						break;

					case 13:
						Entities[xmuzql.dmgoay("", 62139)] = (char)xmuzqi.dmgoao(314);
						Entities[xmuzql.dmgoay("", 61191)] = (char)xmuzqi.dmgoao(316);
						Entities[xmuzql.dmgoay("", 61357)] = (char)xmuzqi.dmgoao(863);
						Entities[xmuzql.dmgoay("", 63631)] = (char)xmuzqi.dmgoao(732);
						Entities[xmuzql.dmgoay("", 57436)] = (char)xmuzqi.dmgoao(309);
						Entities[xmuzql.dmgoay("", 59174)] = (char)xmuzqi.dmgoao(313);
						Entities[xmuzql.dmgoay("", 59619)] = (char)xmuzqi.dmgoao(312);
						Entities[xmuzql.dmgoay("", 57892)] = (char)xmuzqi.dmgoao(307);
						Entities[xmuzql.dmgoay("", 62423)] = (char)xmuzqi.dmgoao(310);
						Entities[xmuzql.dmgoay("", 60446)] = (char)xmuzqi.dmgoao(315);
						Entities[xmuzql.dmgoay("", 61765)] = (char)xmuzqi.dmgoao(789);
						state = 18;
						break;

					case 14:
						Entities[xmuzql.dmgoay("", 62098)] = (char)xmuzqi.dmgoao(4791);
						Entities[xmuzql.dmgoay("", 62353)] = (char)xmuzqi.dmgoao(4792);
						Entities[xmuzql.dmgoay("", 57938)] = (char)xmuzqi.dmgoao(4793);
						Entities[xmuzql.dmgoay("", 61571)] = (char)xmuzqi.dmgoao(4794);
						Entities[xmuzql.dmgoay("", 61558)] = (char)xmuzqi.dmgoao(4795);
						Entities[xmuzql.dmgoay("", 63397)] = (char)xmuzqi.dmgoao(4796);
						Entities[xmuzql.dmgoay("", 58240)] = (char)xmuzqi.dmgoao(4797);
						Entities[xmuzql.dmgoay("", 62489)] = (char)xmuzqi.dmgoao(4798);
						Entities[xmuzql.dmgoay("", 59775)] = (char)xmuzqi.dmgoao(4799);
						Entities[xmuzql.dmgoay("", 62079)] = (char)xmuzqi.dmgoao(4800);
						Entities[xmuzql.dmgoay("", 61303)] = (char)xmuzqi.dmgoao(4801);
						state = 21;
						break;

					case 15:
						Entities[xmuzql.dmgoay("", 57720)] = (char)xmuzqi.dmgoao(4858);
						Entities[xmuzql.dmgoay("", 63118)] = (char)xmuzqi.dmgoao(4859);
						Entities[xmuzql.dmgoay("", 61165)] = (char)xmuzqi.dmgoao(4860);
						Entities[xmuzql.dmgoay("", 60332)] = (char)xmuzqi.dmgoao(4861);
						Entities[xmuzql.dmgoay("", 57802)] = (char)xmuzqi.dmgoao(4862);
						Entities[xmuzql.dmgoay("", 63502)] = (char)xmuzqi.dmgoao(4863);
						Entities[xmuzql.dmgoay("", 58410)] = (char)xmuzqi.dmgoao(4864);
						Entities[xmuzql.dmgoay("", 57619)] = (char)xmuzqi.dmgoao(4865);
						Entities[xmuzql.dmgoay("", 63646)] = (char)xmuzqi.dmgoao(4866);
						Entities[xmuzql.dmgoay("", 58734)] = (char)xmuzqi.dmgoao(4867);
						Entities[xmuzql.dmgoay("", 63652)] = (char)xmuzqi.dmgoao(4868);
						state = 99;
						break;

					case 16:
						Entities[xmuzql.dmgoay("", 62592)] = (char)xmuzqi.dmgoao(4748);
						Entities[xmuzql.dmgoay("", 59773)] = (char)xmuzqi.dmgoao(4749);
						Entities[xmuzql.dmgoay("", 57630)] = (char)xmuzqi.dmgoao(4750);
						Entities[xmuzql.dmgoay("", 61951)] = (char)xmuzqi.dmgoao(4751);
						Entities[xmuzql.dmgoay("", 63151)] = (char)xmuzqi.dmgoao(4752);
						Entities[xmuzql.dmgoay("", 58921)] = (char)xmuzqi.dmgoao(4753);
						Entities[xmuzql.dmgoay("", 58502)] = (char)xmuzqi.dmgoao(4754);
						Entities[xmuzql.dmgoay("", 60164)] = (char)xmuzqi.dmgoao(4755);
						Entities[xmuzql.dmgoay("", 63325)] = (char)xmuzqi.dmgoao(4756);
						Entities[xmuzql.dmgoay("", 60488)] = (char)xmuzqi.dmgoao(4757);
						Entities[xmuzql.dmgoay("", 61389)] = (char)xmuzqi.dmgoao(4758);
						state = 23;
						break;

					case 17:
						Entities[xmuzql.dmgoay("", 62420)] = (char)xmuzqi.dmgoao(295);
						Entities[xmuzql.dmgoay("", 58313)] = (char)xmuzqi.dmgoao(288);
						Entities[xmuzql.dmgoay("", 59691)] = (char)xmuzqi.dmgoao(321);
						Entities[xmuzql.dmgoay("", 57522)] = (char)xmuzqi.dmgoao(285);
						Entities[xmuzql.dmgoay("", 58213)] = (char)xmuzqi.dmgoao(287);
						Entities[xmuzql.dmgoay("", 61729)] = (char)xmuzqi.dmgoao(286);
						Entities[xmuzql.dmgoay("", 63728)] = (char)xmuzqi.dmgoao(16);
						Entities[xmuzql.dmgoay("", 59955)] = (char)xmuzqi.dmgoao(26);
						Entities[xmuzql.dmgoay("", 59293)] = (char)xmuzqi.dmgoao(4725);
						Entities[xmuzql.dmgoay("", 61247)] = (char)xmuzqi.dmgoao(4726);
						Entities[xmuzql.dmgoay("", 63061)] = (char)xmuzqi.dmgoao(4727);
						state = 16;
						break;

					case 18:
						Entities[xmuzql.dmgoay("", 61389)] = (char)xmuzqi.dmgoao(77);
						Entities[xmuzql.dmgoay("", 60214)] = (char)xmuzqi.dmgoao(98);
						Entities[xmuzql.dmgoay("", 62302)] = (char)xmuzqi.dmgoao(76);
						Entities[xmuzql.dmgoay("", 57829)] = (char)xmuzqi.dmgoao(50);
						Entities[xmuzql.dmgoay("", 60730)] = (char)xmuzqi.dmgoao(113);
						Entities[xmuzql.dmgoay("", 61155)] = (char)xmuzqi.dmgoao(73);
						Entities[xmuzql.dmgoay("", 63490)] = (char)xmuzqi.dmgoao(4282);
						Entities[xmuzql.dmgoay("", 57490)] = (char)xmuzqi.dmgoao(4843);
						Entities[xmuzql.dmgoay("", 58355)] = (char)xmuzqi.dmgoao(4844);
						Entities[xmuzql.dmgoay("", 60799)] = (char)xmuzqi.dmgoao(4845);
						Entities[xmuzql.dmgoay("", 60576)] = (char)xmuzqi.dmgoao(4846);
						state = 100;
						break;

					case 19:
						Entities[xmuzql.dmgoay("", 62104)] = (char)xmuzqi.dmgoao(4700);
						Entities[xmuzql.dmgoay("", 57744)] = (char)xmuzqi.dmgoao(4701);
						Entities[xmuzql.dmgoay("", 57628)] = (char)xmuzqi.dmgoao(4702);
						Entities[xmuzql.dmgoay("", 60608)] = (char)xmuzqi.dmgoao(4703);
						Entities[xmuzql.dmgoay("", 60289)] = (char)xmuzqi.dmgoao(4569);
						Entities[xmuzql.dmgoay("", 62922)] = (char)xmuzqi.dmgoao(4572);
						Entities[xmuzql.dmgoay("", 61321)] = (char)xmuzqi.dmgoao(4571);
						Entities[xmuzql.dmgoay("", 62020)] = (char)xmuzqi.dmgoao(4544);
						Entities[xmuzql.dmgoay("", 59872)] = (char)xmuzqi.dmgoao(1791);
						Entities[xmuzql.dmgoay("", 57657)] = (char)xmuzqi.dmgoao(2183);
						Entities[xmuzql.dmgoay("", 60198)] = (char)xmuzqi.dmgoao(278);
						state = 20;
						break;

					case 20:
						Entities[xmuzql.dmgoay("", 63338)] = (char)xmuzqi.dmgoao(2235);
						Entities[xmuzql.dmgoay("", 57685)] = (char)xmuzqi.dmgoao(4739);
						Entities[xmuzql.dmgoay("", 60400)] = (char)xmuzqi.dmgoao(4740);
						Entities[xmuzql.dmgoay("", 57829)] = (char)xmuzqi.dmgoao(4741);
						Entities[xmuzql.dmgoay("", 62103)] = (char)xmuzqi.dmgoao(4742);
						Entities[xmuzql.dmgoay("", 62622)] = (char)xmuzqi.dmgoao(4743);
						Entities[xmuzql.dmgoay("", 61913)] = (char)xmuzqi.dmgoao(4744);
						Entities[xmuzql.dmgoay("", 62799)] = (char)xmuzqi.dmgoao(4745);
						Entities[xmuzql.dmgoay("", 60471)] = (char)xmuzqi.dmgoao(4746);
						Entities[xmuzql.dmgoay("", 61269)] = (char)xmuzqi.dmgoao(4747);
						Entities[xmuzql.dmgoay("", 58718)] = (char)xmuzqi.dmgoao(4194);
						state = 107;
						break;

					case 21:
						Entities[xmuzql.dmgoay("", 62587)] = (char)xmuzqi.dmgoao(4847);
						Entities[xmuzql.dmgoay("", 57537)] = (char)xmuzqi.dmgoao(4848);
						Entities[xmuzql.dmgoay("", 60490)] = (char)xmuzqi.dmgoao(4849);
						Entities[xmuzql.dmgoay("", 62677)] = (char)xmuzqi.dmgoao(4850);
						Entities[xmuzql.dmgoay("", 58339)] = (char)xmuzqi.dmgoao(4851);
						Entities[xmuzql.dmgoay("", 57993)] = (char)xmuzqi.dmgoao(4852);
						Entities[xmuzql.dmgoay("", 58421)] = (char)xmuzqi.dmgoao(4853);
						Entities[xmuzql.dmgoay("", 59894)] = (char)xmuzqi.dmgoao(4854);
						Entities[xmuzql.dmgoay("", 57556)] = (char)xmuzqi.dmgoao(4855);
						Entities[xmuzql.dmgoay("", 62096)] = (char)xmuzqi.dmgoao(4856);
						Entities[xmuzql.dmgoay("", 62510)] = (char)xmuzqi.dmgoao(4857);
						state = 106;
						break;

					case 22:
					{
						Entities[xmuzql.dmgoay("", 60533)] = (char)xmuzqi.dmgoao(4833);
						int entry = xmuzqi.dmgoao(27);
						// Second nested dispatcher, keyed on entry. The 175 arm hands the next
						// outer state back through state, and the 181 arm ends the block.
						bool done = false;
						while (!done)
						{
							entry ^= xmuzqi.dmgoao(4701);
							switch (entry)
							{
								case 169:
									entry = xmuzqi.dmgoao(65);
									break;
								case 170:
									Entities[xmuzql.dmgoay("", 60692)] = (char)xmuzqi.dmgoao(4838);
									entry = 4;
									break;
								case 171:
									Entities[xmuzql.dmgoay("", 60818)] = (char)xmuzqi.dmgoao(4841);
									entry = 25;
									break;
								case 172:
									Entities[xmuzql.dmgoay("", 57704)] = (char)xmuzqi.dmgoao(4837);
									entry = 29;
									break;
								case 173:
									Entities[xmuzql.dmgoay("", 63145)] = (char)xmuzqi.dmgoao(4836);
									entry = 7;
									break;
								case 174:
									Entities[xmuzql.dmgoay("", 61834)] = (char)xmuzqi.dmgoao(4842);
									entry = 24;
									break;
								case 175:
									// Stores the next outer state before the 181 arm closes this
									// inner loop.
									state = xmuzqi.dmgoao(151);
									entry = 2;
									break;
								case 176:
									Entities[xmuzql.dmgoay("", 61979)] = (char)xmuzqi.dmgoao(4407);
									entry = 27;
									break;
								case 177:
									Entities[xmuzql.dmgoay("", 58841)] = (char)xmuzqi.dmgoao(4840);
									entry = 28;
									break;
								case 178:
									Entities[xmuzql.dmgoay("", 59834)] = (char)xmuzqi.dmgoao(4834);
									entry = 3;
									break;
								case 179:
									Entities[xmuzql.dmgoay("", 60067)] = (char)xmuzqi.dmgoao(4839);
									entry = 6;
									break;
								case 180:
									Entities[xmuzql.dmgoay("", 59540)] = (char)xmuzqi.dmgoao(4835);
									entry = 26;
									break;
								case 181:
									done = true;
									break;
								default:
									// An unmatched entry resets to the inner starting value, as in
									// the other dispatchers.
									entry = xmuzqi.dmgoao(27);
									break;
							}
						}
						break;
					}

					case 23:
						Entities[xmuzql.dmgoay("", 58899)] = (char)xmuzqi.dmgoao(4812);
						Entities[xmuzql.dmgoay("", 62305)] = (char)xmuzqi.dmgoao(4813);
						Entities[xmuzql.dmgoay("", 62667)] = (char)xmuzqi.dmgoao(4814);
						Entities[xmuzql.dmgoay("", 59231)] = (char)xmuzqi.dmgoao(4815);
						Entities[xmuzql.dmgoay("", 63510)] = (char)xmuzqi.dmgoao(4816);
						Entities[xmuzql.dmgoay("", 59486)] = (char)xmuzqi.dmgoao(4817);
						Entities[xmuzql.dmgoay("", 59183)] = (char)xmuzqi.dmgoao(4818);
						Entities[xmuzql.dmgoay("", 57457)] = (char)xmuzqi.dmgoao(4819);
						Entities[xmuzql.dmgoay("", 58087)] = (char)xmuzqi.dmgoao(4820);
						Entities[xmuzql.dmgoay("", 62166)] = (char)xmuzqi.dmgoao(4821);
						Entities[xmuzql.dmgoay("", 63145)] = (char)xmuzqi.dmgoao(4822);
						state = 17;
						break;

					case 24:
						// The only exit from the constructor; the table is complete from this
						// point on.
						return;

					default:
						// An unrecognised outer state restarts the sequence from its first value.
						state = xmuzqi.dmgoao(52);
						break;
				}
			}
		}

		/// <summary>
		/// Returns one character for a span's inner text, or the value from xmuzqi.dmgoao(0) as a
		/// not-found marker, which Decode compares with 0. A null name throws at the first
		/// StartsWith call. Parse failures do not throw; they all turn into the marker.
		/// </summary>
		public static char DecodeEntity(string name)
		{
			// This prefix is tested before the second one, so a name that starts with both takes
			// this path.
			if (name.StartsWith(xmuzql.dmgoay("", 59455)))
			{
				try
				{
					// Skips the prefix and parses the rest with the NumberStyles value built from
					// the constant. The checked cast throws OverflowException for a result outside
					// 0 to 65535. For example, a parsed 70000 throws, is caught below and yields
					// the marker.
					return checked((char)int.Parse(name.Substring(xmuzqi.dmgoao(3)), (NumberStyles)xmuzqi.dmgoao(262)));
				}
				catch
				{
					// The bare catch turns format, overflow and range errors from Substring or
					// Parse into the same marker.
					return (char)xmuzqi.dmgoao(0);
				}
			}

			if (name.StartsWith(xmuzql.dmgoay("", 59369)))
			{
				try
				{
					// Same as the first branch but parsed with default NumberStyles, so a negative
					// or oversized value is also rejected by the checked cast.
					return checked((char)int.Parse(name.Substring(xmuzqi.dmgoao(1))));
				}
				catch
				{
					return (char)xmuzqi.dmgoao(0);
				}
			}

			// Hashtable's indexer returns null for a missing key rather than throwing. That null
			// is how an unknown name is detected.
			object value = Entities[name];

			if (value == null)
			{
				return (char)xmuzqi.dmgoao(0);
			}
			// The unboxing cast only succeeds because every stored value is a boxed char; a value
			// of any other type would throw InvalidCastException.
			return (char)value;
		}

		/// <summary>
		/// Copies text into a StringBuilder, replacing each span from an opening delimiter to the
		/// next closing delimiter with DecodeEntity's result. A null text throws at the first
		/// IndexOf.
		/// </summary>
		public static string Decode(string text)
		{
			// Uses the comparison mode cast from the constant, and every later delimiter search
			// uses the same mode.
			int position = text.IndexOf(xmuzql.dmgoay("", 59754), (StringComparison)xmuzqi.dmgoao(14));
			if (position == -1)
			{
				// Text with no opening delimiter is returned as the same instance, with no
				// copying.
				return text;
			}

			// Seeds the builder with everything before the first opener. From here on, position
			// always points at an opener that has not yet been copied.
			StringBuilder builder = new StringBuilder(text.Substring(xmuzqi.dmgoao(0), position));
			while (true)
			{
				// Searches for the closer from the current opener onward, so a closer that appears
				// earlier in the text is ignored.
				int end = text.IndexOf(xmuzql.dmgoay("", 61005), position, (StringComparison)xmuzqi.dmgoao(14));

				// The dispatcher below lets execution reach the decoding code only when end is not
				// -1. Its other arms copy the rest of the text from position and return the built
				// string.
				int step = xmuytj.dimouo(111);
				int state = -26;
				bool found = false;
				while (!found)
				{
					state ^= xmuzqi.dmgoao(790);
					switch (state)
					{
						case -184:
							state = xmuwmn.wocmor(112);
							continue;
						case -183:
							switch (step)
							{
								case -170:
									// With no closer left, the remaining text, from the unmatched
									// opener onward, is copied verbatim.
									builder.Append(text.Substring(position));
									step = -16;
									break;
								case -169:
									// A closer was found, so the loop is left and decoding of this
									// span goes ahead.
									if (end != -1)
									{
										found = true;
										continue;
									}
									step = xmuuit.haljcl(95);
									break;
								case -168:
									step = -15;
									break;
								case -167:
									// Returns the builder after the unterminated tail has been
									// appended.
									return builder.ToString();
								default:
									state = -25;
									continue;
							}
							break;
						case -182:
							step = xmuytj.dimouo(111);
							state = -26;
							continue;
						case -181:
							break;
						default:
							state = xmuuit.haljcl(94);
							continue;
					}

					// Advances step for the next dispatch. This line runs only when an arm ends
					// with break rather than continue or return.
					step ^= xmuzqi.dmgoao(315);
					state = xmuuit.haljcl(94);
				}

				// Looks for another opener between the current opener and the closer.
				int next = text.IndexOf(xmuzql.dmgoay("", 59754), position + xmuzqi.dmgoao(1), (StringComparison)xmuzqi.dmgoao(14));
				// If several openers precede one closer, each earlier one is copied verbatim
				// together with the text after it. Only the last opener before the closer is
				// decoded. For openers at 2 and 5 before a closer at 9, the text from 2 up to 5 is
				// copied and decoding starts at 5.
				while (next != -1 && next < end)
				{
					builder.Append(text.Substring(position, next - position));
					position = next;
					next = text.IndexOf(xmuzql.dmgoay("", 59754), position + xmuzqi.dmgoao(1), (StringComparison)xmuzqi.dmgoao(14));
				}

				// Passes only the text strictly between the opener and the closer. The delimiters
				// themselves are never part of the lookup name.
				char decoded = DecodeEntity(text.Substring(position + xmuzqi.dmgoao(1), end - (position + xmuzqi.dmgoao(1))));
				// If the closer would run past the end of the text, the builder is returned as it
				// stands and the span is not appended.
				if (text.Length < end + xmuzqi.dmgoao(1))
				{
					return builder.ToString();
				}

				// A zero result means the name was unknown or its number failed to parse.
				if (decoded == 0)
				{
					// Copies the whole span, opener through closer, unchanged, so unrecognised
					// names survive in the output.
					builder.Append(text.Substring(position, end + xmuzqi.dmgoao(1) - position));
				}
				else
				{
					// A recognised span is replaced by exactly one character, however long its
					// name was.
					builder.Append(decoded);
				}

				// Finds the next opener after this closer, which decides how much plain text to
				// copy next.
				position = text.IndexOf(xmuzql.dmgoay("", 59754), end, (StringComparison)xmuzqi.dmgoao(14));

				// Tail dispatcher: if another opener exists, it copies the plain text up to it and
				// repeats the outer loop. If none exists, it copies everything after the closer
				// and returns.
				int tail = xmuzqi.dmgoao(94);
				bool more = false;
				while (!more)
				{
					tail ^= xmuzqi.dmgoao(870);
					switch (tail)
					{
						case 172:
							tail = 30;
							break;
						case 173:
							// No further opener remains, so control moves to the arm that appends
							// the rest of the text.
							if (position == -1)
							{
								tail = xmuzqi.dmgoao(92);
								break;
							}
							// Copies only the plain text between the closer and the next opener.
							// That opener then becomes position for the next outer pass.
							builder.Append(text.Substring(end + xmuzqi.dmgoao(1), position - (end + xmuzqi.dmgoao(1))));
							more = true;
							break;
						case 174:
							// Appends everything after the last closer; the 175 arm then returns
							// the result.
							builder.Append(text.Substring(end + xmuzqi.dmgoao(1)));
							tail = 29;
							break;
						case 175:
							// Final exit once the whole input has been processed.
							return builder.ToString();
						default:
							tail = xmuzqi.dmgoao(94);
							break;
					}
				}
			}
		}
	}
}
