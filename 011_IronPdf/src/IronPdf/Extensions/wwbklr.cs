namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds a style, color and hatch read from a wwbklq. hqfemi must read them in stream order: a
	/// two-byte style, a four-byte color, then a two-byte hatch.
	/// </summary>
	internal class wwbklr : wwbklu
	{
		/// <summary>
		/// Until hqfemi runs, the color stays at wwbjwr.drsiks and the style and hatch stay 0.
		/// </summary>
		private wwbjwr color = wwbjwr.drsiks;

		private int hatch;

		private int style;

		public const int vefoiw = 5;

		public const int vefoix = 2;

		public const int vefoiy = 1;

		public const int vefoiz = 3;

		public const int vefoja = 0;

		public const int vefojb = 3;

		public const int vefojc = 4;

		public const int vefojd = 5;

		public const int vefoje = 2;

		public const int vefojf = 0;

		public const int vefojg = 1;

		public wwbklr() => pkqfmp = wwbpct.dulxbi(2);

		public void hqfemi(wwbklq reader) {
			dbqitc = reader.ktfnvj();
			dbqitb = reader.avwn();
			Hatch = reader.ktfnvj();
		}

		public wwbjwr dbqitb {
			get => color;
			private set => color = value;
		}

		public int Hatch {
			get => hatch;
			private set => hatch = value;
		}

		public int dbqitc {
			get => style;
			private set => style = value;
		}
	}
}
