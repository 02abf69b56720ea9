/*
 * Hands any object to this visitor: null goes to omw, visitable objects accept the visitor,
 * wrappers pass on their inner visitable, and anything else raises IOException.
 */
using System;
using System.IO;

internal sealed class ObjectNodeVisitor : NodeVisitor
{
	[Obsolete("Use version taking an Asn1Encodable arg instead")]
	public override void Accept(
		object	obj)
	{
		if (obj == null)
		{
			omw();
		}
		else if (obj is IVisitable)
		{
			((IVisitable)obj).__nde03b850972af1387e0f8727(this);
		}
		else if (obj is VisitableWrapper)
		{
			((VisitableWrapper)obj).__n0826c3198dc61e263982e3bd().__nde03b850972af1387e0f8727(this);
		}
		else
		{
			throw new IOException(MessageFormatter.pfn(StringTable.ckhv(154474), 61887));
		}
	}
}
