/*
 * Exposes a prefix, a name and a FunctionType. yjduyl is fixed at 8, and yjduym reads sdsiex at
 * the FunctionType's integer value, so sdsiex needs an entry for every value used.
 */
namespace IronPdf.Extensions
{
	internal partial class ofowzt : ofowyu
	{
		public override int yjduyl
		{
			get
			{
				return 8;
			}
		}

		public override int yjduym
		{
			get
			{
				return this.sdsiex[(int)this.sdsiev];
			}
		}

		public ofowzt.FunctionType TypeOfFunction
		{
			get
			{
				return this.sdsiev;
			}
		}

		public string Prefix
		{
			get
			{
				return this.sdsieq;
			}
		}

		public string Name
		{
			get
			{
				return this.sdsier;
			}
		}
	}
}
