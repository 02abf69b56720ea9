/*
 * Parses the maximum profile in OpenType maxp layout. qtlpnu, called from the constructor, reads
 * an int version and then fourteen ushort values in fixed order from ijmnmd. Its glyph count
 * ijmnoq is what pwwesz and pwwetc subtract the metric count from to size their trailing short
 * arrays.
 */
using System;

namespace IronPdf.Extensions
{
    /* Maximum profile
     * https://docs.microsoft.com/en-us/typography/opentype/spec/maxp */
    internal class pwwetd:pwwesr
    {
        
        public const string ijmnlx = "maxp";
		#region Constructors

		public pwwetd(pwwesp rea): base(rea, pwweyr.bddbwd("", 61106))
		{
			qtlpnu();
		}
		public void qtlpnu()
		{
			try
			{
				// All fourteen ushort fields are read whatever the version, so the data must hold
				// the full record. A short read comes out as an InvalidOperationException that
				// wraps the cause.
				ijmnmt = ijmnmd.zjm();
				ijmnoq = ijmnmd.zjh();
				ijmnor = ijmnmd.zjh();
				ijmnos = ijmnmd.zjh();
				ijmnot = ijmnmd.zjh();
				ijmnou = ijmnmd.zjh();
				ijmnov = ijmnmd.zjh();
				ijmnow = ijmnmd.zjh();
				ijmnox = ijmnmd.zjh();
				ijmnoy = ijmnmd.zjh();
				ijmnoz = ijmnmd.zjh();
				ijmnpa = ijmnmd.zjh();
				ijmnpb = ijmnmd.zjh();
				ijmnpc = ijmnmd.zjh();
				ijmnpd = ijmnmd.zjh();
			}
			catch(Exception rdc)
			{
				throw new InvalidOperationException(pwwejb.kecldm, rdc);
			}
		}
		#endregion

		#region Properties

		public int ijmnmt;
		public ushort ijmnoq; //numGlyphs
		public ushort ijmnor; //maxPoints
		public ushort ijmnos; //maxContours
		public ushort ijmnot; //maxComponentPoints
		public ushort ijmnou; //maxComponentContours
		public ushort ijmnov;
		public ushort ijmnow;
		public ushort ijmnox; //maxStorage
		public ushort ijmnoy; //maxFunctionDefs
		public ushort ijmnoz; //maxInstructionDefs
		public ushort ijmnpa; //maxStackElements
		public ushort ijmnpb; //maxSizeOfInstructions
		public ushort ijmnpc;
		public ushort ijmnpd;
		#endregion
    }
}
