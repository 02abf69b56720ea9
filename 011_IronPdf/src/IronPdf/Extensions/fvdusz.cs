/*
 * Turns a byte payload and a fvdusy key into a string, and checks such a string. Both paths fetch
 * a fvduty provider from fvduuf.pyksor and pass it, the key and the data to fvduxo.nmepua. ncbqwm
 * sends that result through nmeptv and nmeptz. ncbqwn reads the key and data back out of the
 * string and lets nmepty decide.
 */
using System;


namespace IronPdf.Extensions
{
	internal sealed class fvdusz
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte[] storedData;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private fvdusy storedKey;
		public byte[] lthufh
		{
			get
			{
				return storedData;
			}
			set
			{
				storedData = value;
			}
		}

		public fvdusy lthufi
		{
			get
			{
				return storedKey;
			}
			set
			{
				storedKey = value;
			}
		}

		public fvdusz()
		{
			// Without a key argument, lthufi starts at the fixed value 36, and lthufh stays null
			// until it is set.
			lthufi = (fvdusy)36;
		}

		public fvdusz(fvdusy key)
		{
			lthufi = key;
		}

		public fvdusz(fvdusy key, byte[] data)
		{
			lthufi = key;
			lthufh = data;
		}

		public string ncbqwm(int sizeInBytes = 5)
		{
			return fvduxo.nmeptz(Encode(lthufi, lthufh), sizeInBytes);
		}

		public static bool ncbqwn(string b64)
		{
			if (b64 == null)
			{
				throw new ArgumentNullException("b64");
			}
			// Null and empty input are rejected before any provider lookup or parsing.
			if (b64.Length == 0)
			{
				throw new ArgumentException("b64");
			}
			fvduty provider = ResolveProvider();
			byte[] data = fvduxo.nmeptx(b64);
			fvdusy key = (fvdusy)fvduxo.nmeptw(b64);
			// The value is recomputed from the key and data taken from the string itself, so
			// nmepty gets the original string alongside it.
			byte[] signature = fvduxo.nmepua(provider, key, data);
			return fvduxo.nmepty(b64, signature, data);
		}

		private string Encode(fvdusy key, byte[] data)
		{
			fvduty provider = ResolveProvider();
			byte[] signature = fvduxo.nmepua(provider, key, data);
			return fvduxo.nmeptv((int)key, signature, data);
		}

		private static fvduty ResolveProvider()
		{
			fvduty provider = (fvduty)fvduuf.pyksor.xthjiv(typeof(fvduty));
			// With no provider, both encoding and checking throw InvalidOperationException instead
			// of returning a result.
			if (provider == null)
			{
				throw new InvalidOperationException("fvdeezj.fvdgzeq");
			}
			return provider;
		}
	}
}
