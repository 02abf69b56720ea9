/*
 * Writes a stream object to output. It first adjusts its dictionary entries for the writer's
 * encryptor and the rpzacb flag, writes the dictionary through rxhiyg, and then writes the body
 * between the two base-class byte sequences. The body comes from a source stream piped through
 * optional wrappers, or from an in-memory buffer or byte array.
 */
using System;
using System.IO;

#nullable disable
namespace IronPdf.Extensions;

internal sealed class PdfStream : fvdyrg
{
	public PdfStream(byte[] data)
		: base(data)
	{
	}

	public PdfStream(Stream stream, fvdyrp writer)
		: base(stream, writer)
	{
	}

	public override void yngjnq(fvdyrp writer, Stream output)
	{
		Stream source = base.rpzacc;
		// Sets the rpyzjq entry before the encryption check below, so that check sees it.
		if (source != null && this.rpzacb)
		{
			this.ylsslt(fvdypw.rpyzjq, fvdypw.rpyzkf);
		}
		fvdypd encryptor = null;
		if (writer != null)
		{
			encryptor = writer.utbcwc;
		}
		if (encryptor != null)
		{
			fvdyqb filter = this.ylsslc(fvdypw.rpyzjq);
			if (filter != null)
			{
				// The encryptor is dropped when rpyzgp is the filter itself, or when it is the
				// indexed element of a non-empty filter array.
				if (!fvdypw.rpyzgp.Equals(filter))
				{
					if (filter.xjmcmz() && !(filter as fvdyog).sdevbz() && fvdypw.rpyzgp.Equals((filter as fvdyog)[fvedlp.igfdbs(0)]))
					{
						encryptor = null;
					}
				}
				else
				{
					encryptor = null;
				}
			}
		}
		if (encryptor != null && encryptor.vcffgl())
		{
			// The filter and parameter arrays are built in step, so each filter keeps its matching
			// parameter entry, with an empty one for rpyzkf.
			fvdyog filters = new fvdyog();
			fvdyog decodeParms = new fvdyog();
			fvdyoz cryptParms = new fvdyoz();
			cryptParms.ylsslt(fvdypw.rpyzpf, fvdypw.rpyzvh);
			filters.sdevce(fvdypw.rpyzgp);
			decodeParms.sdevce(cryptParms);
			if (this.rpzacb)
			{
				filters.sdevce(fvdypw.rpyzkf);
				decodeParms.sdevce(new fvdypy());
			}
			this.ylsslt(fvdypw.rpyzjq, filters);
			this.ylsslt(fvdypw.rpyzha, decodeParms);
		}
		fvdyqb length = this.ylsslc(fvdypw.rpyznu);
		if (encryptor != null && length != null && length.xjmcnf())
		{
			int plainLength = ((fvdypz)length).ctyedq;
			// Swaps in the vcffgb length only while the dictionary is written, then restores the
			// original.
			this.ylsslt(fvdypw.rpyznu, new fvdypz(encryptor.vcffgb(plainLength)));
			rxhiyg(writer, output);
			this.ylsslt(fvdypw.rpyznu, length);
		}
		else
		{
			rxhiyg(writer, output);
		}
		output.Write(fvdyrg.rpzaca, fvedlp.igfdbs(0), fvdyrg.rpzaca.Length);
		if (this.rpzacc != null)
		{
			this.rpzacf = fvedlp.igfdbs(0);
			fvdyff compressor = null;
			fvdyny counter = new fvdyny(output);
			fvdynz encryptingStream = null;
			// Bytes pass through fvdyff, then the encryptor, then the fvdyny wrapping output.
			Stream target = counter;
			if (encryptor != null)
			{
				target = (encryptingStream = encryptor.vcffgk(target));
			}
			if (this.rpzacb)
			{
				target = (compressor = new fvdyff(target, this.rpzach));
			}
			byte[] buffer = new byte[fvedlp.igfdbs(3406)];
			while (true)
			{
				int read = this.rpzacc.Read(buffer, fvedlp.igfdbs(0), buffer.Length);
				if (read <= fvedlp.igfdbs(0))
				{
					break;
				}
				target.Write(buffer, fvedlp.igfdbs(0), read);
				this.rpzacf += read;
			}
			// These are finalized from inner to outer, so anything fvdyff emits still goes through
			// encryption.
			if (compressor != null)
			{
				compressor.mikfdh();
			}
			if (encryptingStream != null)
			{
				encryptingStream.ljoxdh();
			}
			// rpzacf counts the source bytes read, while rpzacd takes the written size from
			// fvdyny.
			this.rpzacd = counter.jllmue;
		}
		else if (encryptor != null)
		{
			byte[] buf = ((this.rpzacg != null) ? encryptor.vcffgg(this.rpzacg.ToArray()) : encryptor.vcffgg(this.rpzaao));
			output.Write(buf, fvedlp.igfdbs(0), buf.Length);
		}
		else
		{
			if (this.rpzacg != null)
			{
				this.rpzacg.WriteTo(output);
			}
			else
			{
				output.Write(this.rpzaao, fvedlp.igfdbs(0), this.rpzaao.Length);
			}
		}
		output.Write(fvdyrg.rpzaby, fvedlp.igfdbs(0), fvdyrg.rpzaby.Length);
	}
}
