/*
 * Generates a byte-wise keystream from a small permutation table and XORs it into data. yyktsl
 * unwraps a parameter object into an IV and a key, stores them and calls InitKey. The generators
 * ycotkq and ycotkp then advance the shared fields state, index and permutation, so each byte
 * depends on every earlier one. yyktsl must run first, because permutation stays null until then,
 * and yyktso rewinds the stream by rebuilding the table from the stored key and IV.
 */
using System;
namespace IronPdf.Extensions
{
	internal class ggadue : ggadcw
	{
		public virtual string ytkily
		{
			get
			{
				return ggakdc.aibjvo(93061);
			}
		}

		public virtual void yyktsl(bool forEncryption, ggadcd parameters)
		{
			// Anything but a ggadnm, including null, is rejected before any field changes.
			ggadnm ivParameters = parameters as ggadnm;
			if (ivParameters == null)
			{
				throw new ArgumentException(ggakdc.aibjvo(93056));
			}
			ggadnm castIvParameters = (ggadnm)parameters;
			ggadne keyParameter = castIvParameters.lrtgdr as ggadne;
			if (keyParameter == null)
			{
				throw new ArgumentException(ggakdc.aibjvo(93304));
			}
			ggadne castKeyParameter = (ggadne)castIvParameters.lrtgdr;
			this.workingIV = castIvParameters.kvpnkt();
			// By the time this length check throws, workingIV already holds the rejected value.
			if (this.workingIV == null || this.workingIV.Length < ggakdd.aibjvo(1) || this.workingIV.Length > ggakdd.aibjvo(57))
			{
				throw new ArgumentException(ggakdc.aibjvo(93264));
			}
			this.workingKey = castKeyParameter.jphbbk();
			this.InitKey(this.workingKey, this.workingIV);
		}

		/// <summary>
		/// Starts from the identity permutation, then mixes in key bytes and then IV bytes; each
		/// step swaps the loop slot with the slot chosen by state.
		/// </summary>
		protected virtual void InitKey(byte[] keyBytes, byte[] ivBytes)
		{
			this.state = (byte)ggakdd.aibjvo(0);
			this.permutation = new byte[ggakdd.aibjvo(16)];
			for (int b = ggakdd.aibjvo(0); b < ggakdd.aibjvo(16); b += ggakdd.aibjvo(1))
			{
				this.permutation[b] = (byte)b;
			}
			for (int i = ggakdd.aibjvo(0); i < ggakdd.aibjvo(57); i += ggakdd.aibjvo(1))
			{
				// Because + binds tighter than &, the whole sum is masked. keyBytes must be
				// non-empty, since it is indexed modulo its length.
				this.state = this.permutation[(int)(this.state + this.permutation[i & ggakdd.aibjvo(25)] + keyBytes[i % keyBytes.Length] & ggakdd.aibjvo(25))];
				byte b2 = this.permutation[i & ggakdd.aibjvo(25)];
				this.permutation[i & ggakdd.aibjvo(25)] = this.permutation[(int)(this.state & ggakdd.aibjvo(25))];
				this.permutation[(int)(this.state & ggakdd.aibjvo(25))] = b2;
			}
			for (int j = ggakdd.aibjvo(0); j < ggakdd.aibjvo(57); j += ggakdd.aibjvo(1))
			{
				this.state = this.permutation[(int)(this.state + this.permutation[j & ggakdd.aibjvo(25)] + ivBytes[j % ivBytes.Length] & ggakdd.aibjvo(25))];
				byte b3 = this.permutation[j & ggakdd.aibjvo(25)];
				this.permutation[j & ggakdd.aibjvo(25)] = this.permutation[(int)(this.state & ggakdd.aibjvo(25))];
				this.permutation[(int)(this.state & ggakdd.aibjvo(25))] = b3;
			}
			this.index = (byte)ggakdd.aibjvo(0);
		}

		public virtual void ycotkq(byte[] input, int inOff, int length, byte[] output, int outOff)
		{
			ggadbs.bbjrhv(input, inOff, length, ggakdc.aibjvo(93197));
			ggadbs.bbjrhw(output, outOff, length, ggakdc.aibjvo(93210));
			for (int i = ggakdd.aibjvo(0); i < length; i += ggakdd.aibjvo(1))
			{
				// Each step advances state from the index slot, reads the output byte through
				// three chained lookups, swaps the index and state slots, and then steps index.
				this.state = this.permutation[(int)(this.state + this.permutation[(int)(this.index & ggakdd.aibjvo(25))] & ggakdd.aibjvo(25))];
				byte b3 = this.permutation[(int)(this.permutation[(int)(this.permutation[(int)(this.state & ggakdd.aibjvo(25))] & ggakdd.aibjvo(25))] + ggakdd.aibjvo(1) & ggakdd.aibjvo(25))];
				byte b2 = this.permutation[(int)(this.index & ggakdd.aibjvo(25))];
				this.permutation[(int)(this.index & ggakdd.aibjvo(25))] = this.permutation[(int)(this.state & ggakdd.aibjvo(25))];
				this.permutation[(int)(this.state & ggakdd.aibjvo(25))] = b2;
				this.index = (byte)(this.index + ggakdd.aibjvo(1) & ggakdd.aibjvo(25));
				// XOR makes decryption the same call: 0x41 with keystream byte 0x0F gives 0x4E,
				// and 0x0F turns 0x4E back into 0x41.
				output[i + outOff] = (byte)(input[i + inOff] ^ b3);
			}
		}

		public virtual void yyktso()
		{
			this.InitKey(this.workingKey, this.workingIV);
		}

		public virtual byte ycotkp(byte input)
		{
			// This is the same step as one ycotkq iteration, so calls to the two can be mixed on
			// one stream.
			this.state = this.permutation[(int)(this.state + this.permutation[(int)(this.index & ggakdd.aibjvo(25))] & ggakdd.aibjvo(25))];
			byte b2 = this.permutation[(int)(this.permutation[(int)(this.permutation[(int)(this.state & ggakdd.aibjvo(25))] & ggakdd.aibjvo(25))] + ggakdd.aibjvo(1) & ggakdd.aibjvo(25))];
			byte b = this.permutation[(int)(this.index & ggakdd.aibjvo(25))];
			this.permutation[(int)(this.index & ggakdd.aibjvo(25))] = this.permutation[(int)(this.state & ggakdd.aibjvo(25))];
			this.permutation[(int)(this.state & ggakdd.aibjvo(25))] = b;
			this.index = (byte)(this.index + ggakdd.aibjvo(1) & ggakdd.aibjvo(25));
			return (byte)(input ^ b2);
		}

		protected byte index;

		protected byte[] permutation;

		protected byte state;

		protected byte[] workingIV;

		protected byte[] workingKey;
	}
}
