/*
 * Writes this object's header and body to an output stream, running the body through the crypto
 * object taken from the writer, and through lmbtam when qauquz is set. When qauqva is non-null,
 * its content is copied in chunks through a chain of streams and byte counts are recorded.
 * Otherwise qauqve or qauqtm is written whole, encrypted if crypto is still set. The body is
 * written between qauquy and qauquw.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class lmbtki : lmbtmn
	{
		public lmbtki(byte[] bytes) : base(bytes)
		{
		}

		public lmbtki(Stream inputStream, lmbtmw writer) : base(inputStream, writer)
		{
		}

		public override void tdputn(lmbtmw writer, Stream output)
		{
			// With a source stream and qauquz set, the qauqco entry is replaced by qauqdd before
			// the crypto checks below read it.
			if (this.qauqva != null && qauquz)
			{
				this.tdputn(lmbtld.qauqco, lmbtld.qauqdd);
			}
			lmbtkk crypto = null;
			if (writer != null)
			{
				crypto = writer.phiurd;
			}
			if (crypto != null)
			{
				// Crypto is dropped when the qauqco entry already holds qaupzn, either alone or as
				// the first element of a non-empty array, so the body is written without it.
				lmbtli filter = this.avny(lmbtld.qauqco);
				if (filter != null)
				{
					if (lmbtld.qaupzn.Equals(filter))
					{
						crypto = null;
					}
					else if (filter.erfthr())
					{
						lmbtjn filterArray = (lmbtjn)filter;
						if (!filterArray.avnc() && lmbtld.qaupzn.Equals(filterArray[lmbyhb.ykscjw(0)]))
						{
							crypto = null;
						}
					}
				}
			}
			// qaupzn goes first in the filters array and its params go first in decodeParams. When
			// qauquz is set, qauqdd is added with an lmbtlf entry, which keeps the two arrays
			// index-aligned.
			if (crypto != null && crypto.avoz())
			{
				lmbtjn filters = new lmbtjn();
				lmbtjn decodeParams = new lmbtjn();
				lmbtkg cryptParams = new lmbtkg();
				cryptParams.tdputn(lmbtld.qauqid, lmbtld.qauqof);
				filters.Add(lmbtld.qaupzn);
				decodeParams.Add(cryptParams);
				if (qauquz)
				{
					filters.Add(lmbtld.qauqdd);
					decodeParams.Add(new lmbtlf());
				}
				this.tdputn(lmbtld.qauqco, filters);
				this.tdputn(lmbtld.qaupzy, decodeParams);
			}
			lmbtli length = this.avny(lmbtld.qauqgs);
			// While the header is written, qauqgs holds the size that crypto.asrqnh gives for the
			// stored length. The original entry is put back afterwards.
			if (crypto != null && length != null && length.erfthx())
			{
				int size = ((lmbtlg)length).tinngv;
				this.tdputn(lmbtld.qauqgs, new lmbtlg(crypto.asrqnh(size)));
				this.hyhnyz(writer, output);
				this.tdputn(lmbtld.qauqgs, length);
			}
			else
			{
				this.hyhnyz(writer, output);
			}
			output.Write(lmbtmn.qauquy, lmbyhb.ykscjw(0), lmbtmn.qauquy.Length);
			if (this.qauqva != null)
			{
				this.qauqvd = lmbyhb.ykscjw(0);
				lmbtam deflater = null;
				lmbtjg encryptor = null;
				lmbtjf counter = new lmbtjf(output);
				Stream target = counter;
				// Each stream wraps the previous one, so writes pass through deflater, then
				// encryptor, then counter. qauqvd counts the bytes read from the source.
				if (crypto != null)
				{
					target = encryptor = crypto.asrqnh(target);
				}
				if (qauquz)
				{
					target = deflater = new lmbtam(target, this.qauqvf);
				}
				byte[] buffer = new byte[lmbyhb.ykscjw(596)];
				for (;;)
				{
					int read = this.qauqva.Read(buffer, lmbyhb.ykscjw(0), buffer.Length);
					if (read <= lmbyhb.ykscjw(0))
					{
						break;
					}
					target.Write(buffer, lmbyhb.ykscjw(0), read);
					this.qauqvd += read;
				}
				// sidgne runs on the outer wrapper before wlevtg on the inner one, matching the
				// direction the data flows.
				if (deflater != null)
				{
					deflater.sidgne();
				}
				if (encryptor != null)
				{
					encryptor.wlevtg();
				}
				// qauqvb records the bytes that reached output after all wrapping.
				this.qauqvb = counter.neeysi;
			}
			else if (crypto != null)
			{
				byte[] encrypted;
				// qauqve is used in preference to qauqtm when both are set.
				if (this.qauqve != null)
				{
					encrypted = crypto.asrqnk(this.qauqve.ToArray());
				}
				else
				{
					encrypted = crypto.asrqnk(this.qauqtm);
				}
				output.Write(encrypted, lmbyhb.ykscjw(0), encrypted.Length);
			}
			else if (this.qauqve != null)
			{
				this.qauqve.WriteTo(output);
			}
			else
			{
				output.Write(this.qauqtm, lmbyhb.ykscjw(0), this.qauqtm.Length);
			}
			output.Write(lmbtmn.qauquw, lmbyhb.ykscjw(0), lmbtmn.qauquw.Length);
		}
	}
}
