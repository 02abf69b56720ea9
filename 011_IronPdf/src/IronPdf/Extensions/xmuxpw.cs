/*
 * Collects output writers in an xmuxsm context as structures arrive, then writes them through
 * xmuxqv; the error messages name html output. The constructor registers the instance with the
 * parser via cgqsuf, and unfuns converts each structure with the context's converter and queues
 * the results. The setters and spqiv methods pass values to the context's ykidnv object, and the
 * shpco methods write the collected context to a stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class xmuxpw : xmuxnb
	{
		private xmuxsm outputContext;

		/// <summary>
		/// Protected on a sealed class, so instances come only from shpcok.
		/// </summary>
		protected xmuxpw(xmuxmz pdfParser, Stream inStream) : base(pdfParser, inStream)
		{
			pdfParser.cgqsuf(this);
			this.outputContext = new xmuxsm();
		}

		public override bool unfuns(xmuxnl structure)
		{
			// When nngdmg is set, structures are refused without conversion. An empty conversion
			// result also returns false, and null entries are skipped.
			if (nngdmg)
				return false;

			xmuxpr[] devices = outputContext.ykidny().hbkycq(structure);
			if (devices.Length == 0)
				return false;

			for (int i = 0; i < devices.Length; i++)
			{
				if (devices[i] != null)
					outputContext.ykidns(devices[i]);
			}
			return true;
		}

		public override void wpngoq()
		{
			if (!nngdme)
				return;

			// ykidod runs before the base call, and the context is then replaced. Anything
			// collected before this point is therefore gone for later shpcoj or shpco calls.
			outputContext.ykidod(nngdmh);
			base.wpngoq();
			outputContext = new xmuxsm();
		}

		public xmuxso shpcoj()
		{
			return outputContext.ykidnw();
		}

		public override bool sxnkvr()
		{
			outputContext.ykidns(new xmuxqa(outputContext));
			return true;
		}

		public override void sxnkvs()
		{
			base.sxnkvs();

			this.outputContext.ykidoa();
		}

		public void shpcor(bool doPassword)
		{
			outputContext.ykidoc(doPassword);
		}

		public static xmuxpw shpcok(xmuxmz pdfParser, Stream inStream)
		{
			return new xmuxpw(pdfParser, inStream);
		}

		public void shpcol(Stream outStream)
		{
			shpcom(outStream, null);
		}

		public void shpcom(Stream outStream, xmuxpq[] dobs)
		{
			// Only this method and shpcoq check nngdme; shpcoo writes without that check.
			if (!nngdme)
				throw new xmuxna("Could not create html output because input stream was set to null");

			xmuxqv oob = new xmuxqv(nngdmd);
			if (null != dobs)
			{
				foreach (var dob in dobs)
				{
					oob.fkvhkb(dob);
				}
			}

			oob.fkvhkt(outStream, outputContext);
		}

		public void shpcon(xmuxnl startStructure, FileStream iOutStream)
		{
			shpcoo(startStructure, iOutStream, null);
		}

		public void shpcoo(xmuxnl startStructure, FileStream iOutStream, xmuxpq[] dobs)
		{
			xmuxqv oob = new xmuxqv(nngdmd);
			if (null != dobs)
			{
				foreach (var dob in dobs)
				{
					oob.fkvhkb(dob);
				}
			}
			oob.fkvhku(startStructure, iOutStream, outputContext);
		}

		public void shpcop(Stream outStream, xmuxqt hcpFilter)
		{
			shpcoq(outStream, hcpFilter, null);
		}

		public void shpcoq(Stream outStream, xmuxqt hcpFilter, xmuxpq[] dobs)
		{
			if (!nngdme)
				throw new xmuxna("Could not create html-document-part output because input stream was set to null");

			xmuxqv oob = new xmuxqv(nngdmd);
			if (null != dobs)
			{
				foreach (var dob in dobs)
				{
					oob.fkvhkb(dob);
				}
			}

			oob.fkvhkv(outStream, outputContext, hcpFilter);
		}

		public override void spqivb()
		{
			outputContext.ykidnv().lynhja(null);
		}

		public override void spqivc()
		{
			outputContext.ykidnv().lynhjb(null);
		}

		public override void spqivd()
		{
		}

		public override bool spqivh(xmuxoh item)
		{
			outputContext.ykidnv().lynhix().iyxins(item);
			return true;
		}

		public override xmuxnj ylxbgv
		{
			set
			{
				outputContext.ykidnv().lynhja(value);
			}
		}

		public override xmuxnj ylxbgw
		{
			set
			{
				outputContext.ykidnv().lynhjb(value);
			}
		}

		public override int ylxbgx
		{
			set
			{
			}
		}
	}
}
