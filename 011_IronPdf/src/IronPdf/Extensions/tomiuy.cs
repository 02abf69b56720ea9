/*
 * Holds shared state for one operation: a current tomixv state value, an error that can be
 * recorded but not read back through this class, and three separate tomiux-to-tomiuw dictionaries
 * that callers fill through the getters.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomiuy
    {
        private tomixv state;

        /// <summary>
        /// Only written, through ysssle; nothing in this class reads it.
        /// </summary>
        private System.Exception error;

        private readonly System.Collections.Generic.Dictionary<tomiux, tomiuw> firstMap;

        private readonly System.Collections.Generic.Dictionary<tomiux, tomiuw> secondMap;

        private readonly System.Collections.Generic.Dictionary<tomiux, tomiuw> thirdMap;

        public tomixv ysssld
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        public System.Exception ysssle
        {
            set
            {
                error = value;
            }
        }

        public System.Collections.Generic.Dictionary<tomiux, tomiuw> yssslf
        {
            get
            {
                return firstMap;
            }
        }

        public System.Collections.Generic.Dictionary<tomiux, tomiuw> yssslg
        {
            get
            {
                return secondMap;
            }
        }

        public System.Collections.Generic.Dictionary<tomiux, tomiuw> yssslh
        {
            get
            {
                return thirdMap;
            }
        }

        /// <summary>
        /// Each dictionary is created once here, and the fields are readonly, so callers can change
        /// the contents but never replace a map.
        /// </summary>
        public tomiuy()
        {
            firstMap = new System.Collections.Generic.Dictionary<tomiux, tomiuw>();
            secondMap = new System.Collections.Generic.Dictionary<tomiux, tomiuw>();
            thirdMap = new System.Collections.Generic.Dictionary<tomiux, tomiuw>();
        }
    }
}
