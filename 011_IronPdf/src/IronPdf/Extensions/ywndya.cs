/*
 * Picks one of five ywndxz implementations: ywndyb, ywndyc, ywndyd, ywndye or ywndyf. The choice
 * comes from an ywndxo value or from the length of a byte array. The three methods share no state,
 * and each one throws ArgumentException when its input matches no case.
 */
using System;
namespace IronPdf.Extensions
{
	internal static class ywndya
	{
		/// <summary>
		/// Each listed ywndxo value yields a fresh instance. Any other value, including an
		/// undefined integer cast to ywndxo, reaches the default branch and throws.
		/// </summary>
		public static ywndxz higdpp(ywndxo kind)
		{
			switch (kind)
			{
			case ywndxo.xlbdpf:
				return new ywndyb();
			case ywndxo.xlbdpg:
				return new ywndyc();
			case ywndxo.xlbdph:
				return new ywndyd();
			case ywndxo.xlbdpi:
				return new ywndye();
			case ywndxo.xlbdpj:
				return new ywndyf();
			default:
				throw new ArgumentException(ywnenj.jkpsbk(ywnjqk.llstbl("", 57505), ywnjqh.llstbb(485)));
			}
		}

		/// <summary>
		/// The length ranges are tested from top to bottom and the first range containing the
		/// length wins, so an overlap resolves to the earlier class. A null array throws
		/// NullReferenceException when Length is read.
		/// </summary>
		public static ywndxz higdpq(byte[] bytes)
		{
			int num = bytes.Length;
			if (num >= ywnjqh.llstbb(86) && num <= ywnjqh.llstbb(87))
			{
				return new ywndyb();
			}
			if (num >= ywnjqh.llstbb(98) && num <= ywnjqh.llstbb(99))
			{
				return new ywndyc();
			}
			if (num >= ywnjqh.llstbb(60) && num <= ywnjqh.llstbb(111))
			{
				return new ywndyd();
			}
			if (num >= ywnjqh.llstbb(140) && num <= ywnjqh.llstbb(141))
			{
				return new ywndye();
			}
			if (num >= ywnjqh.llstbb(216) && num <= ywnjqh.llstbb(204))
			{
				return new ywndyf();
			}
			// string.Format puts the rejected length into the error message, which helps identify
			// which input size was refused.
			throw new ArgumentException(string.Format(ywnenj.jkpsbk(ywnjqk.llstbl("", 62520), ywnjqh.llstbb(486)), num));
		}

		/// <summary>
		/// Uses the same first-match scheme as higdpq but reads different bound indices from
		/// ywnjqh.llstbb.
		/// </summary>
		public static ywndxz higdpr(byte[] bytes)
		{
			int num = bytes.Length;
			if (num >= ywnjqh.llstbb(73) && num <= ywnjqh.llstbb(75))
			{
				return new ywndyb();
			}
			if (num >= ywnjqh.llstbb(81) && num <= ywnjqh.llstbb(83))
			{
				return new ywndyc();
			}
			if (num >= ywnjqh.llstbb(38) && num <= ywnjqh.llstbb(50))
			{
				return new ywndyd();
			}
			if (num >= ywnjqh.llstbb(98) && num <= ywnjqh.llstbb(99))
			{
				return new ywndye();
			}
			if (num >= ywnjqh.llstbb(111) && num <= ywnjqh.llstbb(112))
			{
				return new ywndyf();
			}
			throw new ArgumentException(string.Format(ywnenj.jkpsbk(ywnjqk.llstbl("", 60998), ywnjqh.llstbb(487)), num));
		}
	}
}
