/*
 * Parses a section read through xfpxna into node objects, with fallbacks when parsing or building
 * fails. duglmj seeks to a start position and tries the duglml shortcut; otherwise it builds
 * xfpxnb with duglmk and follows linked sections. fdfamb and duglmg run that parse, fall back to
 * duglmm on failure, and then derive xfpxmh, xfpxma and xfpxmr from xfpxnb through duglmf. duglmi
 * decodes one row of the flat xfpxnc table when asked: it reads two integers and a rule through
 * duglmh and caches the result in xfpxmc, which duglmc sizes. duglmh turns one token into a node,
 * tracking nesting depth in xfpxlz and collecting literal nodes in xfpxmy.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Collections;

	internal partial class curapv : curase
	{
		protected internal void duglmc()
		{
			// There is one null slot per row of xfpxnc, and duglmi later stores row ajpu's parsed
			// rule in slot ajpu, so the slot count must match the row count.
			ArrayList parenCache = ArrayList.Repeat(null, this.xfpxnc.Length / curcik.emplcv(3));
			this.xfpxmc = parenCache;

			this.duglls();

			if (this.xfpxmq == null)
				return;

			// For each index listed by xfpxmq, that row's low column is saved into xfpxmq and then
			// set to -1. duglmi then returns null for that row directly, but it can still reach
			// the saved position when another row's high column names this index.
			int[] pd = this.xfpxmq.cmxufz();
			for (int ctr = curcik.emplcv(0); ctr < pd.Length; ctr += curcik.emplcv(1))
			{
				int parenDepth = pd[ctr];

				// flattened matrix of rows with three columns: low, high, rule
				this.xfpxmq[parenDepth] = this.xfpxnc[parenDepth * curcik.emplcv(3)];
				this.xfpxnc[parenDepth * curcik.emplcv(3)] = -1;
			} //for
		}

		protected internal void duglmf()
		{
			this.xfpxmh = this.xfpxnb.nfwtox(curapa.swfkvk);
			this.xfpxma = this.xfpxmh.nfwtox(curapa.swfkat);
			this.xfpxmr = new buvyel(this);
		}

		protected internal virtual void fdfamb()
		{
			try
			{
				// huatvs in the finally block runs on every exit from this method, and any failure
				// inside it is ignored so it cannot replace the exception being thrown.
				qitkqn = this.xfpxna.eleiew.jfkjqq;
				this.xfpxmt = this.xfpxna.huatvr();
				try
				{
					this.duglmj();
				}
				catch (Exception parseError)
				{
					// This is the fallback after a failed direct parse: duglmm runs instead and
					// xfpxmn is reset to -1. If the fallback also fails, both messages are joined
					// into one curava.
					try
					{
						this.xfpxmv = curcik.emplcv(1) != 0;

						this.duglmm();
						this.xfpxmn = -1;
					} //try
					catch (Exception ex)
					{
						throw new curava(curcin.empldf("2587788183", 62710) + ex.Message + curcin.empldf("52059735170870", 63719) + parseError.Message);
					} //catch
				} //catch

				try
				{
					this.duglmb();
				}
				catch (Exception buildError)
				{
					// A curalh is rethrown with its message. If xfpxmv or xfpxls is already set,
					// the failure becomes a curava. Otherwise the flags are reset, duglmm runs,
					// and duglmb is tried once more; a second failure propagates unchanged.
					if (buildError is curalh)
						throw new curalh(buildError.Message);

					if (this.xfpxmv || this.xfpxls)
						throw new curava(buildError.Message);

					this.xfpxmv = curcik.emplcv(1) != 0;
					this.xfpxmk = curcik.emplcv(0) != 0;
					this.duglmm();
					this.xfpxmn = -1;
					this.duglmb();
				} //catch

				// duglmf derives its fields from xfpxnb, so it runs only after parsing and
				// building are finished.
				this.xfpxmy.Clear();

				this.duglmf();
				this.duglnd();
				this.dugloz();
			}
			finally
			{
				try
				{
					this.xfpxna.huatvs();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Runs the same parse and fallback as fdfamb, then duglmc and duglmf instead of duglmb.
		/// huatvs is called only when an IOException escapes, and that exception is rethrown; a
		/// normal return or any other exception does not call huatvs.
		/// </summary>
		protected internal void duglmg()
		{
			try
			{
				qitkqn = this.xfpxna.eleiew.jfkjqq;
				this.xfpxmt = this.xfpxna.huatvr();

				try
				{
					this.duglmj();
				}
				catch (Exception parseError)
				{
					try
					{
						this.xfpxmv = curcik.emplcv(1) != 0;

						this.duglmm();
						this.xfpxmn = -1;
					} //try
					catch (Exception ex)
					{
						throw new curava(curcin.empldf("2587788183", 57961) + ex.Message + curcin.empldf("52059736247643", 61386) + parseError.Message);
					} //catch
				} //catch

				this.duglmc();
				this.duglmf();
			}
			catch (System.IO.IOException)
			{
				try
				{
					this.xfpxna.huatvs();
				}
				catch
				{
				}
				throw;
			}
		}

		protected internal curapf duglmh()
		{
			// Reads one token and maps its kind, eleiff, to a node. Cases 5 and 7 raise the xfpxlz
			// depth around their recursive call, and the default case returns shared static
			// instances whenever xfpxlz is not zero.
			this.xfpxna.huatvy();
			{
				int level = this.xfpxna.eleiff;
				switch (level)
				{
					case 1:
						{
							return new curapd(this.xfpxna.eleife);
						}

					case 2:
						{
							// Literals take the current xfpxlw and xfpxlv range and are gathered
							// in xfpxmy, so duglmi can call lsjikd on each one after the whole
							// rule is parsed.
							curaql lit = new curaql(this.xfpxna.eleife, (string) null).lsjikh(this.xfpxna.huatvv());
							lit.lsjike(this.xfpxlw, this.xfpxlv);
							if (this.xfpxmy != null)
								this.xfpxmy.Add(lit);
							return lit;
						}

					case 3:
						{
							curapa op = (curapa) curapa.swfkwu[this.xfpxna.eleife];
							if (this.xfpxlz > curcik.emplcv(0) && op != null)
								return op;
							else
								return new curapa(this.xfpxna.eleife, (curcik.emplcv(0) != 0));
						}

					case 5:
						{
							this.xfpxlz += curcik.emplcv(1);
							curank nested = this.dugllz();
							this.xfpxlz -= curcik.emplcv(1);
							return nested;
						}

					case 7:
						{
							this.xfpxlz += curcik.emplcv(1);
							curaod inner = this.duglma();
							this.xfpxlz -= curcik.emplcv(1);

							// After the inner node, tokens of kind emplcv(14) are skipped. If the
							// next token matches the marker text, the node is wrapped in a curaqy
							// that carries the xfpxlw/xfpxlv range; otherwise the reader is
							// rewound to start and the inner node is returned alone.
							int start = this.xfpxna.eleiex;
							bool more;
							do
							{
								more = this.xfpxna.huatvx();
							} while (more && this.xfpxna.eleiff == curcik.emplcv(14));

							if (more && this.xfpxna.eleife.Equals(curcin.empldf("", 63521)))
							{
								int next;
								do
								{
									next = this.xfpxna.huatvz();
								} while (next == curcik.emplcv(36) || next == curcik.emplcv(32) || next == 0 || next == curcik.emplcv(58));

								// If the first remaining value is not emplcv(15), one more value
								// is read, and a second miss is handed back through huatvo.
								if (next != curcik.emplcv(15))
									next = this.xfpxna.huatvz();
								if (next != curcik.emplcv(15))
									this.xfpxna.huatvo(next);

								curaqy repeat = new curaqy(this, this.xfpxna.eleiex);
								repeat.nfwtpj(inner);
								repeat.vuptiw = this.xfpxlw;
								repeat.vuptiv = this.xfpxlv;
								return repeat;
							}

							this.xfpxna.huatwc(start);
							return inner;
						}

					case 9:
						{
							int pos = this.xfpxna.eleifb;
							return new curaqx(this, pos, this.xfpxna.eleiey);
						}

					default:
						{
							String op = this.xfpxna.eleife;
							if (curcin.empldf("5283530344066", 59374).Equals(op))
							{
								if (this.xfpxlz == 0)
								{
									return new curapc();
								}
								else
									return curapc.swflbp;
							}
							else if (curcin.empldf("528352228552782", 59160).Equals(op))
							{
								if (this.xfpxlz == 0)
								{
									return new curanl(curcik.emplcv(1) != 0);
								}
								else
									return curanl.swfjzq;
							}
							else if (curcin.empldf("52835223934166", 59063).Equals(op))
							{
								if (this.xfpxlz == 0)
								{
									return new curanl(curcik.emplcv(0) != 0);
								}
								else
									return curanl.swfjzp;
							}
							// Any kind not handled above becomes a curaoy with the kind negated;
							// for example, kind 4 gives -4.
							return new curaoy(-level, this.xfpxna.eleife);
						}
				}
			}
		}


		protected internal curapf duglmi(int ajpu)
		{
			// xfpxmy is emptied first so that only the literals from this row's rule receive
			// lsjikd below.
			this.xfpxmy.Clear();

			int i = ajpu * curcik.emplcv(3);
			int j = this.xfpxnc[i]; // low
			// A row whose low column is negative, including rows duglmc marked with -1, yields
			// null without moving the reader or filling xfpxmc.
			if (j < curcik.emplcv(0))
				return null;

			// A positive high column is used as an index into xfpxmq to fetch a saved position in
			// place of the low value; a resulting position of 0 also yields null.
			if (this.xfpxnc[i + curcik.emplcv(1)] > curcik.emplcv(0))
			{
				j = this.xfpxmq[this.xfpxnc[i + curcik.emplcv(1)]];
			}
			if (j == 0)
				return null;

			this.xfpxna.huatwc(j); // move lexer past low/high
			this.xfpxna.huatvy();
			if (this.xfpxna.eleiff != curcik.emplcv(1))
			{
				this.xfpxna.huatwd(curcin.empldf("52855925618", 60082));
			}
			// Both integers are stored in fields because duglmh reads xfpxlw and xfpxlv when it
			// builds literal and repeat nodes.
			this.xfpxlw = this.xfpxna.eleiez;

			//  get high
			this.xfpxna.huatvy();
			if (this.xfpxna.eleiff != curcik.emplcv(1))
			{
				this.xfpxna.huatwd(curcin.empldf("528559485828", 57519));
			}
			this.xfpxlv = this.xfpxna.eleiez;

			this.xfpxna.huatvy();
			if (!this.xfpxna.eleife.Equals(curcin.empldf("5285594744", 60402)))
			{
				this.xfpxna.huatwd(curcin.empldf("5285594826641", 58815));
			}

			//  get rule
			curapf rule = null;
			// Any exception while building or finishing the rule is swallowed and leaves rule
			// null. For rows with a positive high column, duglme still runs on that null, and the
			// result, null or not, is cached in xfpxmc.
			try
			{
				rule = this.duglmh(); // might produce an error
				int k = curcik.emplcv(0);
				while (k < this.xfpxmy.Count)
				{
					((curaql) this.xfpxmy[k]).lsjikd(this);
					k += curcik.emplcv(1);
				}
				if (rule.fbddop())
					this.duglln((curaqy) rule);
			}
			catch
			{
				rule = null;
			} //catch
			if (this.xfpxnc[i + curcik.emplcv(1)] > curcik.emplcv(0))
			{
				rule = this.duglme((curaqy) rule, this.xfpxnc[i]);
			}
			this.xfpxmc[ajpu] = rule;
			return rule;
		}

		protected internal void duglmj()
		{
			// Both flags are cleared first so an earlier run cannot leave xfpxmo set; it is set
			// again only when duglml accepts pos.
			this.xfpxlt = curcik.emplcv(0) != 0;
			this.xfpxmo = curcik.emplcv(0) != 0;

			this.xfpxna.huatwc((int) this.xfpxna.eleifd);
			this.xfpxna.huatvx();
			if (!this.xfpxna.eleife.Equals(curcin.empldf("5286019093966", 59777)))
			{
				throw new curava(curcin.empldf("528601847816704", 57993));
			}

			this.xfpxna.huatvx();
			if (this.xfpxna.eleiff != curcik.emplcv(1))
			{
				throw new curava(curcin.empldf("", 60822));
			}

			int pos = this.xfpxna.eleiez;
			this.xfpxmn = pos;
			this.xfpxml = this.xfpxna.eleiex;

			// duglml is tried first with the parsed position. When it returns true, the full build
			// below is skipped and xfpxnb stays unchanged; any exception from it falls through to
			// the full build.
			try
			{
				if (this.duglml(pos))
				{
					this.xfpxmo = curcik.emplcv(1) != 0;
					return;
				}
			}
			catch
			{
			}

			// In the full build, the section at pos becomes xfpxnb. Each section's swfkto entry,
			// when present, gives the hrclhq position of the next section to parse, and the loop
			// ends at the first section without that entry. Only the first result is kept in a
			// field.
			this.xfpxnc = null;

			this.xfpxna.huatwc(pos);
			this.xfpxnb = this.duglmk();

			curaod m_grammar = this.xfpxnb;
			do
			{
				curapd e = (curapd) m_grammar.nfwtou(curapa.swfkto);
				if (e == null)
				{
					return;
				}

				this.xfpxna.huatwc(e.hrclhq);
				m_grammar = this.duglmk();
			} while (true);
		}
	}
}
