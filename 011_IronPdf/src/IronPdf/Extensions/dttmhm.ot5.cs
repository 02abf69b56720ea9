/*
 * Abstract event-argument base that holds one context value, readable and replaceable through a
 * public property.
 */
namespace IronPdf.Extensions {
    using System;
    internal abstract class RenderEventArgs : EventArgs {
        private dttmaj context;
        public dttmaj Context {
            get { return this.context; }
            set { this.context = value; }
        }
        protected RenderEventArgs() {
        }
    }
}
