internal partial class BaseRecord : EntityBase
{
	public PrimaryKey Primary
	{
		get
		{
			return primary;
		}
	}

	public override bool Equals(object obj)
	{
		if (obj == this)
		{
			return true;
		}
		// Null or non-BaseRecord input casts to null, giving false.
		BaseRecord other = obj as BaseRecord;
		if (other == null)
		{
			return false;
		}
		return MatchesBase(other);
	}

	protected bool MatchesBase(BaseRecord other)
	{
		// object.Equals treats two null primaries as equal before the entity-level comparison
		// runs.
		return object.Equals(primary, other.primary) && MatchesEntity(other);
	}

	public override int GetHashCode()
	{
		int hashCode = base.GetHashCode();
		// A null primary leaves the inherited hash unchanged.
		if (primary != null)
		{
			hashCode ^= primary.GetHashCode();
		}
		return hashCode;
	}
}

internal sealed partial class DerivedRecord : BaseRecord
{
	public SecondaryKey Secondary
	{
		get
		{
			return secondary;
		}
	}

	public override bool Equals(object obj)
	{
		if (obj == this)
		{
			return true;
		}
		DerivedRecord other = obj as DerivedRecord;
		if (other == null)
		{
			return false;
		}
		return MatchesDerived(other);
	}

	protected bool MatchesDerived(DerivedRecord other)
	{
		// Secondary keys are compared first; the shared primary and entity checks follow via
		// MatchesBase.
		return secondary.Equals(other.secondary) && MatchesBase(other);
	}

	public override int GetHashCode()
	{
		// Combines the secondary hash with the primary-aware hash from BaseRecord.
		return secondary.GetHashCode() ^ base.GetHashCode();
	}
}
