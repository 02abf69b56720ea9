/*
 * Defines a node that turns into a PDF dictionary holding only fixed Type and Subtype entries,
 * stamped with an object number the caller supplies.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal class PdfTypedNode : PdfNodeBase
    {
        public PdfTypedNode(PdfNodeContext context) : base(context)
        {
        }

        protected PdfTypedNode()
        {
        }

        public override PdfNode Clone
        {
            // Builds the copy through the parameterless constructor, so no context is passed in;
            // only these five properties are copied.
            get => new PdfTypedNode {Owner = Owner, Parent = Parent, Name = Name, Index = Index, Flags = Flags};
        }
        
        
        internal override PdfDictionary ToDictionary(int objectNumber)
        {
            // Each call draws a new id from the context, which is separate from the caller's
            // objectNumber.
            PdfDictionary dictionary = new PdfDictionary(Context.NextId());
            dictionary.SetEntry(PdfNames.TypeKey, PdfNames.TypeValue);
            dictionary.SetEntry(PdfNames.SubtypeKey, PdfNames.SubtypeValue);
            dictionary.SetObjectNumber(objectNumber);
            return dictionary;
        }
    }
}
