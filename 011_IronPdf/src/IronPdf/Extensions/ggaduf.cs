/*
 * Changes only the table setup of the ggadue cipher: InitKey runs a key pass, then an IV pass,
 * then a second key pass. Byte generation, reset and parameter checks are inherited unchanged, and
 * yyktso replays all three passes through this override.
 */
namespace IronPdf.Extensions
{
	internal class ggaduf : ggadue
	{
		public override string ytkily
		{
			get
			{
				return ggakdc.aibjvo(93410);
			}
		}

		protected override void InitKey(byte[] keyBytes, byte[] ivBytes)
		{
			this.state = (byte)ggakdd.aibjvo(0);
			this.permutation = new byte[ggakdd.aibjvo(16)];
			for (int i = ggakdd.aibjvo(0); i < ggakdd.aibjvo(16); i += ggakdd.aibjvo(1))
			{
				this.permutation[i] = (byte)i;
			}
			for (int j = ggakdd.aibjvo(0); j < ggakdd.aibjvo(57); j += ggakdd.aibjvo(1))
			{
				this.state = this.permutation[(int)(this.state + this.permutation[j & ggakdd.aibjvo(25)] + keyBytes[j % keyBytes.Length] & ggakdd.aibjvo(25))];
				byte b = this.permutation[j & ggakdd.aibjvo(25)];
				this.permutation[j & ggakdd.aibjvo(25)] = this.permutation[(int)(this.state & ggakdd.aibjvo(25))];
				this.permutation[(int)(this.state & ggakdd.aibjvo(25))] = b;
			}
			for (int k = ggakdd.aibjvo(0); k < ggakdd.aibjvo(57); k += ggakdd.aibjvo(1))
			{
				this.state = this.permutation[(int)(this.state + this.permutation[k & ggakdd.aibjvo(25)] + ivBytes[k % ivBytes.Length] & ggakdd.aibjvo(25))];
				byte b2 = this.permutation[k & ggakdd.aibjvo(25)];
				this.permutation[k & ggakdd.aibjvo(25)] = this.permutation[(int)(this.state & ggakdd.aibjvo(25))];
				this.permutation[(int)(this.state & ggakdd.aibjvo(25))] = b2;
			}
			byte b3;
			// The third pass repeats the key mixing on top of the IV-mixed table, so every IV byte
			// also shapes how the key reorders it. state carries over between passes and is not
			// reset.
			for (int m = ggakdd.aibjvo(0); m < ggakdd.aibjvo(57); m += ggakdd.aibjvo(1))
			{
				this.state = this.permutation[(int)(this.state + this.permutation[m & ggakdd.aibjvo(25)] + keyBytes[m % keyBytes.Length] & ggakdd.aibjvo(25))];
				b3 = this.permutation[m & ggakdd.aibjvo(25)];
				this.permutation[m & ggakdd.aibjvo(25)] = this.permutation[(int)(this.state & ggakdd.aibjvo(25))];
				this.permutation[(int)(this.state & ggakdd.aibjvo(25))] = b3;
			}
			// Only index is reset here; state keeps its value from the last pass, as in the base
			// class.
			this.index = (byte)ggakdd.aibjvo(0);
		}
	}
}
