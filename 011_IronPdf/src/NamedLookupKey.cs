/*
 * Adds a scope to lookup-key equality: keys match only when the other is also NamedLookupKey, the
 * nzw values are equal and MatchesKey agrees. The hash XORs in nzw.
 */
using System;

internal sealed partial class NamedLookupKey : LookupKey
{
	public KeyComponent Scope
	{
		get { return nzw; }
	}

	public override bool Equals(
		object obj)
	{
		if (obj == this)
			return true;

		NamedLookupKey other = obj as NamedLookupKey;

		if (other == null)
			return false;

		return MatchesScope(other);
	}

	private bool MatchesScope(
		NamedLookupKey other)
	{
		return nzw.Equals(other.nzw) && MatchesKey(other);
	}

	public override int GetHashCode()
	{
		return nzw.GetHashCode() ^ base.GetHashCode();
	}
}
