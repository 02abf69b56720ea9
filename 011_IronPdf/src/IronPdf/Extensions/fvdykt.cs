/*
 * Serializes a container element and its children to a stream, and keeps a stored number and a
 * mode provider for its fvdyks children. yprnwy writes up to three labelled values from ejuxvc,
 * then writes each child. Before each fvdyks child it writes a marker and sets a flag; after that
 * child it adds output from modeProvider and a suffix that depends on the mode. rqjfmb must supply
 * modeProvider before yprnwy meets an fvdyks child. rqjflv and rqjfly forward calls to every
 * fvdyks child, while rqjfmc writes only the first one.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class fvdykt : fvdyiz
	{
		/// <summary>
		/// Set by yprnwy when it writes an fvdyks child and read through rqjflz; nothing in this
		/// class clears it again.
		/// </summary>
		private bool specialChildWritten;

		private int storedValue;

		/// <summary>
		/// Read without a null check in yprnwy's mode switch, so it must be assigned through rqjfmb
		/// before any fvdyks child is serialized.
		/// </summary>
		private fvdyku modeProvider;

		public fvdykt(fvdylk parent, fvdygy context)
			: base(parent, context)
		{
		}

		protected internal void rqjflv()
		{
			for (int i = fvedlp.igfdbs(0); i < ejuxvh.Count; i += fvedlp.igfdbs(1))
			{
				fvdyip element = (fvdyip)ejuxvh[i];
				if (element is fvdyks)
				{
					((fvdyks)element).xmyjtb();
				}
			}
		}

		public int rqjflw()
		{
			return storedValue;
		}

		public fvdyku rqjflx()
		{
			return modeProvider;
		}

		/// <summary>
		/// Each fvdyks child gets childValue, and ownValue is stored once per such child; with no
		/// fvdyks child, storedValue is left unchanged.
		/// </summary>
		public void rqjfly(int childValue, int ownValue)
		{
			for (int i = fvedlp.igfdbs(0); i < ejuxvh.Count; i += fvedlp.igfdbs(1))
			{
				fvdyip element = (fvdyip)ejuxvh[i];
				if (element is fvdyks)
				{
					((fvdyks)element).xmyjtk(childValue);
					rqjfma(ownValue);
				}
			}
		}

		public bool rqjflz()
		{
			return specialChildWritten;
		}

		public void rqjfma(int value)
		{
			storedValue = value;
		}

		public void rqjfmb(fvdyku provider)
		{
			modeProvider = provider;
		}

		public override void yprnwy(Stream stream)
		{
			// Each value is written, with its prefix bytes, only when it is positive; a zero or
			// negative value writes nothing.
			if (ejuxvc.wxsqlq() > fvedlp.igfdbs(0))
			{
				stream.Write(fvdyjn.effigj, fvedlp.igfdbs(0), fvdyjn.effigj.Length);
				byte[] firstValue = mvwhek(ejuxvc.wxsqlq());
				stream.Write(firstValue, fvedlp.igfdbs(0), firstValue.Length);
			}
			if (ejuxvc.wxsqlp() > fvedlp.igfdbs(0))
			{
				stream.Write(fvdyjn.effigi, fvedlp.igfdbs(0), fvdyjn.effigi.Length);
				byte[] secondValue = mvwhek(ejuxvc.wxsqlp());
				stream.Write(secondValue, fvedlp.igfdbs(0), secondValue.Length);
			}
			if (ejuxvc.wxsqlo() > fvedlp.igfdbs(0))
			{
				stream.Write(fvdyja.ejuxvd, fvedlp.igfdbs(0), fvdyja.ejuxvd.Length);
				byte[] thirdValue = mvwhek(ejuxvc.wxsqlo());
				stream.Write(thirdValue, fvedlp.igfdbs(0), thirdValue.Length);
			}
			for (int i = fvedlp.igfdbs(0); i < ejuxvh.Count; i += fvedlp.igfdbs(1))
			{
				fvdyip element = (fvdyip)ejuxvh[i];
				// fvdyix children have fmkrvg called on them before they are written.
				if (element is fvdyix)
				{
					((fvdyix)element).fmkrvg(fvedlp.igfdbs(1) != 0);
				}
				else if (element is fvdyks)
				{
					stream.Write(fvdyiz.ejuxvb, fvedlp.igfdbs(0), fvdyiz.ejuxvb.Length);
					specialChildWritten = (fvedlp.igfdbs(1) != 0);
				}
				element.yprnwy(stream);
				if (!(element is fvdyks))
				{
					continue;
				}
				// Mode 0 and mode 1 each write provider output and then their own suffix; any
				// other mode writes nothing after the child.
				switch (modeProvider.gajrxj())
				{
				case 0:
					modeProvider.gajryq(stream);
					stream.Write(fvdyks.ejuybb, fvedlp.igfdbs(0), fvdyks.ejuybb.Length);
					break;
				case 1:
				{
					modeProvider.gajryq(stream);
					byte[] suffix = fvdyfz.xkbtls(fvedlo.igfdbp(507758));
					stream.Write(suffix, fvedlp.igfdbs(0), suffix.Length);
					break;
				}
				}
			}
		}

		/// <summary>
		/// Stops at the first fvdyks child, writes it through yprnwz and returns the second result;
		/// when there is no such child, it writes nothing.
		/// </summary>
		public bool rqjfmc(Stream stream)
		{
			int index = fvedlp.igfdbs(0);
			while (true)
			{
				if (index >= ejuxvh.Count)
				{
					return fvedlp.igfdbs(0) != 0;
				}
				fvdyip element = (fvdyip)ejuxvh[index];
				if (element is fvdyks)
				{
					((fvdyks)element).yprnwz(stream);
					return fvedlp.igfdbs(1) != 0;
				}
				index += fvedlp.igfdbs(1);
			}
		}
	}
}
