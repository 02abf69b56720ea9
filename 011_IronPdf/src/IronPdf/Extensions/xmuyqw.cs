/*
 * Attribute object with /ColSpan and /RowSpan keys; both constructors run Initialize, so new and
 * loaded instances get the same preset entry.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuyqw : xmuyqp
	{
		public class gfovjf : fbhjsw
		{
			[xmuyoj(xmuyoi.vatysk | xmuyoi.vatytg)]
			public const string dbsies = "/ColSpan";

			[xmuyoj(xmuyoi.vatysk | xmuyoi.vatytg)]
			public const string dbsiet = "/RowSpan";
		}

		internal xmuyqw(xmuyph source)
			: base(source)
		{
			Initialize();
		}

		public xmuyqw()
		{
			Initialize();
		}

		private void Initialize()
		{
			ebiudz.wkaizz(xmuzql.dmgoay("", 59354), xmuzql.dmgoay("", 60962));
		}
	}
}
