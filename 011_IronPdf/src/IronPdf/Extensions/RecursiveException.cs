using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Add a .net extension method to the Exception object. Makes all child exceptions serializable.
    /// </summary>
    static class RecursiveException
    {
        public static Exception MakeSoap( this Exception ek)
        {
            if (ek == null) return null;
            return new Exception(ek.Message, ek.InnerException.MakeSoap());
        }
    }
}
