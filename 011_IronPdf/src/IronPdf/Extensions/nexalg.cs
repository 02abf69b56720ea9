/*
 * Wraps a DateTime and serializes it through yqoogv as its ToString text; the string constructor
 * parses via nexanr.muawxz, falling back to DateTime.MinValue.
 */
using System;
using System.Diagnostics;
namespace IronPdf.Extensions
{
	[DebuggerDisplay("({Value})")]
	internal sealed class nexalg : nexalp
	{
		public DateTime cjltnx
		{
			get
			{
				return this.value;
			}
		}
		public nexalg()
		{
		}
		public nexalg(string nex)
		{
			this.value = nexanr.muawxz(nex, DateTime.MinValue);
		}
		public nexalg(DateTime nex)
		{
			this.value = nex;
		}
		internal override void yqoogv(nexanx nex)
		{
			nex.syskrm(this.ToString());
		}
		public override string ToString()
		{
			DateTimeKind kind = this.value.Kind;
			int plainKind = nexayw.uugero(2);

			string offset;

			// A Kind equal to the code from uugero(2) takes a fixed offset text; any other Kind
			// formats the value itself and swaps one character for another.
			if ((int)kind == plainKind)
			{
				offset = nexayx.ecopfq("", 57814);
			}
			else
			{
				offset = this.value.ToString(nexayx.ecopfq("", 60324)).Replace((char)nexayw.uugero(68), (char)nexayw.uugero(45));
			}

			return string.Format(nexayx.ecopfq("", 62477), this.value, offset);
		}
		private DateTime value;
	}
}
