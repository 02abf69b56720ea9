/*
 * Builds the horizontal metrics table from two tables already parsed on ijmnmd. The pwwesx
 * header's ijmnoc gives the number of pwwesy pairs, and pwwetd's ijmnoq minus that number gives
 * how many extra shorts follow.
 */
using System;
using System.IO.Compression;

namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/hmtx
    internal class pwwesz:pwwesr
    {
        
        public const string ijmnlx = "hmtx";
		#region Constructors

		public pwwesz(pwwesp rdw): base(rdw, pwweyr.bddbwd("", 60779))
		{
			thyqqf();
		}
		public void thyqqf()
		{
			try
			{
				pwwesx horizontalHeader = ijmnmd.fpvppf;
				pwwetd maximumProfile = ijmnmd.fpvppb;
				// If either table is absent, both arrays stay null, not empty.
				if(horizontalHeader == null || maximumProfile == null)
					return;
				int metricCount = horizontalHeader.ijmnoc;
				int bearingCount = maximumProfile.ijmnoq - metricCount;
				ijmnof = new pwwesy[metricCount];
				for(int index = 0; index < metricCount; index++)
				{
					ijmnof[index] = new pwwesy(ijmnmd);
				}
				// For example, ijmnoq 10 and ijmnoc 7 give seven pairs and three shorts; if ijmnoc
				// reaches ijmnoq, ijmnog stays null.
				if(bearingCount <= 0)
					return;
				ijmnog = new short[bearingCount];
				for(int index = 0; index < bearingCount; index++)
				{
					ijmnog[index] = ijmnmd.zjn();
				}
			}
			catch(Exception rdy)
			{
				throw new InvalidOperationException(pwwejb.kecldm, rdy);
			}
		}
		#endregion

		#region Properties
		public pwwesy[] ijmnof;
		public short[] ijmnog;
		#endregion
    }

}
