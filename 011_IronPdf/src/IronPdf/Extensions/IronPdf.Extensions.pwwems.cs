/*
 * A pwweml subclass whose constructors both pass /Type and /TH to lgcrnc through Initialize;
 * ntcibm adds /ColSpan and /RowSpan key constants.
 */
using System;
namespace IronPdf.Extensions
{
	internal class pwwems : pwweml
	{
		
		internal pwwems(pwweld document) : base(document)
		{
			this.Initialize();
		}
		
		
		public pwwems()
		{
			this.Initialize();
		}
		
		
		private void Initialize()
		{
			this.ytejvy.lgcrnc("/Type", "/TH");
		}
		
		
		public class ntcibm : pwweml.hfpusg
		{
			
			[pwwekf(pwweke.pmympi | pwweke.pmymqe)]
			public const string tfrclv = "/ColSpan";
			
			
			[pwwekf(pwweke.pmympi | pwweke.pmymqe)]
			public const string tfrclw = "/RowSpan";
		}
	}
}
