/*
 * Parses a delimited key string into an immutable record of account, expiry, encoded content and
 * checksum. It returns null instead of throwing whenever a check fails. It strips an optional
 * prefix, splits the text, decodes a fixed-length payload, and accepts the key only when the last
 * field equals the payload's seeded ywneds hash in Base64.
 */
#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 162
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
	internal sealed class SignedKey
	{
		private readonly string accountId;
		public string AccountId
		{
			get
			{
				return accountId;
			}
		}
		private readonly System.DateTime expires;
		public System.DateTime Expires
		{
			get
			{
				return expires;
			}
		}
		private readonly string content;
		public string Content
		{
			get
			{
				return content;
			}
		}
		private readonly byte[] checksum;
		public byte[] Checksum
		{
			get
			{
				return checksum;
			}
		}
		public static SignedKey Parse(string text, int? seed = 0)
		{
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			try
			{
				if (text.StartsWith(ywnenj.jkpsbk(ywnjqk.llstbl("ҧҫҾ", 63484), ywnjqh.llstbb(880))))
				{
					// Passing an empty array makes TrimStart remove leading whitespace after the
					// seven-character prefix is cut.
					text = text.Substring(7).TrimStart(new char[0]);
				}
				var parts = text.Split(new char[]
				{
					(char)63
				});
				if (parts.Length != 7)
				{
					return null;
				}
				string account = parts[0];
				byte[] data = System.Convert.FromBase64String(parts[1]);
				// The payload must be exactly 37 bytes. The first 8 bytes become Content, and
				// bytes 8 to 15 hold the expiry.
				if (data.Length != 37)
				{
					return null;
				}
				string encodedContent = System.Convert.ToBase64String(data, 0, 8, System.Base64FormattingOptions.None);
				byte[] hash = new ywneds(seed.GetValueOrDefault()).vraqhc(data, 0, 37);
				// The bytes are read in machine byte order as seconds after the Unix epoch in UTC;
				// for example, 86400 gives one day after it.
				ulong seconds = System.BitConverter.ToUInt64(data, 8);
				System.DateTime epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
				System.DateTime expiry = epoch.AddSeconds((double)seconds);
				if (parts[6] != System.Convert.ToBase64String(hash))
				{
					return null;
				}
				return new SignedKey(account, expiry, encodedContent, hash);
			}
			catch (Exception)
			{
				// Bad Base64, an out-of-range expiry or any other exception ends as null, the same
				// as a failed check.
				return null;
			}
		}
		private SignedKey(string accountId, System.DateTime expires, string content, byte[] checksum)
		{
			this.accountId = accountId;
			this.content = content;
			this.expires = expires;
			this.checksum = checksum;
		}
	}
}
