/*
 * Holds working state built around a root object, a stack of open containers, a current value, a
 * text buffer and depth and size limits. The copy constructor starts a new state that reuses
 * another state's configuration.
 */
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class JsonState
    {
        public object Root;
        public Stack Containers;
        public jbyzhe Resolver;
        public object CurrentValue;
        public bool IsComplete;
        public bool IsInitialized;
        public int MaxDepth;
        public jbyzgz Settings;
        public StringBuilder Buffer;
        public int Limit;
        public JsonState()
        {
            this.MaxDepth = jbzaiw.upnwfu(1319);
            this.Limit = jbzaiw.upnwfu(186);
            this.Buffer = new StringBuilder();
            this.Containers = new Stack();
            this.IsInitialized = (jbzaiw.upnwfu(0) != 0);
            this.Settings = new jbyzgz();
            this.Resolver = jbyzhl.icoage();
        }
        /// <summary>
        /// Settings and Resolver are shared by reference with source, so a change made through
        /// either state is seen by both. Root, IsComplete, the buffer and the stack are not carried
        /// over.
        /// </summary>
        public JsonState(JsonState source)
        {
            this.MaxDepth = jbzaiw.upnwfu(1319);
            this.Limit = jbzaiw.upnwfu(186);
            this.Settings = source.Settings;
            this.Buffer = new StringBuilder();
            this.Containers = new Stack();
            this.Resolver = source.Resolver;
            this.CurrentValue = null;
            // This replaces the value set a few lines above, so Limit always ends up equal to
            // source.Limit.
            this.Limit = source.Limit;
            this.IsInitialized = (jbzaiw.upnwfu(0) != 0);
            // MaxDepth is likewise reassigned, so it ends up equal to source.MaxDepth.
            this.MaxDepth = source.MaxDepth;
        }
    }
}
