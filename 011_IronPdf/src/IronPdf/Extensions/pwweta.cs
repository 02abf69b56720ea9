/*
 * Parses a vertical header record in OpenType vhea layout, with the same seventeen-value sequence
 * of types as pwwesx: an int, three shorts, a ushort, three shorts, eight shorts and a closing
 * ushort in ijmnoc. The constructor calls rtjjpy at once to fill these fields.
 */
using System;

namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/vhea
    internal class pwweta:pwwesr
    {
        
        public const string ijmnlx = "vhea";
		#region Constructors

		public pwweta(pwwesp rdx): base(rdx, pwweyr.bddbwd("", 60695))
		{
			rtjjpy();
		}
		public void rtjjpy()
		{
			try
			{
				// The reads happen in field order on the shared reader. A failure at any step
				// becomes an InvalidOperationException that wraps the cause, and the fields read
				// before the failure keep their values.
				ijmnoh = ijmnmd.zjm();
				ijmnoi = ijmnmd.zjn();
				ijmnoj = ijmnmd.zjn();
				ijmnok = ijmnmd.zjn();
				ijmnol = ijmnmd.zjo();
				ijmnom = ijmnmd.zjn();
				ijmnon = ijmnmd.zjn();
				ijmnnt = ijmnmd.zjn();
				ijmnnu = ijmnmd.zjg();
				ijmnnv = ijmnmd.zjg();
				ijmnnw = ijmnmd.zjg();
				ijmnnx = ijmnmd.zjg();
				ijmnny = ijmnmd.zjg();
				ijmnnz = ijmnmd.zjg();
				ijmnoa = ijmnmd.zjg();
				ijmnob = ijmnmd.zjg();
				ijmnoc = ijmnmd.zjh();
			}
			catch(Exception rdz)
			{
				throw new InvalidOperationException(pwwejb.kecldm, rdz);
			}
		}
		#endregion

		#region Properties
		public int ijmnoh;
		public short ijmnoi;
		public short ijmnoj;
		public short ijmnok;
		public ushort ijmnol;
		public short ijmnom;
		public short ijmnon;
		public short ijmnnt;
		public short ijmnnu;
		public short ijmnnv;
		public short ijmnnw;
		public short ijmnnx;
		public short ijmnny;
		public short ijmnnz;
		public short ijmnoa;
		public short ijmnob;
		public ushort ijmnoc;
		#endregion
    }
}
