/*
 * Wraps a type in a MemberInfoWrapper, which indexes its attributed fields.
 */
using System;

namespace IronPdf.Extensions
{
	internal class KeyMetaFactory
	{
		internal static MemberInfoWrapper CreateMeta(Type type)
		{
			return new MemberInfoWrapper(type);
		}
	}
}
