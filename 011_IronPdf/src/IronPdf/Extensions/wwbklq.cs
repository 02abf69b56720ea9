namespace IronPdf.Extensions
{
	/// <summary>
	/// Reads little-endian values from a stream and counts consumed bytes in nyqhog. Each reader
	/// method advances that count before it reads, so the count follows the requested sizes even if
	/// the stream ends early.
	/// </summary>
	internal class wwbklq
	{
		private readonly System.IO.Stream stream;

		private int position;

		public wwbklq(System.IO.Stream stream) => this.stream = stream;

		public int ktfnvg() {
			int next = nyqhog + wwbpct.dulxbi(1);
			nyqhog = next;
			return stream.ReadByte() & wwbpct.dulxbi(25);
		}

		/// <summary>
		/// Consumes four bytes: the first three form the wwbjwr and the fourth is discarded.
		/// </summary>
		public wwbjwr avwn() {
			int first = ktfnvg();
			int second = ktfnvg();
			int third = ktfnvg();
			ktfnvg();
			return new wwbjwr(first, second, third);
		}

		public int ktfnvh() {
			nyqhog += wwbpct.dulxbi(13);
			int first = stream.ReadByte();
			// A negative first byte means end of stream and gives 0; otherwise the first byte is
			// the least significant.
			if (first < wwbpct.dulxbi(0))
			{
				return wwbpct.dulxbi(0);
			}
			int second = stream.ReadByte() << wwbpct.dulxbi(4);
			int third = stream.ReadByte() << wwbpct.dulxbi(35);
			return first + second + third + (stream.ReadByte() << wwbpct.dulxbi(85));
		}

		public int ktfnvi() {
			int value = ktfnvj();
			if (value > wwbpct.dulxbi(199))
			{
				value -= wwbpct.dulxbi(219);
			}
			return value;
		}

		public int ktfnvj() {
			nyqhog += wwbpct.dulxbi(2);
			int low = stream.ReadByte();
			if (low < wwbpct.dulxbi(0))
			{
				return wwbpct.dulxbi(0);
			}
			return (low + (stream.ReadByte() << wwbpct.dulxbi(4))) & wwbpct.dulxbi(164);
		}

		public void ktfnvg(int count) {
			nyqhog += count;
			wwbjyn.gsqrey(stream, count);
		}

		public int nyqhog {
			get => position;
			private set => position = value;
		}
	}
}
