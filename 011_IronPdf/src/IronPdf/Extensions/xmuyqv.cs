/*
 * Represents the StructTreeRoot dictionary; both the parameterless constructor and the one built
 * from a source fill the same single entry.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuyqv : xmuypg
	{
		internal class thsuyv : xmuyow
		{
			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatyth, qjunmm = "StructTreeRoot")]
			public const string dbsibr = "/Type";

			[xmuyoj(xmuyoi.vatytg)]
			public const string dbsieo = "/IDTree";

			[xmuyoj(xmuyoi.vatysx | xmuyoi.vatysy | xmuyoi.vatytg)]
			public const string dbsiei = "/K";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatysi | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsiep = "/ParentTree";

			[xmuyoj(xmuyoi.vatysk | xmuyoi.vatytg)]
			public const string dbsieq = "/ParentTreeNextKey";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsier = "/RoleMap";

			[xmuyoj(xmuyoi.vatysh | xmuyoi.vatyso | xmuyoi.vatytg)]
			public const string dbsien = "/ClassMap";
		}

		public xmuyqv()
		{
			ebiudz.wkaizz(xmuzql.dmgoay("", 62570), xmuzql.dmgoay("", 57396));
		}

		public xmuyqv(xmuyph source)
			: base(source)
		{
			ebiudz.wkaizz(xmuzql.dmgoay("", 61668), xmuzql.dmgoay("", 58678));
		}

		/// <summary>
		/// The root prunes nothing itself. It passes each child found by xmuyqu.igwwjp to that
		/// child's ydkbxn, where each element's collapsing and pruning happen.
		/// </summary>
		internal override void ydkbxn()
		{
			foreach (xmuypg item in xmuyqu.igwwjp(ebiudz))
			{
				item.ydkbxn();
			}
		}
	}
}
