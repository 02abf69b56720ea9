/*
 * Declares two private enumerations nested in the partial class tmlekz, one with thirty-four
 * members and one with three; each member's value is its zero-based position in the list.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class tmlekz : tmlejn
	{
		private enum rbdiqu
		{
			htokim,
			htokin,
			htokio,
			htokip,
			htokiq,
			htokir,
			htokis,
			htokit,
			htokiu,
			htokiv,
			htokiw,
			htokix,
			htokiy,
			htokiz,
			htokja,
			htokjb,
			htokjc,
			htokjd,
			htokje,
			htokjf,
			htokjg,
			htokjh,
			htokji,
			htokjj,
			htokjk,
			htokjl,
			htokjm,
			htokjn,
			htokjo,
			htokjp,
			htokjq,
			htokjr,
			htokjs,
			htokjt
		}

		private enum rbdiqv
		{
			qvscqg,
			qvscqh,
			qvscqi
		}
	}
}
