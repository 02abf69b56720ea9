/*
 * Copies another wjqgug once in the constructor, except that rlfkda is replaced by a fixed string
 * from the string table. The source's own rlfkda is kept as chgmwu. Later changes to the source
 * are not seen.
 */
using System;

namespace Iron.Pdf.Extensions {
	internal class wjqhec : wjqgug
	{
		private readonly System.Reflection.Assembly assembly;

		private readonly DateTime timestamp;

		private readonly string name;

		private readonly string originalName;

		private readonly string valueB;

		private readonly string valueD;

		private readonly string valueE;

		private readonly string valueF;

		private readonly string valueC;

		public System.Reflection.Assembly rlfkcy => assembly;

		public DateTime rlfkcz => timestamp;

		public string rlfkda => name;

		public string chgmwu => originalName;

		public string rlfkdb => valueB;

		public string rlfkdd => valueD;

		public string rlfkde => valueE;

		public string rlfkdf => valueF;

		public string rlfkdc => valueC;

		/// <summary>
		/// The assembly and timestamp are read from source only here, so a source that computes
		/// them on each read, such as wjqhed, is frozen at construction.
		/// </summary>
		public wjqhec(wjqgug source)
		{
			assembly = source.rlfkcy;
			timestamp = source.rlfkcz;
			name = wjqhfv.bodsvl(136599);
			originalName = source.rlfkda;
			valueB = source.rlfkdb;
			valueD = source.rlfkdd;
			valueE = source.rlfkde;
			valueF = source.rlfkdf;
			valueC = source.rlfkdc;
		}
	}
}
