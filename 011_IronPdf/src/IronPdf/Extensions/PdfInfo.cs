/*
 * Event argument types for PDF processing: a base class carrying a kblizq context, one subclass
 * that describes an item by kind, source and index, and another that describes data by kind,
 * payload and source.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class PdfEventArgs : EventArgs
    {
        kblizq context;
        public kblizq Context { get => context; set => context = value; }
        protected PdfEventArgs() { }
    }

    internal class PdfItemEventArgs : PdfEventArgs
    {
        kbljhm kind;
        kblizu source;
        int index;


        public kbljhm Kind
        {
            get { return kind; }
            // Kind can be set only within the assembly, while Source and Index can be set by any
            // caller.
            internal set { kind = value; }
        }

        public kblizu Source
        {
            get { return source; }
            set { source = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public PdfItemEventArgs() { }
    }

    internal class PdfDataEventArgs : PdfEventArgs
    {
        kbljho kind;
        kbljjv data;
        kblizu source;

        public kbljho Kind
        {
            get { return kind; }
            internal set { kind = value; }
        }

        /// <summary>
        /// Every property in this class has an internal setter, so code outside the assembly can
        /// only read them.
        /// </summary>
        public kbljjv Data
        {
            get { return data; }
            internal set { data = value; }
        }

        public kblizu Source
        {
            get { return source; }
            internal set { source = value; }
        }

        public PdfDataEventArgs() { }
    }
}
