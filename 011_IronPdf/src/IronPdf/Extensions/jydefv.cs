/*
 * Event arguments describing one change to a jydeft node: the node, its old and new parent, its
 * old and new string value, and a jydefn action code. All six values are set once in the
 * constructor and exposed only through read-only properties, so a handler sees the values given
 * when the event was built.
 */
using System;

namespace IronPdf.Extensions
{
    internal class jydefv : EventArgs
    {
        private jydefn action;
        private jydeft node;
        private jydeft oldParent;
        private jydeft newParent;
        private string oldValue;
        private string newValue;

        public jydefv(jydeft node, jydeft oldParent, jydeft newParent, string oldValue, string newValue, jydefn action)
        {
            this.node = node;
            this.oldParent = oldParent;
            this.newParent = newParent;
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.action = action;
        }

        public jydefn Action  =>
            this.action;

        public jydeft Node  =>
            this.node;

        public jydeft OldParent  =>
            this.oldParent;

        public jydeft NewParent  =>
            this.newParent;

        public string OldValue  =>
            this.oldValue;

        public string NewValue  =>
            this.newValue;
    }
}
