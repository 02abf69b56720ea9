/*
 * Mutable wjqgug built from a single name. Its other string values start from the string table and
 * can be set afterwards; only rlfkdc stays fixed.
 */
namespace Iron.Pdf.Extensions {
	internal class wjqhed : wjqgug
	{
		private string name;

		private string valueB = wjqhfv.bodsvl(136589);

		private string valueD = wjqhfv.bodsvl(136632);

		private string valueE = wjqhfv.bodsvl(136663);

		private string valueF = wjqhfv.bodsvl(136684);

		private readonly string valueC = wjqhfv.bodsvl(136465);

		/// <summary>
		/// Reports this class's own assembly, whoever creates the instance.
		/// </summary>
		public System.Reflection.Assembly rlfkcy => typeof(wjqhed).Assembly;

		/// <summary>
		/// Evaluated on every read, so two reads can return different times; wjqhec freezes the
		/// value by copying it once.
		/// </summary>
		public System.DateTime rlfkcz => System.DateTime.UtcNow;

		public string rlfkda
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string rlfkdb
		{
			get
			{
				return valueB;
			}
			set
			{
				valueB = value;
			}
		}

		public string rlfkdd
		{
			get
			{
				return valueD;
			}
			set
			{
				valueD = value;
			}
		}

		public string rlfkde
		{
			get
			{
				return valueE;
			}
			set
			{
				valueE = value;
			}
		}

		public string rlfkdf
		{
			get
			{
				return valueF;
			}
			set
			{
				valueF = value;
			}
		}

		public string rlfkdc => valueC;

		public wjqhed(string licenseName)
		{
			rlfkda = licenseName;
		}
	}
}
