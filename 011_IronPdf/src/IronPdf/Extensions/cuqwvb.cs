/*
 * Lazily filters a sequence of cuqwvz entries against one target type, which is parsed once from
 * its assembly-qualified name. slhfsw is the only way to create the filter. Enumeration yields
 * each entry whose nkoaqm list is null or empty, or holds at least one name that IsCompatible
 * matches against the target on three components: hywyte, hywyth and hywytg.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class cuqwvb : IEnumerable<cuqwvz>, IEnumerable
	{
		/// <summary>
		/// A null targetType returns items unchanged, so a null items argument is not rejected on
		/// this path.
		/// </summary>
		public static IEnumerable<cuqwvz> slhfsw(IEnumerable<cuqwvz> items, Type targetType)
		{
			if (targetType == null)
			{
				return items;

			}
			return new cuqwvb(items, targetType);
		}
		private IEnumerable source;
		private cuqwwi targetName;
		private cuqwvb(IEnumerable items, Type targetType)
		{

			if (items == null)
			{
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61808), curcik.emplcv(1097)));

			}
			source = items;
			// The target is parsed only here, and every name checked during enumeration is
			// compared against this one result.
			targetName = cuqwuf.ajlghg(targetType.AssemblyQualifiedName).dqbxwh;
		}
		public IEnumerator<cuqwvz> GetEnumerator()
		{
			foreach (cuqwvz value in source)
			{
				// Entries that list no names pass with no check.
				if (value.nkoaqm == null || value.nkoaqm.Count == 0 || IsCompatible(value))
				{
					yield return value;
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		private bool IsCompatible(cuqwvz entry)
		{
			if (entry == null)
			{
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60568), curcik.emplcv(1098)));

			}
			foreach (string s in entry.nkoaqm)
			{
				cuqwwi candidate = cuqwwi.vatcou(s);
				// If hywyte differs, it can still match when cujdgg accepts the candidate's value
				// as a pattern that matches the target's value.
				if (!string.Equals(targetName.hywyte, candidate.hywyte, StringComparison.Ordinal))
				{
					if (!cuqwuu.cujdgg(candidate.hywyte))
					{
						continue;
					}
					if (!new cuqwuu(candidate.hywyte).IsMatch(targetName.hywyte))
					{
						continue;
					}
				}
				// A null candidate component matches any target value; a non-null one rejects this
				// name when the target lacks it.
				if (candidate.hywyth != null)
				{
					if (targetName.hywyth == null)
					{
						continue;
					}
					if (!candidate.hywyth.Equals(targetName.hywyth, StringComparison.Ordinal))
					{
						continue;
					}
				}
				if (candidate.hywytg != null)
				{
					if (targetName.hywytg == null)
					{
						continue;
					}
					cuqwwk result;
					// A hywytg that grlxld cannot parse skips this name instead of throwing.
					if (!cuqwwk.grlxld(candidate.hywytg, out result))
					{
						continue;
					}
					if (!result.grlxle(targetName.hywytg))
					{
						continue;
					}
				}
				// The first name that passes all three checks is enough; the entry is rejected
				// only when no name passes.
				return true;
			}
			return false;
		}
	}
}
