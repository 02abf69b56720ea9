/*
 * Defines an element that overrides yprppd entirely to write a fixed sequence. The sequence is
 * startBytes, the base marker macbbt, then flaggedBytes or plainBytes depending on the flag, and
 * finally the base separator macbbs. The properties object and both abstract steps are bypassed.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezdg : wxezdd
	{
		private static readonly byte[] endBytes;
		private static readonly byte[] startBytes;
		private static readonly byte[] plainBytes;
		private static readonly byte[] flaggedBytes;
		private readonly string content;
		private bool flag;
		public wxezdg(string text) : base((wxezdj)null, new wxeyyb())
		{
			// A null text leaves content null rather than empty.
			if (text != null)
			{
				content = text;
			}
		}
		protected override void spovbs(System.IO.Stream stream)
		{
		}
		protected override void spovbt(System.IO.Stream stream)
		{
		}
		public void lpdguy(bool value)
		{
			flag = value;
		}
		/// <summary>
		/// With lpdguy(true) the output is startBytes, macbbt, flaggedBytes, macbbs. With the flag
		/// false, plainBytes takes the place of flaggedBytes.
		/// </summary>
		public override void yprppd(System.IO.Stream stream)
		{
			stream.Write(startBytes, wxfbbf.ohecwr(0), startBytes.Length);
			stream.Write(wxezdd.macbbt, wxfbbf.ohecwr(0), wxezdd.macbbt.Length);
			if (flag)
			{
				stream.Write(flaggedBytes, wxfbbf.ohecwr(0), flaggedBytes.Length);
			}
			else
			{
				stream.Write(plainBytes, wxfbbf.ohecwr(0), plainBytes.Length);
			}
			stream.Write(wxezdd.macbbs, wxfbbf.ohecwr(0), wxezdd.macbbs.Length);
		}
	}
}
