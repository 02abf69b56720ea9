/*
 * Base for writable PDF objects; both cloning paths go through one overridable method.
 */
using System;
namespace IronPdf.Extensions
{
internal abstract class PdfObjectBase : System.ICloneable
{
    internal abstract void Write(jbyzxx writer);
    object System.ICloneable.Clone()
    {
        return CloneCore();
    }
    /// <summary>
    /// The default copy is shallow, so reference fields stay shared unless a subclass overrides
    /// this.
    /// </summary>
    protected virtual object CloneCore()
    {
        return MemberwiseClone();
    }
    public PdfObjectBase Copy()
    {
        return (PdfObjectBase)CloneCore();
    }
    protected PdfObjectBase()
    {
    }
}
}
