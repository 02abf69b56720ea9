/*
 * Builds a tree of fvdves values in which each child is its parent joined by + with one more part.
 * Root sits at the top. Root1 to Root4, Group and Section hang from Root, Group1 to Group21 hang
 * from Group, and Section1 to Section4 hang from Section. Every part, Root included, comes from
 * fvdvhf.lgbvvv applied to what fvedlo.igfdbp and fvedlp.igfdbs return for a pair of numbers.
 */
namespace IronPdf.Extensions;

/// <summary>
/// Sealed and with only a private constructor, so no instance is made from outside the class and
/// the fields are used through the type name alone.
/// </summary>
internal sealed class NestedNames
{
	/// <summary>
	/// Static field initializers run in the order they are written, so Root must stay above every
	/// field built from it. If it were moved below them, those fields would read its default value
	/// instead of the built one.
	/// </summary>
	public static readonly fvdves Root = new fvdves(fvdvhf.lgbvvv(fvedlo.igfdbp(0x30095), fvedlp.igfdbs(1472)));

	public static readonly fvdves Root1 = new fvdves(Root + fvdvhf.lgbvvv(fvedlo.igfdbp(0x3004E), fvedlp.igfdbs(2999)));

	public static readonly fvdves Root2 = new fvdves(Root + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30059), fvedlp.igfdbs(3000)));

	public static readonly fvdves Root3 = new fvdves(Root + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30024), fvedlp.igfdbs(661)));

	public static readonly fvdves Root4 = new fvdves(Root + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30037), fvedlp.igfdbs(1557)));

	/// <summary>
	/// Group and Section are the two inner nodes, and both use Root as their prefix, so a change to
	/// Root's arguments changes every other field in this class.
	/// </summary>
	public static readonly fvdves Group = new fvdves(Root + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30002), fvedlp.igfdbs(3001)));

	/// <summary>
	/// Group1 adds the same part, from the pair 0x30002 and 3001, that Group added to Root, so that
	/// part is applied twice: once to Root and again to Group.
	/// </summary>
	public static readonly fvdves Group1 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30002), fvedlp.igfdbs(3001)));

	public static readonly fvdves Group2 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x3000B), fvedlp.igfdbs(3002)));

	public static readonly fvdves Group3 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x3000C), fvedlp.igfdbs(195)));

	public static readonly fvdves Group4 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30015), fvedlp.igfdbs(3003)));

	public static readonly fvdves Group5 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x3001E), fvedlp.igfdbs(2847)));

	public static readonly fvdves Group6 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FE7), fvedlp.igfdbs(3004)));

	public static readonly fvdves Group7 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FE8), fvedlp.igfdbs(3005)));

	public static readonly fvdves Group8 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FF1), fvedlp.igfdbs(3006)));

	public static readonly fvdves Group9 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FFF), fvedlp.igfdbs(726)));

	public static readonly fvdves Group10 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FC5), fvedlp.igfdbs(1534)));

	public static readonly fvdves Group11 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FD3), fvedlp.igfdbs(862)));

	public static readonly fvdves Group12 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FD9), fvedlp.igfdbs(3007)));

	public static readonly fvdves Group13 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FA7), fvedlp.igfdbs(3008)));

	public static readonly fvdves Group14 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FAD), fvedlp.igfdbs(3009)));

	public static readonly fvdves Group15 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30FBB), fvedlp.igfdbs(3010)));

	public static readonly fvdves Group16 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F81), fvedlp.igfdbs(3011)));

	public static readonly fvdves Group17 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F8F), fvedlp.igfdbs(3012)));

	public static readonly fvdves Group18 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F95), fvedlp.igfdbs(2615)));

	public static readonly fvdves Group19 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F63), fvedlp.igfdbs(936)));

	public static readonly fvdves Group20 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F69), fvedlp.igfdbs(3013)));

	public static readonly fvdves Group21 = new fvdves(Group + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30F77), fvedlp.igfdbs(1702)));

	/// <summary>
	/// Section uses the same part as Group3, from 0x3000C and 195, but joins it to Root instead of
	/// Group, so the two share a part and differ in prefix.
	/// </summary>
	public static readonly fvdves Section = new fvdves(Root + fvdvhf.lgbvvv(fvedlo.igfdbp(0x3000C), fvedlp.igfdbs(195)));

	/// <summary>
	/// Section1 to Section4 reuse, in the same order, the four parts of Group1 to Group4, joined to
	/// Section instead. As a result Section3 applies its part a second time, just as Group1 does
	/// for Group.
	/// </summary>
	public static readonly fvdves Section1 = new fvdves(Section + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30002), fvedlp.igfdbs(3001)));

	public static readonly fvdves Section2 = new fvdves(Section + fvdvhf.lgbvvv(fvedlo.igfdbp(0x3000B), fvedlp.igfdbs(3002)));

	public static readonly fvdves Section3 = new fvdves(Section + fvdvhf.lgbvvv(fvedlo.igfdbp(0x3000C), fvedlp.igfdbs(195)));

	public static readonly fvdves Section4 = new fvdves(Section + fvdvhf.lgbvvv(fvedlo.igfdbp(0x30015), fvedlp.igfdbs(3003)));

	private NestedNames()
	{
	}
}
