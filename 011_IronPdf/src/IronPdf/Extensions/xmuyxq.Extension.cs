/*
 * Holds one table record, made up of a tag, an unsigned value and two integers, along with a set
 * of EventArgs types that share an xmuypy context. A record is created either empty, from a tag
 * alone, or by gewbqj reading it from an xmuywt reader. The event types only carry references and
 * an index from whoever raises them to whoever handles them.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuyxq
    {
        public uint hqctip;
        public xmuywv hqctiq;
        public int hqctir;
        public int hqctis;
        public string hqctit;

        public xmuyxq()
        {
        }

        public xmuyxq(string tag)
        {
            this.hqctit = tag;
        }

        /// <summary>
        /// Object initializers assign in textual order, so the reader must be positioned at the
        /// start of a record. It is consumed in this sequence: tag string, unsigned value, hqctis,
        /// then hqctir.
        /// </summary>
        public static xmuyxq gewbqj(xmuywt reader)
        {
            return new xmuyxq
            {
                hqctit = reader.ymjxci(),
                hqctip = reader.ymjxbz(),
                hqctis = reader.ymjxby(),
                hqctir = (int)reader.ymjxbz()
            };
        }

        public int vcmxob
        {
            get
            {
                // Adds one derived constant to hqctir and masks the sum with another, so the
                // result depends only on hqctir.
                return (this.hqctir + xmuzqi.dmgoao(4)) & xmuzqi.dmgoao(34);
            }
        }
    }

    /// <summary>
    /// Base for the event-argument types below. Its xmuypy context can be read and replaced by any
    /// caller.
    /// </summary>
    internal abstract class xmuyxt : System.EventArgs
    {
        private xmuypy context;

        public xmuypy ewlhrh
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }
    }

    /// <summary>
    /// Only assembly code can set source. Target and index have public setters, so a handler can
    /// change them.
    /// </summary>
    internal sealed class xmuyxv : xmuyxt
    {
        private xmuyxu source;
        private xmuyqc target;
        private int index;

        public xmuyxu wbmnuk
        {
            get
            {
                return this.source;
            }
            internal set
            {
                this.source = value;
            }
        }

        public xmuyqc wbmnul
        {
            get
            {
                return this.target;
            }
            set
            {
                this.target = value;
            }
        }

        public int wbmnum
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }
    }

    /// <summary>
    /// All three setters are internal, so outside the assembly these arguments are read-only.
    /// </summary>
    internal sealed class xmuyxx : xmuyxt
    {
        private xmuyxw source;
        private xmuzad element;
        private xmuyqc target;

        public xmuyxw ihxjlk
        {
            get
            {
                return this.source;
            }
            internal set
            {
                this.source = value;
            }
        }

        public xmuzad ihxjll
        {
            get
            {
                return this.element;
            }
            internal set
            {
                this.element = value;
            }
        }

        public xmuyqc ihxjlm
        {
            get
            {
                return this.target;
            }
            internal set
            {
                this.target = value;
            }
        }
    }
}
