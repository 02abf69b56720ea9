/*
 * Models one nested block in a chain: each scope carries a Kind and points to its enclosing Parent
 * scope.
 */
namespace IronPdf.Extensions;

internal sealed class BlockScope
{
	internal readonly jyddjz Kind;

	internal readonly BlockScope Parent;

	internal BlockScope(BlockScope parent, jyddjz kind)
	{
		Parent = parent;
		Kind = kind;
	}

	internal bool IsExceptionBlock
	{
		get
		{
			// Four of the kinds count as exception blocks.
			switch (Kind)
			{
			case jyddjz.goooyx:
			case jyddjz.goooyy:
			case jyddjz.goooyz:
			case jyddjz.goooza:
				return true;
			default:
				return false;
			}
		}
	}
}
