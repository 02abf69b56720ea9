/*
 * Parses a vertical metrics table by the same steps as pwwesz. apwijp takes the number of pairs
 * from the pwwesx header's ijmnoc and the number of trailing shorts from pwwetd's ijmnoq minus
 * that number. It stores the pwwesy pairs in ijmnoo and the shorts in ijmnop.
 */
using System;

namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/vmtx
    internal class pwwetc:pwwesr
    {
        
        public const string ijmnlx = "vmtx";
		#region Constructors

		public pwwetc(pwwesp rdz): base(rdz, pwweyr.bddbwd("", 63058))
		{
			apwijp();
			throw new NotImplementedException("See https://github.com/sample-fork/PdfSharpCore/issues/48 but this error exists because of a loop error");
		}
		public void apwijp()
		{
			try
			{
				pwwesx horizontalHeader = ijmnmd.fpvppf;
				pwwetd maximumProfile = ijmnmd.fpvppb;
				// A missing header or profile leaves both arrays null. A zero or negative
				// remainder leaves ijmnop null.
				if(horizontalHeader == null || maximumProfile == null)
					return;
				int metricCount = horizontalHeader.ijmnoc;
				int bearingCount = maximumProfile.ijmnoq - metricCount;
				ijmnoo = new pwwesy[metricCount];
				for(int index = 0; index < metricCount; index++)
				{
					ijmnoo[index] = new pwwesy(ijmnmd);
				}
				if(bearingCount <= 0)
					return;
				ijmnop = new short[bearingCount];
				for(int index = 0; index < bearingCount; index++)
				{
					ijmnop[index] = ijmnmd.zjn();
				}
			}
			catch(Exception rec)
			{
				throw new InvalidOperationException(pwwejb.kecldm, rec);
			}
		}
		#endregion

		#region Properties
		public pwwesy[] ijmnoo;
		public short[] ijmnop;
		#endregion
    }
}
