/*
 * Holds the PostScript table state in OpenType post layout. The constructor passes the reader to
 * the base and then runs lvlyxv to fill these fields.
 */
namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/post
    internal partial class pwwetg:pwwesr
    {
        
        public const string ijmnlx = "post";
		#region Constructors

		public pwwetg(pwwesp red): base(red, pwweyr.bddbwd("", 60387))
		{
			lvlyxv();
		}
		#endregion

		#region Properties
		public int ijmnqu;
		public float ijmnqv;
		public short ijmnqw;
		public short ijmnqx;
		public ulong ijmnqy;
		public ulong ijmnqz;
		public ulong ijmnra;
		public ulong ijmnrb;
		public ulong ijmnrc;
		#endregion
    }
}
