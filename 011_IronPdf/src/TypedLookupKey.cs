/*
 * Adds a label to lookup-key equality: keys match only when the other is also TypedLookupKey, the
 * nzz values are equal and MatchesKey agrees. The hash XORs in nzz.
 */
using System;

internal sealed partial class TypedLookupKey : LookupKey
{
	public KeyComponent Label
	{
		get { return nzz; }
	}

	public override bool Equals(
		object obj)
	{
		if (obj == this)
			return true;

		TypedLookupKey other = obj as TypedLookupKey;

		if (other == null)
			return false;

		return MatchesLabel(other);
	}

	private bool MatchesLabel(
		TypedLookupKey other)
	{
		return nzz.Equals(other.nzz) && MatchesKey(other);
	}

	public override int GetHashCode()
	{
		return nzz.GetHashCode() ^ base.GetHashCode();
	}
}
