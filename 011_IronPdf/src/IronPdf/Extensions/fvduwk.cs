/*
 * Holds a set of option values and uses two of them, server and filename, as key material:
 * GenerateKeys fills both from a newly built key, and Verify rebuilds a key from them to check a
 * string. Verify works with whatever the two properties hold at that moment, so they must be set
 * by GenerateKeys or assigned directly first.
 */
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
	internal sealed class fvduwk
	{
		public fvduwj _textOptions
		{
			get
			{
				return this.textOptionsValue;
			}
			set
			{
				this.textOptionsValue = value;
			}
		}

		public string filename
		{
			get
			{
				return this.filenameValue;
			}
			set
			{
				this.filenameValue = value;
			}
		}

		public string server
		{
			get
			{
				return this.serverValue;
			}
			set
			{
				this.serverValue = value;
			}
		}

		public int n
		{
			get
			{
				return this.nValue;
			}
			set
			{
				this.nValue = value;
			}
		}

		public DateTime? date
		{
			get
			{
				return this.dateValue;
			}
			set
			{
				// Keeps only the date part, so a value at 15:30 on some day is stored as midnight
				// of that day; null stays null.
				this.dateValue = ((value != null) ? new DateTime?(value.Value.Date) : null);
			}
		}

		public int? fontType
		{
			get
			{
				return this.fontTypeValue;
			}
			set
			{
				this.fontTypeValue = value;
			}
		}

		public int? contentType
		{
			get
			{
				return this.contentTypeValue;
			}
			set
			{
				this.contentTypeValue = value;
			}
		}

		public string file
		{
			get
			{
				return this.fileValue;
			}
			set
			{
				this.fileValue = value;
			}
		}

		public string userpassword
		{
			get
			{
				return this.userpasswordValue;
			}
			set
			{
				this.userpasswordValue = value;
			}
		}

		public string ownerpassword
		{
			get
			{
				return this.ownerpasswordValue;
			}
			set
			{
				this.ownerpasswordValue = value;
			}
		}

		public bool Verify(string data)
		{
			// A null argument throws here, before any key is built.
			bool flag = data == null;
			if (flag)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107415), fvedlp.igfdbs(1748)));
			}
			// The key is rebuilt on each call from the current server and filename values.
			fvdusi key = fvdusi.kfhuug(this.server, this.filename);
			fvduwn verifier = new fvduwn(key);
			// The data must be passed in before smaqvs produces the result.
			verifier.smaqvu(data);
			bool result = verifier.smaqvs();
			return result;
		}

		public void GenerateKeys(fvdush keyKind = fvdush.jncsfm)
		{
			// Without an argument, the key kind is fvdush.jncsfm.
			fvdusi key = new fvdusi(keyKind);
			key.kfhuuj();
			// Replaces any earlier server and filename values, so a later Verify uses the new key.
			this.server = key.lmtasn;
			this.filename = key.lmtaso;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private fvduwj textOptionsValue;

		private string filenameValue;

		private string serverValue;

		private int nValue;

		private DateTime? dateValue;

		private int? fontTypeValue;

		private int? contentTypeValue;

		private string fileValue;

		private string userpasswordValue;

		private string ownerpasswordValue;
	}
}
