/*
 * Gives lookup keys value equality: two keys match when their nzm values are equal and nxd accepts
 * the other, and the hash folds in nzm.
 */
using System;

internal partial class LookupKey : KeyBase
{
	public KeyValue Key
	{
		get { return nzm; }
	}

	public override bool Equals(
		object obj)
	{
		if (obj == this)
			return true;

		LookupKey other = obj as LookupKey;

		if (other == null)
			return false;

		return MatchesKey(other);
	}

	protected bool MatchesKey(
		LookupKey other)
	{
		return object.Equals(nzm, other.nzm) && nxd(other);
	}

	public override int GetHashCode()
	{
		int hc = base.GetHashCode();

		// A null nzm leaves the base hash unchanged.
		if (nzm != null)
		{
			hc ^= nzm.GetHashCode();
		}

		return hc;
	}
}
