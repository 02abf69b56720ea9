using HtmlAgilityPack;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Name/value holder; the name is fixed at construction, while the value stays writable.
    /// </summary>
    internal sealed class esysyl
    {
        internal readonly string emqvnl;
        internal string emqvnm;

        internal esysyl()
        {

        }

        /// <summary>
        /// Value stays null until assigned.
        /// </summary>
        internal esysyl(string name)
            : this()
        {
            emqvnl = name;
        }
        internal esysyl(string name, string value)
            : this(name)
        {
            emqvnm = value;
        }
    }
}
