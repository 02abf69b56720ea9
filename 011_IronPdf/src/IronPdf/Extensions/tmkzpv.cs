/*
 * An abstract base for tmkzps output items. Each item keeps the tmkzsn state it was built with,
 * which xcnefp can replace, plus two flags. Subclasses such as tmkzpy, tmkzqa and tmkzqb write
 * their own bytes in yvsver, placing the shared byte arrays around their markers.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class tmkzpv : tmkzps, tmkznv
    {
        public const double igfpbz = 20d;

        public static readonly byte[] igfpca;

        public static readonly byte[] igfpcb;

        public static readonly byte[] igfpcc;

        public static readonly byte[] igfpcd;

        protected tmkzsn igfpce;

        protected bool igfpcf;

        /// <summary>
        /// The field is public, and it is also the value that xcnefr reports and xcnefo sets.
        /// </summary>
        public bool igfpcg;

        protected tmkzpv(tmkzsn state)
        {
            igfpce = state;
        }

        /// <summary>
        /// Formats the int with ToString and encodes that text through tmkznc.xjvbhw, so a number
        /// is written as its digit text rather than as raw bytes.
        /// </summary>
        public byte[] xcnefm(int number)
        {
            return tmkznc.xjvbhw(number.ToString());
        }

        public virtual bool xcnefr()
        {
            return igfpcg;
        }

        public abstract void yvsver(Stream stream);

        public virtual void xcnefn(bool value)
        {
            igfpcf = value;
        }

        public virtual void xcnefo(bool value)
        {
            igfpcg = value;
        }

        public virtual void xcnefp(tmkzsn state)
        {
            igfpce = state;
        }
    }
}
