/*
 * Serializes a picture description as encoded strings and numbers, which esytkr writes in the
 * middle of its own output. The five numbers are each written after a fixed string in the order
 * first, id, second, third, extra. After them come choices driven by layout, mode and three flags.
 * The two option flags are set by esytkr during its write, through protected internal setters.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class esytks : esytii
	{
		/// <summary>
		/// Two groups, each covering the values 0 to 2, the same range that the layout and mode
		/// switches handle.
		/// </summary>
		public const int ryutdu = 2;

		public const int ryutdv = 1;

		public const int ryutdw = 0;

		public const int ryutdx = 1;

		public const int ryutdy = 0;

		public const int ryutdz = 2;

		private readonly int third;

		/// <summary>
		/// Set only through rltqvx and rltqvy; esytkr calls these while writing, before this
		/// picture is written.
		/// </summary>
		private bool firstOption;

		private bool secondOption;

		private readonly int first;

		private readonly int second;

		/// <summary>
		/// Also read by esytkr through rltqvz, where it decides whether an extra property is added.
		/// </summary>
		private bool enabled;

		private readonly int id;

		private int extra;

		/// <summary>
		/// Values other than 0, 1 or 2 write nothing for this setting; the same holds for mode.
		/// </summary>
		private int layout;

		private int mode;

		public esytks(int id, int first, int second, int third)
		{
			this.id = id;
			this.first = first;
			this.second = second;
			this.third = third;
		}

		protected internal void rltqvx(bool value)
		{
			this.firstOption = value;
		}

		protected internal void rltqvy(bool value)
		{
			this.secondOption = value;
		}

		public bool rltqvz()
		{
			return this.enabled;
		}

		public void rltqwa(bool value)
		{
			this.enabled = value;
		}

		public void rltqwb(int value)
		{
			this.layout = value;
		}

		public void rltqwc(int value)
		{
			this.mode = value;
		}

		public void rltqwd(int value)
		{
			this.extra = value;
		}

		public override void ykajhq(Stream stream)
		{
			byte[] array = esytfq.qfjegd(esyylf.vnctqi(499831));
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = this.fddnot(this.first);
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = esytfq.qfjegd(esyylf.vnctqi(499731));
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = this.fddnot(this.id);
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = esytfq.qfjegd(esyylf.vnctqi(499832));
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = this.fddnot(this.second);
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = esytfq.qfjegd(esyylf.vnctqi(499816));
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = this.fddnot(this.third);
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = esytfq.qfjegd(esyylf.vnctqi(499810));
			stream.Write(array, esyylg.vnctql(0), array.Length);
			array = this.fddnot(this.extra);
			stream.Write(array, esyylg.vnctql(0), array.Length);
			// Exactly one string is written for layout 0, 1 or 2.
			switch (this.layout)
			{
			case 0:
				array = esytfq.qfjegd(esyylf.vnctqi(499739));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 1:
				array = esytfq.qfjegd(esyylf.vnctqi(499726));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			case 2:
				array = esytfq.qfjegd(esyylf.vnctqi(499763));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				break;
			}
			if (this.firstOption)
			{
				array = esytfq.qfjegd(esyylf.vnctqi(499744));
				stream.Write(array, esyylg.vnctql(0), array.Length);
			}
			// Mode 2 is checked first, but each of the values 2, 0 and 1 writes its own single
			// string.
			int num2 = this.mode;
			if (num2 == 2)
			{
				array = esytfq.qfjegd(esyylf.vnctqi(500173));
				stream.Write(array, esyylg.vnctql(0), array.Length);
			}
			else
			{
				if (num2 == 0)
				{
					array = esytfq.qfjegd(esyylf.vnctqi(500181));
					stream.Write(array, esyylg.vnctql(0), array.Length);
				}
				else
				{
					if (num2 == 1)
					{
						array = esytfq.qfjegd(esyylf.vnctqi(500184));
						stream.Write(array, esyylg.vnctql(0), array.Length);
					}
				}
			}
			if (this.secondOption)
			{
				array = esytfq.qfjegd(esyylf.vnctqi(500208));
				stream.Write(array, esyylg.vnctql(0), array.Length);
			}
			// Exactly one of two strings always ends the output; the return keeps the other one
			// from being written as well.
			if (this.enabled)
			{
				array = esytfq.qfjegd(esyylf.vnctqi(500197));
				stream.Write(array, esyylg.vnctql(0), array.Length);
				return;
			}
			array = esytfq.qfjegd(esyylf.vnctqi(500202));
			stream.Write(array, esyylg.vnctql(0), array.Length);
		}
	}
}
