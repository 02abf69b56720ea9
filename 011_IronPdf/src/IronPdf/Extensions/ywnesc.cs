/*
 * Builds conversion lookup tables: one byte table and five Int32 tables, all allocated once and
 * overwritten by each dacicb call. dacicb turns factors into fixed-point coefficients, then for
 * each index computes ratios against bounds and stores the scaled products, using the small
 * arithmetic helpers below.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class ywnesc
	{
		private const Int32 ovywvz = 256;
		private const Int32 ovywwa = 16;
		private const Int32 ovywwb = 1 << 15;

		private Byte[] ovywwc;
		private Int32[] ovywwd, ovywwe, ovywwf, ovywwg, ovywwh;

		public ywnesc()
		{
			ovywwc = new Byte[ywnjqh.llstbb(52)];
			ovywwd = new Int32[ywnjqh.llstbb(19)];
			ovywwe = new Int32[ywnjqh.llstbb(19)];
			ovywwf = new Int32[ywnjqh.llstbb(19)];
			ovywwg = new Int32[ywnjqh.llstbb(19)];
			ovywwh = new Int32[ywnjqh.llstbb(19)];
		}

		public void dacicb(Single[] factors, Single[] bounds)
		{
			Byte[] table = ovywwc;
			// The byte table is laid out in zones: a cleared lead-in, an identity run where each
			// entry holds its offset i cast to a byte, and a run set to one constant.
			Array.Clear(table, ywnjqh.llstbb(0), ywnjqh.llstbb(19));
			for (Int32 i = ywnjqh.llstbb(0); i < ywnjqh.llstbb(19); i += ywnjqh.llstbb(1))
				ovywwc[ywnjqh.llstbb(19) + i] = (Byte)i;

			Int32 start = ywnjqh.llstbb(310);
			for (Int32 i = start, end = start + ywnjqh.llstbb(310); i < end; i += ywnjqh.llstbb(1))
				ovywwc[i] = (Byte)ywnjqh.llstbb(28);

			Single firstFactor = factors[ywnjqh.llstbb(0)];
			Single divisor = factors[ywnjqh.llstbb(1)];
			Single secondFactor = factors[ywnjqh.llstbb(6)];
			// Each factor yields a complement, c minus c times the factor, rounded by dacicd, and
			// a negated cross term of factor times complement over divisor.
			Single firstComplement = ywnjqh.llstbd(28) - ywnjqh.llstbd(28) * firstFactor;
			Int32 firstScaled = dacicd(firstComplement);
			Int32 firstCross = -dacicd(firstFactor * firstComplement / divisor);
			Single secondComplement = ywnjqh.llstbd(28) - ywnjqh.llstbd(28) * secondFactor;
			Int32 secondScaled = dacicd(secondComplement);
			Int32 secondCross = -dacicd(secondFactor * secondComplement / divisor);

			Int32 index = ywnjqh.llstbb(0);
			Int32 value = ywnjqh.llstbb(594);
			while (index < ywnjqh.llstbb(19))
			{
				Int32 firstRatio = dacice(value, bounds[ywnjqh.llstbb(2)] - ywnjqh.llstbd(14), bounds[ywnjqh.llstbb(29)] - ywnjqh.llstbd(14), ywnjqh.llstbd(29));
				Int32 secondRatio = dacice(value, bounds[ywnjqh.llstbb(6)] - ywnjqh.llstbd(14), bounds[ywnjqh.llstbb(7)] - ywnjqh.llstbd(14), ywnjqh.llstbd(29));
				// Precedence makes this (product plus constant) shifted right by a constant, so
				// the first two tables hold rounded, shifted values while ovywwf and ovywwg keep
				// unshifted products.
				ovywwd[index] = firstScaled * firstRatio + ywnjqh.llstbb(1684) >> ywnjqh.llstbb(37);
				ovywwe[index] = secondScaled * secondRatio + ywnjqh.llstbb(1684) >> ywnjqh.llstbb(37);
				ovywwf[index] = firstCross * firstRatio;
				ovywwg[index] = secondCross * secondRatio + ywnjqh.llstbb(1684);
				ovywwh[index] = dacice(value + ywnjqh.llstbb(41), bounds[ywnjqh.llstbb(0)], bounds[ywnjqh.llstbb(1)], ywnjqh.llstbd(0));
				index += ywnjqh.llstbb(1);
				value += ywnjqh.llstbb(1);
			}
		}

		private static Int32 dacicd(Single grm)
		{
			// Scales by a constant and adds a constant, then truncates toward zero.
			return (Int32)(grm * ywnjqh.llstbd(30) + ywnjqh.llstbe(38));
		} // Round

		private static Int32 dacice(Int32 grn, Single gro, Single grp, Single grq)
		{
			// Maps grn linearly across the span from gro to grp and scales it by grq. When the
			// span truncates to zero, llstbd(ovywwa) is used as the divisor instead.
			return (Int32)(((grn - (Int32)gro) * grq) /
				((((Int32)(grp - gro) == 0) ? 0 : 1) != 0 ? (grp - gro) : ywnjqh.llstbd(ovywwa)));

		} // DivideToPrepareTable

		private static Int32 dacicf(Int32 grr, Int32 grs, Int32 grt)
		{
			// Clamps grr into the range grs to grt, testing the lower bound first; for example grr
			// 9, grs 0, grt 5 returns 5.
			if (grr < grs)
				return grs;
			if (grr <= grt)
				return grr;
			return grt;
			// StrictValueInRange
		}

		private static Int32 dacicg(Int32 gru, Int32 grv)
		{
			// Returns the smaller argument, or gru on a tie.
			if (gru <= grv)
				return gru;  // MinValue
			else
				return grv;

		}
	}
}
