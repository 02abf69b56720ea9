using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Token.
    /// </summary>
    internal sealed class Token
    {
        /// <summary>
        /// The ins.
        /// </summary>
        public string Ins;

        /// <summary>
        /// The s.
        /// </summary>
        public string S;

        /// <summary>
        /// The pos.
        /// </summary>
        public string Pos;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="pos">Position.</param>
        internal Token(string pos)
        {
            Pos = pos;
            Ins = null;
            S = null;
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="pos">Position.</param>
        /// <param name="ins">Ins.</param>
        /// <param name="s">S.</param>
        internal Token(string pos, string ins, string s)
        {
            Pos = pos;
            Ins = ins;
            S = s;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="IronPdf.Extensions.Token"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="IronPdf.Extensions.Token"/>.</returns>
        public override string ToString()
        {
            // Special cases
            if (Ins == null && S == null && Pos != null && Pos.Equals(""))
            {
                return "";
            }

            // Normal cases
            var sb = new StringBuilder("Token (");

            sb.Append(Pos);
            sb.Append("|");
            sb.Append(S);
            sb.Append("|");
            sb.Append(Ins);
            sb.Append(')');
            return sb.ToString();
        }
    }

    /// <summary>
    /// Split result.
    /// </summary>
    internal sealed class SplitResult
    {
        /// <summary>
        /// The amount.
        /// </summary>
        private readonly int amount;

        /// <summary>
        /// The s.
        /// </summary>
        private readonly string text;

        /// <summary>
        /// The cs.
        /// </summary>
        private readonly int[] cs;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="t">T.</param>
        /// <param name="cs">Cs.</param>
        internal SplitResult(string t, int[] cs)
        {
            text = t;
            amount = cs.Length;
            this.cs = cs;
        }

        /// <summary>
        /// Gets the was.
        /// </summary>
        /// <returns>The was.</returns>
        /// <param name="i">The index.</param>
        public string GetWas(int i)
        {
            return text.Substring(Csic[i]);
        }

        /// <summary>
        /// Gets the was to.
        /// </summary>
        /// <returns>The was to.</returns>
        /// <param name="i">The index.</param>
        public string GetWasTo(int i)
        {
            return text.Substring(0, Csic[i]);
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="IronPdf.Extensions.SplitResult"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="IronPdf.Extensions.SplitResult"/>.</returns>
        public override string ToString()
        {
            int b = default(int), c = default(int);

            var sb = new StringBuilder();

            while (c < amount)
            {
                sb.Append(text.Substring(b, Csic[c] - b) + " | ");
                b = Csic[c];
                c++;
            }

            sb.Append(text.Substring(b));
            return sb.ToString();
        }

        /// <summary>
        /// Gets the csic.
        /// </summary>
        /// <value>The csic.</value>
        public int[] Csic
        {
            get
            {
                return cs;
            }
        }

        /// <summary>
        /// Gets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public int Amount
        {
            get
            {
                return amount;
            }
        }
    }
}
