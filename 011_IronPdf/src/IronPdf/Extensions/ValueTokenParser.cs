/*
 * Maps a token kind read from base-class state to a result: one kind delegates to a nested parser
 * built over the stored source, a window of kinds returns null, and every other kind throws.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
	internal sealed class ValueTokenParser : wxewup
	{
		protected wxewzo source;
		public ValueTokenParser(wxewzo source)
			: this((wxewyg)new wxewvs(), source)
		{
		}
		/// <summary>
		/// The source is kept only so CreateNestedParser can hand it to nested parsers.
		/// </summary>
		public ValueTokenParser(wxewyg tokenizer, wxewzo source)
			: base(tokenizer)
		{
			this.source = source;
		}
		protected wxewyz ThrowUnsupportedValue()
		{
			throw new wxewzc((byte)wxfbbf.ohecwr(125));
		}
		protected wxexcn GetDefaultOptions()
		{
			return wxexms.yjxlzb;
		}
		public override wxewyn yndvex()
		{
			int kind = wxexaj.hapfix(ksekpf);
			if (kind == wxfbbf.ohecwr(82))
			{
				return CreateNestedParser(wxewdy.uvihtt(59)).yndvex();
			}
			if (kind == wxfbbf.ohecwr(44))
			{
				return ThrowUnsupportedValue();
			}
			// Kinds below the start of the window give a negative offset and fall through to the
			// throw.
			int offset = kind - wxfbbf.ohecwr(74);
			if (offset >= 0 && offset <= wxfbbf.ohecwr(1))
			{
				return null;
			}
			throw new wxewzc((byte)wxfbbf.ohecwr(125));
		}
		protected wxewzf CreateNestedParser(int id)
		{
			return new wxewzp(id, ksekpb, (wxewzn)null, source, (wxewys)null, GetDefaultOptions(), ksekpc, ksekpd, ksekpe);
		}
	}
}
