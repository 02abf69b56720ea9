/*
 * Base type for font descriptions: it stores the name given to its protected constructor, exposes
 * it through epvngx and carries numeric and string properties that derived types fill. Its static
 * helpers build lookup keys. evvmqm lowercases the name culture-invariantly, adds a colon, then
 * ":b" for bold and ":i" for italic. evvmql derives those two flags from a curbqm style.
 */
using System;
using System.Collections.Concurrent;


namespace IronPdf.Extensions
{
    internal class curbop
    {
        private readonly string name;

        #region Properties

        public int epvngp { get; protected set; }
        public int epvngq { get; protected set; }
        public int epvngr { get; protected set; }

        public string epvngs { get; private set; }
        public int epvngt { get; private set; }

        public string epvngu { get; protected set; }
        /// <summary>
        /// Both virtual flags report false unless a derived type overrides them.
        /// </summary>
        public virtual bool sfwjdi { get { return false; } }
        public bool epvngv { get; private set; }
        public virtual bool sfwjdj { get { return false; } }

        public float epvngw { get; protected set; }
        public string epvngx { get { return name; } }

        public int epvngy { get; protected set; }
        public int epvngz { get; protected set; }
        public int epvnha { get; protected set; }
        public int epvnhb { get; protected set; }
        public int epvnhc { get; protected set; }
        public int epvnhd { get; protected set; }
        public int epvnhe { get; protected set; }
        public int epvnhf { get; protected set; }

        public string epvnhg { get; private set; }
        public string epvnhh { get; private set; }

        public int epvnhi { get; protected set; }
        public int epvnhj { get; protected set; }
        public int epvnhk { get; protected set; }
        public int epvnhl { get; protected set; }
        public int epvnhm { get; protected set; }

        #endregion

        protected curbop(string name)
        {
            this.name = name;
        }

        #region Name transformation

        internal static string evvmqj(curbrw fontSource)
        {
            return fontSource.wcxvbp.xjiuhl;
        }

        internal static string evvmqk(string name)
        {
            return name.ToLowerInvariant();
        }

        /// <summary>
        /// Each test requires every bit of the flag to be set; supu becomes the bold argument and
        /// supw the italic argument.
        /// </summary>
        internal static string evvmql(string name, curbqm style)
        {
            return evvmqm(name, (style & curbqm.supu) == curbqm.supu, (style & curbqm.supw) == curbqm.supw);
        }

        internal static string evvmqm(string name, bool bold, bool italic)
        {
            // "Arial" gives "arial:" when plain, "arial::b" when bold and "arial::b:i" when bold
            // and italic.
            return (name.ToLowerInvariant() + ":" + (bold ? ":b" : string.Empty) + (italic ? ":i" : string.Empty));
        }

        #endregion
    }
}
