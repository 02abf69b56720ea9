/*
 * Stores one int in the ArrayList field bvuxqz and sets bvuxqy from ywnjqh.llstbb(1), with an
 * optional ywnhoe key passed to the ywnhok base; ynqaex reports the number field.
 */
using System.Collections;







namespace IronPdf.Extensions
{
    internal class ywnhmv : ywnhok
	{
		private readonly int number;

		public ywnhmv(int value) : base((ywnhoe)null, ywnjqh.llstbb(1))
		{
			bvuxqz = new ArrayList();
			bvuxqz.Add(value);
			bvuxqy = ywnjqh.llstbb(1) != 0;
		}

		public ywnhmv(ywnhoe key, int value) : base(key, ywnjqh.llstbb(1))
		{
			bvuxqz = new ArrayList();
			bvuxqz.Add(value);
			bvuxqy = ywnjqh.llstbb(1) != 0;
		}

		/// <summary>
		/// Wraps the string in a new ywnhoe and delegates to the keyed constructor.
		/// </summary>
		public ywnhmv(string key, int value) : this(new ywnhoe(key), value)
		{
		}

		public override bool xbhwsq()
		{
			return ywnjqh.llstbb(0) != 0;
		}

		public override int ynqaex
		{
			get { return number; }
		}
	}
}
