/*
 * Describes one named field as an lvmtep tagged doculp. The constructor stores the name and a type
 * code, mapping each code from 0 to 7 to its own lvmtfm under docvbo and any other code to the
 * code-0 entry. kvwnjd(string) turns text into a typed value for codes 0, 1 and 2 and throws for
 * the rest, while kvwnjd() reports whether the code has such a conversion. The setters add two
 * flags and an order.
 */
using System;

namespace IronPdf.Extensions
{
    internal class lvmtjq : lvmtep
    {
        public const int docvja = 6;
        public const int docvjb = 1;
        public const int docvjc = 4;
        public const int docvjd = 3;
        public const int docvje = 5;
        public const int docvgf = 2;
        public const int docvjf = 7;
        public const int docvjg = 0;
        /// <summary>
        /// Holds the code exactly as passed, so kvwnjd and lvmtjr can check it later. An unknown
        /// code stays stored here even though docvbo falls back to the code-0 entry.
        /// </summary>
        protected internal int docvjh;
        
        public lvmtjq(string name, int type) : base(lvmtfm.doculp)
        {
            dfisuc(lvmtfm.docuuv, new lvmtgx(name, lvmxri.dykfqh(288877)));
            docvjh = type;
                switch (type)
                {
                    case docvjg:
                        dfisuc(lvmtfm.docvbo, lvmtfm.docuzy);
                        break;

                    case docvjb:
                        dfisuc(lvmtfm.docvbo, lvmtfm.docump);
                        break;

                    case docvgf:
                        dfisuc(lvmtfm.docvbo, lvmtfm.docuuv);
                        break;

                    case docvjd:
                        dfisuc(lvmtfm.docvbo, lvmtfm.docupb);
                        break;

                    case docvjc:
                        dfisuc(lvmtfm.docvbo, lvmtfm.docunc);
                        break;

                    case docvje:
                        dfisuc(lvmtfm.docvbo, lvmtfm.docuuu);
                        break;

                    case docvja:
                        dfisuc(lvmtfm.docvbo, lvmtfm.documh);
                        break;

                    case docvjf:
                        dfisuc(lvmtfm.docvbo, lvmtfm.docvap);
                        break;
                    default:
                        dfisuc(lvmtfm.docvbo, lvmtfm.docuzy);
                        break;
                }
        }
        
        /// <summary>
        /// Code 0 yields a string value, 1 a value parsed by lvmtem.mwpgaj, and 2 a number. The
        /// exception message includes the input text and the stored name.
        /// </summary>
        public lvmtfr kvwnjd(string val2)
        {
            switch (docvjh)
            {
                case docvjg:
                    return new lvmtgx(val2, lvmxri.dykfqh(288870));
                
                case docvjb:
                    return new lvmtem(lvmtem.mwpgaj(val2));
                
                case docvgf:
                    return new lvmtfp(val2);
                
                default:
                    throw new InvalidOperationException(
                        String.Format(lvmxri.dykfqh(288891), val2, avnw(lvmtfm.docuuv)));

            }
        }
        
        /// <summary>
        /// Must stay in step with the cases of kvwnjd(string): it is true exactly for the codes
        /// that method can convert.
        /// </summary>
        public bool kvwnjd()
        {
            switch (docvjh)
            {
                case docvjg:
                case docvjb:
                case docvgf:
                    return true;
                
                default:
                    return false;

            }
        }
        
        public bool ejtunq
        {
            set
            {
                dfisuc(lvmtfm.docuof, new lvmtdx(value));
            }
        }
        
        public int Order
        {
            set
            {
                dfisuc(lvmtfm.docuvs, new lvmtfp(value));
            }
        }
        
        public bool ejtunr
        {
            set
            {
                dfisuc(lvmtfm.docvef, new lvmtdx(value));
            }
        }

    }
}
