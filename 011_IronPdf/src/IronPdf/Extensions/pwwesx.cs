/*
 * Parses a horizontal header record in OpenType hhea layout from the shared pwwesp object ijmnmd.
 * The constructor hands the reader to the base, then calls fitywh at once, which assigns seventeen
 * fields in record order. The last field, ijmnoc, is the count that pwwesz and pwwetc use for
 * their metric pairs.
 */
using System;
using System.IO.Compression;

namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/hhea
    internal class pwwesx:pwwesr
    {
        
        public const string ijmnlx = "hhea";
		#region Constructors

		public pwwesx(pwwesp rdu): base(rdu, pwweyr.bddbwd("", 57502))
		{
			fitywh();
		}
		public void fitywh()
		{
			// Each call takes the next value from ijmnmd, so these assignments must follow the
			// record layout exactly; swapping two lines would misplace every value after them.
			try
			{
				ijmnmt = ijmnmd.zjm();
				ijmnnn = ijmnmd.zjn();
				ijmnno = ijmnmd.zjn();
				ijmnnp = ijmnmd.zjn();
				ijmnnq = ijmnmd.zjo();
				ijmnnr = ijmnmd.zjn();
				ijmnns = ijmnmd.zjn();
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
			catch(Exception rdw)
			{
				// A failed read is rethrown as InvalidOperationException with message
				// pwwejb.kecldm, keeping the original exception as its inner exception.
				throw new InvalidOperationException(pwwejb.kecldm, rdw);
			}
		}
		#endregion

		#region Properties
		public int ijmnmt;
		public short ijmnnn;
		public short ijmnno;
		public short ijmnnp;
		public ushort ijmnnq;
		public short ijmnnr;
		public short ijmnns;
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
