/*
 * Holds one vertical metric pair, a ushort and a short that phjwdn reads during construction, with
 * the same order and types as pwwesy.
 */
using System;

namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/vmtx
    internal class pwwetb:pwwesr
    {
        public const string ijmnlx = "----";
		#region Constructors

		public pwwetb(pwwesp rdy): base(rdy, pwweyr.bddbwd("", 60974))
		{
			phjwdn();
		}
		public void phjwdn()
		{
			try
			{
				ijmnod = ijmnmd.zjo();
                ijmnoe = ijmnmd.zjn();
			}
			catch(Exception rea)
			{
				throw new InvalidOperationException(pwwejb.kecldm, rea);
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
