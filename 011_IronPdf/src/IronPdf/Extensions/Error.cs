/*
 * Holds error information in two shapes: event arguments that fix a vswkzg kind and an exception
 * at construction, and a settable details record whose Code starts from vswqqf.ymnhmm(7).
 */
using System;

    namespace IronPdf.Extensions
{
    internal sealed class ErrorEventArgs : EventArgs
    {
        private readonly vswkzg kind;
        
        private readonly Exception exception;
        
// Properties
        public vswkzg Kind => kind;
        public Exception Exception => exception;
        
// Constructors
        public ErrorEventArgs(vswkzg errorKind, Exception error)
        {
            // Arguments are stored unchecked, so a null exception passes through as given.
            kind= errorKind;
            exception= error;
        }
    }

    internal sealed class ErrorDetails
    {
        public string Name { get; set; }
        public string Message { get; set; }
        public string Detail { get; set; }
        public int Code { get; set; }
        public int Index { get; set; }
        
// Constructors
        public ErrorDetails()
        {
            // Callers may still overwrite this default, since the Code setter is public.
            Code= vswqqf.ymnhmm(7);
        }
    }
}
