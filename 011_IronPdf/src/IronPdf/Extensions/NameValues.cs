/*
 * Strings assigned through the indexer or the string overload of SetString pass through EncString,
 * a per-character substitution, before reaching the base store. ValueEntry and ValueItem values
 * are stored as their ToString text without substitution, and RulesId returns the identifier fixed
 * at construction.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal abstract partial class NameValues : KeyedValues
    {        
        protected string _strRulesId;
        protected NameValues(string strRulesId)
        {
            _strRulesId = strRulesId;
        }

        /// <summary>
        /// Only the setter is overridden, so every write through the indexer is encoded: "x,y" is
        /// stored as "x」y".
        /// </summary>
        public override string this[string key]
        {
            set
            {
                base[key] = EncString(value);
            }
        }

        public void SetString(string s1, string s2)
        {
            this[s1] = s2;
        }

        /// <summary>
        /// Walks the input once, replacing each of five specific characters with a single
        /// substitute and copying every other character unchanged; a null input throws on Length.
        /// </summary>
        public static string EncString(string strTxtIn)
        {
            StringBuilder sb = new StringBuilder();
            for (int y = 0; y < strTxtIn.Length; ++y)
            {
                char c = strTxtIn[y];
                switch (c)
                {
                    case ',':
                        sb.Append("」");
                        break;
                    case '-':
                        sb.Append("『");
                        break;
                    case 'a':
                        sb.Append("│");
                        break;
                    case '2':
                        sb.Append("▌");
                        break;
                    case 'p':
                        sb.Append("│");
                        break;
                    default:
                        sb.Append(strTxtIn[y]);
                        break;
                }
            }

            return sb.ToString();
        }

        public void SetString(string s1, ValueEntry s2)
        {
            // Stores the entry's text directly, skipping EncString.
            base[s1] = s2.ToString();
        }

        public void SetString(string s1, ValueItem s2)
        {
            base[s1] = s2.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Every item is appended to the one shared builder in Items order.
            foreach (object s in this.Items)
            {
                this.ToString(sb, s);
            }
            return sb.ToString();
        }

        public string RulesId
        {
            get { return _strRulesId; }
        }
    }
}
