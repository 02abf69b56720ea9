/*
 * Abstract base for nodes built from parsed text: Parse rejects null and hands the text to a new
 * parser, and subclasses report their kind by overriding three properties that otherwise return
 * false.
 */
namespace IronPdf.Extensions
{
    internal abstract class DataNode
    {
        public abstract void Add(object value);       
        /// <exception cref="T:System.ArgumentNullException"></exception>
        public static DataNode Parse(string text)
        {
            // Only null is rejected here; empty text still reaches the parser.
            if (text == null)
            {
                throw new global::System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("d}a`", 62389), ywnjqh.llstbb(897)));
            }
            ywneac parser = new ywneac();
            return parser.lqitur(text);
        }
        public virtual bool IsFirstKind => default(global::System.Boolean);
        public virtual bool IsSecondKind => default(global::System.Boolean);
        public virtual bool IsThirdKind => default(global::System.Boolean);
        private bool flag;
        public bool Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }
        /// <summary>
        /// Protected, so nodes are created only through subclasses.
        /// </summary>
        protected DataNode()
        {
        }
    }
}
