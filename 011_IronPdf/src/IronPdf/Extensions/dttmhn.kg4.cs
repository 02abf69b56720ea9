/*
 * Event arguments for document-level notifications, adding a document, its index and a count to
 * the inherited context; Document and Index are publicly settable, but Count only within this
 * assembly.
 */
namespace IronPdf.Extensions {
    using System;
    using IronPdf;
    internal class DocumentEventArgs : RenderEventArgs {
        private dttman document;
        private int index;
        private int count;
        public dttman Document {
            get { return this.document; }
            set { this.document = value; }
        }
        public int Index {
            get { return this.index; }
            set { this.index = value; }
        }
        public int Count {
            get { return this.count; }
            internal set { this.count = value; }
        }
        public DocumentEventArgs() {
        }
    }
}
