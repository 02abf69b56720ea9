/*
 * Abstract base that stores string entries through the inherited indexer and renders them as text.
 * Values set through the indexer or SetValue pass through EscapeValue first, while the SetRawValue
 * overloads store the argument's ToString unescaped. ToString walks the inherited pldorq
 * collection and frames each entry with AppendEntry, whose framing characters come from the same
 * helper calls that EscapeValue tests for.
 */
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal abstract class mumdvq : mumdsc
    {
        #region Attributs
        /// <summary>
        /// Set once by the constructor and exposed read-only through TagName; ToString does not use
        /// it.
        /// </summary>
        protected string tagName;
        #endregion

        #region Constructeurs

        protected mumdvq(string pTagName)
        {
            tagName = pTagName;
        }
        #endregion

        #region Propriétés

        public override string this[string key]
        {
            set
            {
                // Only the setter is overridden, so escaping happens once, when a value is stored;
                // a null value throws inside EscapeValue.
                base[key] = EscapeValue(value);
            }
        }

        public string TagName
        {
            get
            {
                return tagName;
            }
        }
        #endregion

        #region Méthodes

        /// <summary>
        /// Produit la chaine de caractére à partir d'un élément de donnée unique
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="valueElement"></param>
        protected void AppendEntry(StringBuilder sb, object valueElement)
        {
            sb.Append((char)mumfwq.eyypbk(65));
            sb.Append((char)mumfwq.eyypbk(109));
            // The value is looked up by the key's ToString and written before the key itself,
            // which is appended unescaped.
            sb.Append(this[valueElement.ToString()]);
            sb.Append(mumfwt.eyypbu("", 60447));
            sb.Append(valueElement);
            sb.Append((char)mumfwq.eyypbk(109));
        }

        public void SetValue(string key, string value)
        {
            this[key] = value;
        }

        public void SetRawValue(string key, mumdvm value)
        {
            // Bypasses EscapeValue, so the text is stored exactly as the argument's ToString
            // produces it.
            base[key] = value.ToString();
        }

        public void SetRawValue(string key, mumdvj value)
        {
            base[key] = value.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Entries appear in the order pldorq enumerates them, with nothing between them beyond
            // what AppendEntry writes.
            foreach (object key in pldorq)
            {
                AppendEntry(sb, key);
            }
            return sb.ToString();
        }
        #endregion

        #region Méthodes statiques

        /// <summary>
        /// Remplace les caractères spéciaux de la chaîne par leur forme échappée
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string EscapeValue(string text)
        {
            StringBuilder builder = new StringBuilder();
            int iter = mumfwq.eyypbk(0);
            // An empty string yields an empty result, while a null text throws on Length.
            while (iter < text.Length)
            {
                char current = text[iter];
                // Characters are first split by comparison with a threshold, and only the branch a
                // character falls into checks its specific replacements; any character matching
                // none of them is copied unchanged.
                if (current > mumfwq.eyypbk(93))
                {
                    // These comparisons use the same helper results that AppendEntry uses for its
                    // framing characters.
                    if (current == mumfwq.eyypbk(42))
                    {
                        builder.Append(mumfwt.eyypbu("", 62126));
                    }
                    else if (current == mumfwq.eyypbk(65))
                    {
                        builder.Append(mumfwt.eyypbu("", 61374));
                    }
                    else if (current == mumfwq.eyypbk(109))
                    {
                        builder.Append(mumfwt.eyypbu("", 57466));
                    }
                    else
                    {
                        builder.Append(current);
                    }
                }
                else if (current == mumfwq.eyypbk(43))
                {
                    // Characters not above the threshold are tested only against this code and the
                    // next one.
                    builder.Append(mumfwt.eyypbu("", 61231));
                }
                else if (current == mumfwq.eyypbk(93))
                {
                    builder.Append(mumfwt.eyypbu("", 58195));
                }
                else
                {
                    builder.Append(current);
                }
                iter += mumfwq.eyypbk(1);
            }
            return builder.ToString();
        }
        #endregion
    }
}
