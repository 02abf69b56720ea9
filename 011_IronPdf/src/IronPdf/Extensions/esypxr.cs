/*
 * Lazily filters a sequence of esypsv entries against one Type. kolbju is the entry point: with a
 * null type it returns the input unchanged. An entry passes when its qyrcun list is null or empty,
 * or when any listed string matches the type's parsed name. A match checks gdbosp, then gdboss,
 * then gdbosr.
 */
using System.Collections.Generic;
using System;
using esyrez = System.Collections;



namespace IronPdf.Extensions
{
	internal sealed class esypxr : IEnumerable<esypsv>, esyrez.IEnumerable
	{
		private readonly esyrez.IEnumerable innerEnumerable;

		private readonly esypxa typeName;

		public static IEnumerable<esypsv> kolbju(IEnumerable<esypsv> innerEnumerable, Type type)
		{
			// With a null type nothing is wrapped, so no entry is filtered out.
			if (!(type != null))
			{
				return innerEnumerable;
			}
			return new esypxr(innerEnumerable, type);
		}

		private esypxr(esyrez.IEnumerable innerEnumerable, Type type)
		{
			if (innerEnumerable == null)
			{
				throw new ArgumentNullException("innerEnumerable");
			}
			this.innerEnumerable = innerEnumerable;
			// The type name is parsed once here and reused for every entry checked during
			// enumeration.
			typeName = esypxb.prqlco(type.AssemblyQualifiedName).opbpnd;
		}

		public IEnumerator<esypsv> GetEnumerator()
		{
			// Filtering runs on each enumeration and rereads the inner sequence.
			foreach (esypsv extInfo in innerEnumerable)
			{
				if (extInfo.qyrcun == null || extInfo.qyrcun.Count == 0 || Matches(extInfo))
				{
					yield return extInfo;
				}
			}
		}

		esyrez.IEnumerator esyrez.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private bool Matches(esypsv extInfo)
		{
			if (extInfo == null)
			{
				throw new ArgumentNullException("extInfo");
			}

			foreach (string targetType in extInfo.qyrcun)
			{
				esypxa candidate = esypxa.eowcnf(targetType);
				// A differing gdbosp still matches if esypxk.hyrhqm accepts the candidate's gdbosp
				// and its esypxk pattern matches.
				if (!string.Equals(typeName.gdbosp, candidate.gdbosp, StringComparison.OrdinalIgnoreCase))
				{
					if (!esypxk.hyrhqm(candidate.gdbosp) || !new esypxk(candidate.gdbosp).IsMatch(typeName.gdbosp))
					{
						continue;
					}
				}
				// A null gdboss or gdbosr on the candidate leaves that part unchecked.
				if (candidate.gdboss != null)
				{
					if (typeName.gdboss == null || !candidate.gdboss.Equals(typeName.gdboss, StringComparison.OrdinalIgnoreCase))
					{
						continue;
					}
				}
				if (candidate.gdbosr != null)
				{
					esypxg range;
					// This target is skipped if the type has no gdbosr, the candidate's gdbosr
					// does not parse, or the parsed range excludes it.
					if (typeName.gdbosr == null || !esypxg.tbsaob(candidate.gdbosr, out range) || !range.tbsaoc(typeName.gdbosr))
					{
						continue;
					}
				}
				// The first target that passes every check decides the match, and any later
				// targets are not examined.
				return true;
			}
			return false;
		}
	}
}
