/*
 * Holds one per-glyph metric pair, a ushort and a short that tqvegi reads during construction;
 * pwwesz and pwwetc build these back to back on one reader to fill their arrays.
 */
using IronPdf.Extensions;

using System;
using System.IO.Compression;

namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/hmtx
    internal class pwwesy : pwwesr
    {
        public const string ijmnlx = "----";
        

		#region Constructors

		public pwwesy(pwwesp rdv): base(rdv, pwweyr.bddbwd("", 58651))
		{
			tqvegi();
		}
		public void tqvegi()
		{
			try
			{
				ijmnod = ijmnmd.zjo();
                ijmnoe = ijmnmd.zjn();
			}
			catch(Exception rdx)
			{
				throw new InvalidOperationException(pwwejb.kecldm, rdx);
			}
		}
		#endregion

		#region Variables
		#endregion

		#region Properties
		public ushort ijmnod;
        public short ijmnoe;


		#endregion
    }
}
