/*
 * Builds a stream object whose entries depend on the ugxkfc kind of a ywnhum source, then takes
 * that source's data and the given id.
 */
namespace IronPdf.Extensions;

internal sealed class ywnhwn : ywnhyh
	{
		public ywnhwn(ywnhum source)
			: this(source, -1)
		{
		}

		public ywnhwn(ywnhum source, int id)
		{
			int kind = source.ugxkfc;
			// Only offsets 0, 2 and 3 from llstbb(1) are accepted. Offset 1 or any other value
			// throws ywnhwg with the kind in the message.
			switch (kind - ywnjqh.llstbb(1))
			{
			case 0:
				mtnnwk(ywnhwx.dxkfka, ywnhwx.dxkfor);
				break;
			case 2:
				mtnnwk(ywnhwx.dxkfka, ywnhwx.dxkfos);
				break;
			case 3:
				mtnnwk(ywnhwx.dxkfka, ywnhwx.dxkfoq);
				break;
			default:
				throw new ywnhwg(string.Format(ywnjqk.llstbl("", 62704), kind));
			}
			mtnnwk(ywnhwx.dxkfwd, new ywnhxa(kind));
			dxkghs = source.ugxkfb;
			ilsxmd(id);
		}
	}
