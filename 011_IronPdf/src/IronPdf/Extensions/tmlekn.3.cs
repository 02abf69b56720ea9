/*
 * Binds input text and its location to the shared state in budvip, then runs xltwdq; the public
 * entry points call xltwcu first. Changing encoding resets and reruns only when the web name
 * differs or the current decoder is a tmleiw.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	internal sealed partial class tmlekn : tmleki, tmleil, tmleim
	{
		internal Task<int> xltwdf()
		{
			this.xltwcu();
			return this.xltwdq();
		}

		internal Task<int> xltwdh(bool option, tmleik target)
		{
			this.xltwcu();
			return this.xltwfx(option, target);
		}

		private Task xltwdl(string uriString, TextReader reader)
		{
			return this.xltwdm(uriString, null, reader);
		}

		private Task xltwdm(string uriString, Uri uri, TextReader reader)
		{
			this.budvip.euftcq = reader;
			this.budvip.euftct = uriString;
			if (this.budvip.euftcg == null)
			{
				// The buffer is allocated only once and later calls reuse it; it holds 1182 chars
				// when budvio.aykkup is set, otherwise 986.
				this.budvip.euftcg = new char[((this.budvio != null && this.budvio.aykkup) ? 1180 : 984) + 2];
			}
			this.budvip.euftcj = Encoding.Unicode;
			// Set to true only when budvjf is false.
			this.budvip.euftcz = (this.budvjf == default(bool));
			this.budvip.euftck = true;
			this.budvip.euftcu = uri;
			return this.xltwdq();
		}

		private Task xltwdn(tmlekg source)
		{
			tmlejh state = this.budvhl;
			if (state == default(tmlejh))
			{
				this.xltvxv(tmleia.fqxogg);
			}
			return Task.CompletedTask;
		}

		private Task xltwdo(Encoding encoding)
		{
			bool flag = encoding.WebName != this.budvip.euftcj.WebName;
			// A matching encoding whose decoder is not a tmleiw needs no restart.
			if (!flag)
			{
				tmleiw decoder = this.budvip.euftcm as tmleiw;
				if (decoder == null)
				{
					return Task.CompletedTask;
				}
			}
			this.xltvyl();
			this.budvip.euftck = false;
			this.xltvyi(encoding);
			return this.xltwdq();
		}

		private Task xltwdp()
		{
			return this.xltwdo(tmlekn.tntajx);
		}
	}
}
