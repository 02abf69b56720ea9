/*
 * Holds four fixed integers plus optional flags and two mode selectors, and writes them as a token
 * sequence when xtysvf is called. mumdyk owns an instance: it sets firstFlag and secondFlag, reads
 * optionFlag and calls xtysvf partway through its own output. All other settings come from public
 * setters and must be made before that write.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumdyl : mumdwb
	{
		/// <summary>
		/// These form two triples covering 0, 1 and 2, the same values the nameMode and methodMode
		/// switches handle.
		/// </summary>
		public const int rnyjlf = 2;

		public const int rnyjlg = 1;

		public const int rnyjlh = 0;

		public const int rnyjli = 1;

		public const int rnyjlj = 0;

		public const int rnyjlk = 2;

		private readonly int fourthValue;

		private bool firstFlag;

		private bool secondFlag;

		private readonly int secondValue;

		private readonly int thirdValue;

		private bool optionFlag;

		private readonly int firstValue;

		/// <summary>
		/// Not set by the constructor, so it stays 0 unless tvoxgf is called. It is still always
		/// written.
		/// </summary>
		private int extraValue;

		private int nameMode;

		private int methodMode;

		public mumdyl(int firstValue, int secondValue, int thirdValue, int fourthValue)
		{
			this.firstValue = firstValue;
			this.fourthValue = fourthValue;
			this.secondValue = secondValue;
			this.thirdValue = thirdValue;
		}

		/// <summary>
		/// Called by mumdyk when matching entry keys are present. Nothing here resets the flag.
		/// </summary>
		protected internal void tvoxfz(bool value)
		{
			firstFlag = value;
		}

		protected internal void tvoxga(bool value)
		{
			secondFlag = value;
		}

		public bool tvoxgb()
		{
			return optionFlag;
		}

		public void tvoxgc(bool value)
		{
			optionFlag = value;
		}

		public void tvoxgd(int value)
		{
			nameMode = value;
		}

		public void tvoxge(int value)
		{
			methodMode = value;
		}

		public void tvoxgf(int value)
		{
			extraValue = value;
		}

		/// <summary>
		/// The four constructor values are written in the order second, first, third, fourth, not
		/// in parameter order. Each value is preceded by its own label token.
		/// </summary>
		public override void xtysvf(Stream stream)
		{
			byte[] bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 57644));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = bccrrb(secondValue);
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58635));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = bccrrb(firstValue);
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 63370));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = bccrrb(thirdValue);
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 63584));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = bccrrb(fourthValue);
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 62795));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			bytes = bccrrb(extraValue);
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			// A nameMode outside 0 to 2 writes no token at all, and the same holds for methodMode
			// below.
			switch (nameMode)
			{
			case 0:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 60897));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 1:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 60420));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 2:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 60303));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			}
			if (firstFlag)
			{
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 62694));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			}
			switch (methodMode)
			{
			case 0:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 63330));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 1:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58397));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			case 2:
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58388));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				break;
			}
			if (secondFlag)
			{
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 62574));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
			}
			// optionFlag picks which closing token is written. The early return ensures exactly
			// one of the two appears.
			if (optionFlag)
			{
				bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 58143));
				stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
				return;
			}
			bytes = mumdtj.vqkxrf(mumfwt.eyypbu("", 61937));
			stream.Write(bytes, mumfwq.eyypbk(0), bytes.Length);
		}
	}
}
