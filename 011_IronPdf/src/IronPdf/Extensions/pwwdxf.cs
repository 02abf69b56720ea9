/*
 * Supplies one shared placeholder controller that pwwdxe stores for keys whose type name matches a
 * fixed substring; its overrides do no work and just return values derived from pwweyq.fcnweh, and
 * xqngdl does nothing.
 */
namespace IronPdf.Extensions
{
	internal sealed class pwwdxf : pwwdwy
	{
		private pwwdxf()
		{
		}


		/// <summary>
		/// 私有构造函数
		/// </summary>
		/// <param name="mrr">多态兼容性</param>
		private pwwdxf(pwwdwp mrr) : base((pwwdwp)null)
		{
		}

		/// <summary>
		/// Both constructors are private, so iccfkz returns this object and every key mapped to it
		/// shares the same instance.
		/// </summary>
		private static readonly pwwdxf instance = new pwwdxf();

		public override bool xqngde()
		{
			return pwweyq.fcnweh(1) != 0;
		}

		/// <returns>返回控制器类</returns>
		public static pwwdxf iccfkz()
		{
			return instance;
		}

		/// <summary>
		/// 获取当前类名称
		/// </summary>
		/// <returns>当前类名称</returns>
		public static string ymc()
		{
			return typeof(pwwdxf).Name;
		}

		public override int xamymq()
		{
			return pwweyq.fcnweh(5);
		}

		public override bool xqngdf(int vwr)
		{
			return pwweyq.fcnweh(1) != 0;
		}

		public override bool xqngdg()
		{
			return pwweyq.fcnweh(1) != 0;
		}

		public override bool xqngdh(pwwdxj vxa)
		{
			return pwweyq.fcnweh(1) != 0;
		}

		public override bool xqngdi()
		{
			return pwweyq.fcnweh(1) != 0;
		}

		public override bool xqngdj()
		{
			return pwweyq.fcnweh(1) != 0;
		}

		public override void xqngdl()
		{
		}
	}
}
