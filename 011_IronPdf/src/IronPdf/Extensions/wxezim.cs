namespace IronPdf.Extensions
{
	internal sealed class wxezim : wxezjk
	{
		/// <summary>
		/// Parameterless constructor used by xprwvk to build a copy.
		/// </summary>
		protected wxezim() { }

		public wxezim(wxezjo source) : base(source) { }

		internal override wxezjf qbvnqk(int id)
		{
			// Two vurwou calls set constant pairs, then xdoydi applies the given id.
			wxezjf result = new wxezjf(qrqocu.tahlot());
			result.vurwou(wxezhv.hkrupy, wxezhv.hkrusb);

			result.vurwou(wxezhv.hkruoc, wxezhv.hkrukv);

			result.xdoydi(id);
			return result;

		}

		public override wxezgm xprwvk
		{
			get
			{
				// Returns a new instance that carries over these five field values.
				return new wxezim
				{
					qrqoda = qrqoda,
					qrqocw = qrqocw,
					qrqodq = qrqodq,
					qrqodp = qrqodp,
					qrqocx = qrqocx
				};
			}
		}
	}
}
