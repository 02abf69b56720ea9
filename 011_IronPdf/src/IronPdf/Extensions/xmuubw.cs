/*
 * Parses one text line into a name/value pair. The line is split at the first separator character;
 * the part before it is trimmed into the name, and the rest is handed to xmuudz.qbblir to build
 * the value. Null lines, empty lines and lines without a separator raise argument exceptions.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class xmuubw
    {
        private string fieldName;

        private xmuudz fieldValue;

        private string formattedText;

        public string fbxwhn
        {
            set
            {
                fieldName = value;
                formattedText = null;
            }
        }

        public xmuudz fbxwho
        {
            get
            {
                return fieldValue;
            }
            set
            {
                fieldValue = value;
                formattedText = null;
            }
        }

        internal xmuubw()
        {
        }

        /// <summary>
        /// If the separator sits at index 4, characters 0–3 are trimmed into the name and value
        /// parsing starts at index 5. Any later separators stay in the value text, which is not
        /// trimmed here.
        /// </summary>
        public static xmuubw apwnne(string line)
        {
            if (line == null)
            {
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1047)));
            }
            if (line.Length == 0)
            {
                throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(1048)));
            }
            xmuubw xmuubw = new xmuubw();
            int separatorIndex = line.IndexOf((char)xmuzqi.dmgoao(78));
            if (separatorIndex == -1)
            {
                throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(1049)));
            }
            xmuubw.fbxwhn = line.Substring(0, separatorIndex).Trim();
            xmuubw.fbxwho = xmuudz.qbblir(line.Substring(separatorIndex + 1));
            return xmuubw;
        }
    }
}
