/*
 * Models the structure tree root dictionary: both constructors pass /Type and /StructTreeRoot to
 * lgcrnc. Its ysglmh neither collapses /Kids nor prunes /Contents here; it only calls ysglmh on
 * each kid that pwwemq.unyodz resolves, so any cleanup happens in those kids. The nested iqyouw
 * class lists the root's key-name constants with their pwwekf flags.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
	internal sealed class pwwemr : pwwelc
	{
		
		public pwwemr()
		{
			this.ytejvy.lgcrnc("/Type", "/StructTreeRoot");
		}
		
		
		public pwwemr(pwweld document) : base(document)
		{
			this.ytejvy.lgcrnc("/Type", "/StructTreeRoot");
		}
		
		
		internal override void ysglmh()
		{
			IEnumerator<pwwelc> enumerator = pwwemq.unyodz(this.ytejvy).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					pwwelc kid = enumerator.Current;
					kid.ysglmh();
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}
		internal class iqyouw : pwweks
		{
			
			[pwwekf(pwweke.pmympf | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrclq = "/ClassMap";
			
			
			[pwwekf(pwweke.pmymqe)]
			public const string tfrclr = "/IDTree";
			
			
			[pwwekf(pwweke.pmympv | pwweke.pmympw | pwweke.pmymqe)]
			public const string tfrcll = "/K";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympg | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrcls = "/ParentTree";
			
			
			[pwwekf(pwweke.pmympi | pwweke.pmymqe)]
			public const string tfrclt = "/ParentTreeNextKey";
			
			
			[pwwekf(pwweke.pmympf | pwweke.pmympm | pwweke.pmymqe)]
			public const string tfrclu = "/RoleMap";
			
			
			/// <summary>
			/// Unlike the other keys here, /Type is flagged pmymqf and carries StructTreeRoot as
			/// its eetjdr value.
			/// </summary>
			[pwwekf(pwweke.pmympf | pwweke.pmymqf, eetjdr = "StructTreeRoot")]
			public const string tfrciu = "/Type";
		}
	}
}
