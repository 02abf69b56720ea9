/*
 * Page-level event arguments that add the document, the page and its index to the inherited
 * context; all three setters are internal, so code outside this assembly can only read them.
 */
namespace IronPdf.Extensions {
    using System;
    using IronPdf;
    internal class PageEventArgs : RenderEventArgs {
        private dttman document;
        private dttmje page;
        private int index;
        public dttman Document {
            get { return this.document; }
            internal set { this.document = value; }
        }
        public dttmje Page {
            get { return this.page; }
            internal set { this.page = value; }
        }
        public int Index {
            get { return this.index; }
            internal set { this.index = value; }
        }
        public PageEventArgs() {
        }
    }
}
