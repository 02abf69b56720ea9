namespace IronPdf.Extensions
{
	using System;
	using System.Text;

	/// <summary>
	/// Generates random strings that start with a prefix.
	/// </summary>
	internal sealed class CryptoRandom
	{
		private string prefix;

		private int nextBase62StringLength;

		private SafeRandom random;

		private Base62Mode mode;

		/// <summary>
		/// Gets or sets the prefix used when generating strings.
		/// </summary>
		/// <remarks>This prefix is applied at the beginning of each generated string.</remarks>
		public string Prefix
		{
			get
			{
				return this.prefix;
			}

			set
			{
				if (value == null)
				{
					throw new ArgumentNullException(nameof(value));
				}

				this.prefix = value;
			}
		}

		/// <summary>
		/// Gets or sets the length of the generated strings, prefix included.
		/// </summary>
		public int NextBase62StringLength
		{
			get
			{
				return this.nextBase62StringLength;
			}

			set
			{
				if (value <= 0)
				{
					throw new ArgumentOutOfRangeException(nameof(value), "The next Base62 string length must be greater than 0.");
				}

				this.nextBase62StringLength = value;
			}
		}

		/// <summary>
		/// Gets or sets the way the random bytes are written into the string.
		/// </summary>
		public Base62Mode Mode
		{
			get
			{
				return this.mode;
			}

			set
			{
				this.mode = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoRandom"/> class.
		/// </summary>
		/// <param name="prefix">The prefix to put on the front of each string.</param>
		/// <param name="base62StringLength">The length of the generated strings.</param>
		public CryptoRandom(string prefix, int base62StringLength)
		{
			if (prefix == null)
			{
				throw new ArgumentNullException(nameof(prefix));
			}

			if (base62StringLength <= 0)
			{
				throw new ArgumentOutOfRangeException(nameof(base62StringLength));
			}

			this.Prefix = prefix;
			this.NextBase62StringLength = base62StringLength;
			this.random = new SafeRandom();
			this.mode = Base62Mode.Fast;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoRandom"/> class.
		/// </summary>
		/// <param name="prefix">The prefix to put on the front of each string.</param>
		public CryptoRandom(string prefix) : this(prefix, 8)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CryptoRandom"/> class.
		/// </summary>
		public CryptoRandom() : this("")
		{
		}

		public static string Create(string prefix, int length)
		{
			return new CryptoRandom(prefix, length).NextString();
		}

		/// <summary>
		/// Returns a random string that starts with the prefix.
		/// </summary>
		/// <returns>A random string of the configured length, prefix included.</returns>
		public string NextString()
		{
		byte[] rnd = new byte[this.nextBase62StringLength];
			var b62 = new StringBuilder();
				b62.Append(this.prefix);
				var currentMode = this.mode;
				this.random.NextBytes(rnd);
				switch(currentMode)
				{
					case Base62Mode.Fast:
						b62.Append(ToUpperHexString(rnd));
						break;
					case Base62Mode.Safe:
						b62.Append(ToLowerHexString(rnd));
						break;
					case Base62Mode.Compact:
						b62.Append(new Base62Encoder().Encode(rnd));
						break;
					default:
						throw new NotSupportedException("Invalid case in switch.");
				}
				return b62.ToString(0, this.nextBase62StringLength);
		}

		/// <summary>
		/// Converts the specified bytes to an upper-case hex string.
		/// </summary>
		/// <param name="bytes">The bytes to convert.</param>
		/// <returns>The specified bytes, as upper-case hex.</returns>
		private static string ToUpperHexString(byte[] bytes)
		{
			StringBuilder output = new StringBuilder(bytes.Length * 2);

			for (var i = 0; i < bytes.Length; i++)
			{
				string hex = bytes[i].ToString("X2");

				output.Append(hex);
			}

			return output.ToString();
		}

		/// <summary>
		/// Converts the specified bytes to a lower-case hex string.
		/// </summary>
		/// <param name="bytes">The bytes to convert.</param>
		/// <returns>The specified bytes, as lower-case hex.</returns>
		private static string ToLowerHexString(byte[] bytes)
		{
			var output = new StringBuilder(bytes.Length * 2);

			for (var i = 0; i < bytes.Length; i++)
			{
				var hex = bytes[i].ToString("x2");

				output.Append(hex);
			}

			return output.ToString();
		}
	}
}
