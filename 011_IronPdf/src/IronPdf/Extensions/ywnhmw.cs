/*
 * Specializes ywnhmv with the value ywnjqh.llstbb(0); both qeqwmx overloads throw when urfqmr is
 * set and otherwise forward the key with ywnjqh.llstbb(6).
 */
using System;









using System.Collections.Concurrent;
namespace IronPdf.Extensions
{
    internal sealed class ywnhmw : ywnhmv
	{
		private bool registered;

		public ywnhmw(ywnhoe key) : base(key, ywnjqh.llstbb(0))
		{
		}

		public ywnhmw(string key) : base(key, ywnjqh.llstbb(0))
		{
		}

		public override ywnhok qeqwmx(string key)
		{
			if (urfqmr)
			{
				throw new InvalidOperationException(ywnjqk.llstbl("Demo mode only supports non BPreroll PDFs", 0xec42));
			}

			return qeqwmx(key, ywnjqh.llstbb(6));
		}

		public override ywnhok qeqwmx(ywnhoe key)
		{
			if (urfqmr)
			{
				throw new InvalidOperationException(ywnjqk.llstbl("Demo mode only supports non BPreroll PDFs", 0xe93b));
			}

			return qeqwmx(key, ywnjqh.llstbb(6));
		}

		/// <summary>
		/// While registered is false, adds ywnjqh.llstbb(1) to value, passes it to qeqwml and sets
		/// registered from llstbb(1); otherwise returns the input unchanged.
		/// </summary>
		public int jnlfxm(int value)
		{
			if (!registered)
			{
				value += ywnjqh.llstbb(1);
				qeqwml(value);
				registered = ywnjqh.llstbb(1) != 0;
			}

			return value;
		}
	}
}
