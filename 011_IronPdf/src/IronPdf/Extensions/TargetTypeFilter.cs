/*
 * Lazily filters seyqiv items by their rtpoqm entries against one type. Filter builds the wrapper,
 * and the constructor parses the type's assembly-qualified name once into targetType. Each
 * enumeration re-runs IsTargetMatch for every item.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class TargetTypeFilter : IEnumerable<seyqiv>, IEnumerable
{
	private IEnumerable items;

	private seyqir targetType;

	public IEnumerator<seyqiv> GetEnumerator()
	{
		foreach (seyqiv item in items)
		{
			// Items whose rtpoqm is null or empty always pass, and only the rest are checked.
			if (item.rtpoqm == null || item.rtpoqm.Count == 0 || IsTargetMatch(item))
			{
				yield return item;
			}
		}
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	public static IEnumerable<seyqiv> Filter(IEnumerable<seyqiv> source, Type type)
	{
		if (((type != null) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
		{
			return source;
		}
		return new TargetTypeFilter(source, type);
	}

	private TargetTypeFilter(IEnumerable source, Type type)
	{
		if (source == null)
		{
			throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62793), seyvvw.vgnykc(1320)));
		}
		items = source;
		// Parsed once so every entry check compares against the same seyqir without reparsing.
		targetType = seyqgz.txmxxq(type.AssemblyQualifiedName).sderkj;
	}

	private bool IsTargetMatch(seyqiv item)
	{
		if (item == null)
		{
			throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61710), seyvvw.vgnykc(1321)));
		}
		// Returns true at the first entry meeting every constraint it sets. A null entry field
		// imposes nothing, but a null target field rejects any entry that sets it.
		foreach (string entry in item.rtpoqm)
		{
			seyqir candidate = seyqir.ttchls(entry);
			if (!string.Equals(targetType.robbun, candidate.robbun, (StringComparison)seyvvw.vgnykc(29)))
			{
				// Differing robbun text can still match if seyqhq accepts it as a pattern for the
				// target's value.
				if (!seyqhq.dekwjo(candidate.robbun))
				{
					continue;
				}
				if (!new seyqhq(candidate.robbun).IsMatch(targetType.robbun))
				{
					continue;
				}
			}
			if (candidate.robbuq != null)
			{
				if (targetType.robbuq == null)
				{
					continue;
				}
				if (!candidate.robbuq.Equals(targetType.robbuq, (StringComparison)seyvvw.vgnykc(29)))
				{
					continue;
				}
			}
			if (candidate.robbup != null)
			{
				if (targetType.robbup == null)
				{
					continue;
				}
				// An unparsable range skips the entry instead of throwing.
				if (!seyqjm.ymdccr(candidate.robbup, out seyqjm versionRange))
				{
					continue;
				}
				if (!versionRange.ymdccs(targetType.robbup))
				{
					continue;
				}
			}
			return true;
		}
		return false;
	}
}
