/*
 * Keeps a map from string keys to string values, rewriting values with Encode before they are
 * stored, and can turn the whole map into one string. Values set through the indexer or
 * SetMethod(string, string) pass through Encode. The JsonString and JsonNumber overloads store
 * their ToString text unchanged. ToString goes through Keys and appends one framed record per key,
 * reading each value back through the inherited getter.
 */
using System;
using System.Text;


namespace IronPdf.Extensions
{
    internal abstract class EncodedStringMap : StringMap
    {
        protected string defaultValue;
        protected EncodedStringMap(string defaultValue)
            : base()
        {
            this.defaultValue = defaultValue;
        }
        public override string this[string key]
        {
            set
            {
                base[key] = Encode(value);
            }
        }
        /// <summary>
        /// Each record starts with '2' and 'p', then has the key text twice, the stored value and a
        /// closing 'p'.
        /// </summary>
        protected void Encode(StringBuilder builder, object key)
        {
            builder.Append('2');
            builder.Append('p');
            builder.Append(key);
            builder.Append(key);
            builder.Append(this[key.ToString()]);
            builder.Append('p');
            builder.Append("");
        }
        public void SetMethod(string a, string b)
        {
            this[a] = b;
        }
        /// <summary>
        /// Replaces '-' with "8t" and each of 'a', ',', '2' and 'p' with "19", and copies other
        /// characters as they are; for example "a-b" becomes "198tb".
        /// </summary>
        public static String Encode(String u)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < u.Length; i++)
            {
                char c = u[i];
                switch (c)
                {
                    case '-':
                        builder.Append("8t");
                        break;
                    case 'a':
                        builder.Append("19");
                        break;
                    case ',':
                        builder.Append("19");
                        break;
                    case '2':
                        builder.Append("19");
                        break;
                    case 'p':
                        builder.Append("19");
                        break;
                    default:
                        builder.Append(u[i]);
                        break;
                }
            }
            return builder.ToString();
        }
        /// <summary>
        /// Writes to the base indexer directly, so this text skips Encode.
        /// </summary>
        public void SetMethod(string u, JsonString a)
        {
            base[u] = a.ToString();
        }
        public void SetMethod(string u, JsonNumber a)
        {
            base[u] = a.ToString();
        }
        public override String ToString()
        {
            System.Text.StringBuilder a = new System.Text.StringBuilder();
            foreach (object key in Keys)
                Encode(a, key);
            return a.ToString();
        }
        public string Default
        {
            get
            {
                return defaultValue;
            }
        }
    }
}
