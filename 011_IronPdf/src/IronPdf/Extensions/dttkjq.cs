/*
 * A handler that does nothing: every overridden check returns false and xsdyup is empty. The
 * single shared instance returned by afbu is the placeholder that dttkjp stores when it registers
 * a key.
 */
namespace IronPdf.Extensions
{
	internal sealed class dttkjq : dttkji
	{
		private dttkjq()
		{
		}
		/// <summary>
		/// The context argument is ignored and null is passed to the base.
		/// </summary>
		private dttkjq(dttkkb context) : base(null)
		{
		}
		public static dttkjq afbu()
			=> instance;
		public override bool xsdyuk()
		{
				return false;
		}
		public override void xsdyup()
		{
		}
		public override bool xsdyuj()
		{
				return false;
		}
		public override bool xsdyul()
		{
				return false;
		}
		public override bool xsdyum()
		{
				return false;
		}
		public override bool xsdyun(int value)
		{
				return false;
		}
		public override bool xsdyuo(dttkjc item)
		{
				return false;
		}
		public static string afbv()
			=> typeof(dttkjq).Name;
		public override int ktxtlh()
			=> 5;
		private static dttkjq instance = new dttkjq();
	}
}
