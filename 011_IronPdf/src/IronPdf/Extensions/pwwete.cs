/*
 * Holds the naming table state. The constructor passes the reader to the base and then runs
 * pwfxgo, and zjr reads one esjsax record of six ushort fields from ijmnmd.
 */
namespace IronPdf.Extensions
{
    // https://docs.microsoft.com/en-us/typography/opentype/spec/name
    internal partial class pwwete:pwwesr
    {
        
        public const string ijmnlx = "name";
		#region Constructors

		public pwwete(pwwesp reb): base(reb, pwweyr.bddbwd("", 59546))
		{
			pwfxgo();
		}
		private esjsax zjr()
		{
			// Object initializers run in textual order, so the six values are read from jcuvcd
			// through jcuvci.
			return new esjsax() {jcuvcd = ijmnmd.zjh(), jcuvce = ijmnmd.zjh(), jcuvcf = ijmnmd.zjh(), jcuvcg = ijmnmd.zjh(), jcuvch = ijmnmd.zjh(), jcuvci = ijmnmd.zjh()};
		}
		#endregion

		#region Variables
		/// <summary>
		/// These start as empty strings, so they are never null before they are assigned.
		/// </summary>
		public string ijmnpe = string.Empty;
		public string ijmnpf = string.Empty;
		public string ijmnpg = string.Empty;
		private byte[] ijmnpj;
		#endregion

		#region Properties
		public ushort ijmnmg;
		public ushort ijmnph;
		public ushort ijmnpi;

		#endregion
		private class esjsax
		{
			public ushort jcuvcd;

			public ushort jcuvce;

			public ushort jcuvcf;

			public ushort jcuvcg;

			public ushort jcuvch;

			public ushort jcuvci;

		}
    }
}
