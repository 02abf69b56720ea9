/*
 * Attribute that records a single Type on a class, struct, interface, enum or delegate; a target
 * may carry it only once, and derived types do not inherit it.
 */
using System;

namespace IronPdf.Extensions
{
	[System.AttributeUsage(System.AttributeTargets.Delegate | System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Interface | System.AttributeTargets.Enum, Inherited = false, AllowMultiple = false)]
	internal sealed class TypeReferenceAttribute : Attribute
	{
		readonly Type referencedType;
		public TypeReferenceAttribute(Type type)
		{
			referencedType = type;
		}
		public Type ReferencedType => referencedType;
	}
}
