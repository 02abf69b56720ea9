/*
 * Base for function objects whose equality starts from a Kind fixed at construction; subclasses
 * such as ParametricFunction extend Equals and call this first.
 */
using System;
namespace IronPdf.Extensions;
internal abstract class FunctionBase : IEquatable<FunctionBase> {
	private readonly oqlint kind;

	public oqlint Kind => kind;

	protected FunctionBase(oqlint kind) {
		this.kind = kind;
	}

	public virtual bool Equals(FunctionBase? other) {
		if(other == null)
		{
			return oqlkwl.mkhgyn(0) != 0;
		}
        if (this == other)
        {
            return oqlkwl.mkhgyn(1) != 0;
        }
        return Kind == other.Kind;
	}
}
