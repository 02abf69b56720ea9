/*
 * Extends IGenericTypeInfo with the CLR type, construction from type arguments, and instance
 * creation.
 */
using System;

namespace IronPdf.Extensions
{
	internal interface IGenericTypeDefinition : IGenericTypeInfo
	{
		Type ClrType { get; }

		fvecbp MakeGenericType(fvecbp[] typeArguments);

		object CreateInstance();
	}
}
