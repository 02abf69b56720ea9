/*
 * Models a command text made of a head value, up to three optional named parts and two switches,
 * and builds its text form on demand. Every setter clears the cached text, so the next read of
 * jpxnpy rebuilds it from the current fields and caches it again. rpckso goes the other way: it
 * splits an input string into pieces, takes the first piece as the head and reads the rest as
 * name/value pairs into the matching properties. ToString simply returns the composed text.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    internal sealed class dqupve
    {
        private string head;
        private string optionOne;
        private string optionTwo;
        private string optionThree;
        /// <summary>
        /// Null means the composed text is stale; every setter resets it so a changed field is
        /// never served from an old cache.
        /// </summary>
        private string cachedText;
        /// <summary>
        /// Both flags are write-only from outside and are read only when jpxnpy composes the text.
        /// </summary>
        private bool flagOne;
        private bool flagTwo;
        public string jpxnps
        {
            get
            {
                return this.head;
            }
            set
            {
                this.head = value;
                this.cachedText = null;
            }
        }
        public string jpxnpt
        {
            get
            {
                return this.optionOne;
            }
            set
            {
                this.optionOne = value;
                this.cachedText = null;
            }
        }
        public string jpxnpu
        {
            get
            {
                return this.optionTwo;
            }
            set
            {
                this.optionTwo = value;
                this.cachedText = null;
            }
        }
        public string jpxnpv
        {
            get
            {
                return this.optionThree;
            }
            set
            {
                this.optionThree = value;
                this.cachedText = null;
            }
        }
        public bool jpxnpw
        {
            set
            {
                this.flagOne = value;
                this.cachedText = null;
            }
        }
        public bool jpxnpx
        {
            set
            {
                this.flagTwo = value;
                this.cachedText = null;
            }
        }
        public string jpxnpy
        {
            get
            {
                // Cache hit: the text is returned unchanged until some setter clears it.
                if (this.cachedText != null)
                    return this.cachedText;
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append(this.head);
                // optionTwo is left out when null or empty, while optionOne and optionThree below
                // appear whenever non-null. For them an empty value is replaced by a fixed text,
                // so "" and null give different output.
                if (!String.IsNullOrEmpty(this.optionTwo))
                {
                    stringBuilder.Append(dquqez.aijqhi(dquyji.rdaihe(120338), dquyjj.rdaihh(1772)));
                    stringBuilder.Append(dquqez.aijqhi(dquyji.rdaihe(120341), dquyjj.rdaihh(1773)));
                    stringBuilder.Append(this.optionTwo);
                }
                if (this.optionOne != null)
                {
                    stringBuilder.Append(dquqez.aijqhi(dquyji.rdaihe(120338), dquyjj.rdaihh(1772)));
                    stringBuilder.Append(dquqez.aijqhi(dquyji.rdaihe(120370), dquyjj.rdaihh(1774)));
                    stringBuilder.Append(this.optionOne.Length == 0 ? dquqez.aijqhi(dquyji.rdaihe(120411), dquyjj.rdaihh(1775)) : this.optionOne);
                }
                if (this.optionThree != null)
                {
                    stringBuilder.Append(dquqez.aijqhi(dquyji.rdaihe(120338), dquyjj.rdaihh(1772)));
                    stringBuilder.Append(dquqez.aijqhi(dquyji.rdaihe(120397), dquyjj.rdaihh(1776)));
                    stringBuilder.Append(this.optionThree.Length == 0 ? dquqez.aijqhi(dquyji.rdaihe(120479), dquyjj.rdaihh(1777)) : this.optionThree);
                }
                // Switches add only a fixed text and carry no value; a false switch adds nothing.
                if (this.flagOne)
                    stringBuilder.Append(dquqez.aijqhi(dquyji.rdaihe(120456), dquyjj.rdaihh(1778)));
                if (this.flagTwo)
                    stringBuilder.Append(dquqez.aijqhi(dquyji.rdaihe(120531), dquyjj.rdaihh(1779)));
                this.cachedText = stringBuilder.ToString();
                return this.cachedText;
            }
        }
        /// <summary>
        /// Null or empty input throws before any parsing; the result is built through the internal
        /// constructor and the public setters.
        /// </summary>
        public static dqupve rpckso(string bmg)
        {
            if (bmg == null)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(120580), dquyjj.rdaihh(1780)));
            if (bmg.Length == 0)
                throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(120621), dquyjj.rdaihh(1781)));
            dqupve dqupve = new dqupve();
            string[] array = bmg.Split((char)dquyjj.rdaihh(77));
            for (int i = 0; i < array.Length; i++)
            {
                // Each piece is trimmed as a whole, but the name and value inside it are not
                // trimmed again after the inner split. The first piece becomes the head even when
                // it is empty.
                string text = array[i].Trim();
                if (i == 0)
                {
                    dqupve.jpxnps = text;
                    continue;
                }
                // Any later piece that does not split into exactly the required count of parts
                // aborts the whole parse with an ArgumentException; only parts 0 and 1 are used.
                string[] array2 = text.Split((char)dquyjj.rdaihh(112));
                if (array2.Length != dquyjj.rdaihh(2))
                    throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(120763), dquyjj.rdaihh(1782)));
                string text2 = array2[0].ToLowerInvariant();
                if (text2 == null)
                    continue;
                // Names are compared after invariant lowercasing; an unknown name is skipped
                // silently, and a repeated name overwrites the earlier value. Two different names
                // both fill jpxnpt.
                if (text2 == dquqez.aijqhi(dquyji.rdaihe(120816), dquyjj.rdaihh(1783)))
                    dqupve.jpxnpu = array2[1];
                else if (text2 == dquqez.aijqhi(dquyji.rdaihe(118810), dquyjj.rdaihh(1784)) || text2 == dquqez.aijqhi(dquyji.rdaihe(118796), dquyjj.rdaihh(1785)))
                    dqupve.jpxnpt = array2[1];
                else if (text2 == dquqez.aijqhi(dquyji.rdaihe(118837), dquyjj.rdaihh(1558)))
                    dqupve.jpxnpv = array2[1];
                else if (text2 == dquqez.aijqhi(dquyji.rdaihe(118848), dquyjj.rdaihh(1786)))
                    dqupve.jpxnpw = dquqez.aijqhi(dquyji.rdaihe(118971), dquyjj.rdaihh(1788)).Equals(array2[1], (StringComparison)dquyjj.rdaihh(26));
                else if (text2 == dquqez.aijqhi(dquyji.rdaihe(118885), dquyjj.rdaihh(1787)))
                    dqupve.jpxnpx = dquqez.aijqhi(dquyji.rdaihe(118961), dquyjj.rdaihh(1789)).Equals(array2[1], (StringComparison)dquyjj.rdaihh(26));
            }
            return dqupve;
        }
        /// <summary>
        /// Used by the static parsers, which may leave the head unset.
        /// </summary>
        internal dqupve()
        {
        }
        /// <summary>
        /// The head is required here, unlike with the internal constructor.
        /// </summary>
        public dqupve(string bmh)
        {
            if (bmh == null)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(118988), dquyjj.rdaihh(1790)));
            this.head = bmh;
        }
        /// <summary>
        /// Only the head is checked; bmj may be null, which leaves optionTwo out of the composed
        /// text.
        /// </summary>
        public dqupve(string bmi, string bmj)
        {
            if (bmi == null)
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(119033), dquyjj.rdaihh(1791)));
            this.head = bmi;
            this.optionTwo = bmj;
        }
        public override String ToString()
        {
            return this.jpxnpy;
        }
    }
}
