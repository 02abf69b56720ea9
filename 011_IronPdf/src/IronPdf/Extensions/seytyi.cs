/*
 * Writes fixed PGP-style marker lines to a stream as pre-encoded byte arrays. Flags and values
 * read from wvqvlu.xtxcjy() decide which lines are written. The working method, sxqufl, runs two
 * independent checks, so one call may emit both groups of lines, one of them, or neither. The
 * ydujlp override writes nothing.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Produces the ASCII armored format.
	/// </summary>
	internal sealed class seytyi
		: seytvi
	{
		/// <summary>
		/// Each marker is converted once, when the type loads, through Strings.towbmr and ljets, so
		/// later writes only copy bytes.
		/// </summary>
		private static readonly byte[] beginMessage = Strings.towbmr("-----BEGIN PGP MESSAGE-----").ljets(false);
		private static readonly byte[] endMessage = Strings.towbmr("-----END PGP MESSAGE-----").ljets(false);
		private static readonly byte[] versionHeader = Strings.towbmr("Version: hqgyun 2.1111 (GNU/Linux)").ljets(false);
		private static readonly byte[] commentHeader = Strings.towbmr("Comment: For info see http://www.hqgyun.io").ljets(false);
		private static readonly byte[] beginSignedMessage = Strings.towbmr("-----BEGIN PGP SIGNED MESSAGE-----").ljets(false);
	    private static readonly byte[] sha1Header = Strings.towbmr("Hash: SHA1").ljets(false);
        private static readonly byte[] sha512Header = Strings.towbmr("Hash: SHA512").ljets(false);

        public seytyi(
			seytya options) : base(options)
        {
        }

        public override void ydujlp(
            Stream output)
        {
        }

		public void sxqufl(
			Stream output)
		{
			if (wvqvlu.xtxcjy().ninbfr())
			{
				int hashAlgorithm = wvqvlu.xtxcjy().ninbfn();

				// Values other than 1, 2, 4 and 8 write nothing in this switch, but the lines
				// after it are still written.
				switch (hashAlgorithm)
				{
					case 1:
						output.Write(sha512Header, 0, sha512Header.Length);
						break;
					case 2:
						output.Write(beginMessage, 0, beginMessage.Length);
						break;
					case 4:
						output.Write(versionHeader, 0, versionHeader.Length);
						break;
					case 8:
						output.Write(beginMessage, 0, beginMessage.Length);
						output.Write(sha1Header, 0, sha1Header.Length);
						break;
				}

				output.Write(endMessage, 0, endMessage.Length);

				output.WriteByte((byte)'-');

				output.Write(commentHeader, 0, commentHeader.Length);

				byte[] header = wvqvlu.xtxcjy().ninbfm();
				output.Write(header, 0, header.Length);
			}

			if (wvqvlu.xtxcjy().ninbfo())
			{
				output.Write(beginSignedMessage, 0, beginSignedMessage.Length);

				// The signed marker is always followed by the seytvi.wvqvls bytes from the base
				// type.
				output.Write(seytvi.wvqvls, 0, seytvi.wvqvls.Length);
			}
		}
	}
}
