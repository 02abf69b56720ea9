/*
 * ofosmb holds one token's parts as public fields: a kind code obcohy, several text pieces, and an
 * optional number kept as digit text obcoid with a separate sign flag obcoia. The parse methods
 * and ToString rebuild the signed value or the token's text from these fields.
 */
namespace IronPdf.Extensions
{
	internal class ofosmb
	{
		/// <summary>
		/// int.Parse throws on the empty default or on text outside the int range; obcoid "12" with
		/// obcoia set yields -12.
		/// </summary>
		public int lpjuuu()
		{
			int result = int.Parse(this.obcoid);
			if (this.obcoia)
			{
				result = -result;
			}
			return result;
		}

		public long avhj()
		{
			long result = long.Parse(this.obcoid);
			if (this.obcoia)
			{
				result = -result;
			}
			return result;
		}

		/// <summary>
		/// Output is obcoie + obcohx, then the number only when obcohz is set (with a fixed marker
		/// before it when obcoia is set), then obcoig.
		/// </summary>
		public override string ToString()
		{
			string text = string.Concat(this.obcoie, this.obcohx);
			if (this.obcohz)
			{
				if (this.obcoia)
				{
					text += ofoxdf.ryfcoj(264000);
				}
				text += this.obcoid;
			}
			text += this.obcoig;
			return text;
		}

		public bool obcohz;

		public bool obcoia;

		public bool obcoib;

		public bool obcoic;

		public string obcohx = string.Empty;

		/// <summary>
		/// Stays -1 until a kind is assigned.
		/// </summary>
		public int obcohy = -1;

		public string obcoid = string.Empty;

		public string obcoie = string.Empty;

		public string obcoif = string.Empty;

		public string obcoig = string.Empty;
	}
}
