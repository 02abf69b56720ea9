/*
 * Gives lvmxjx two orderings for its entries. The nested xjqqsu type orders itself against other
 * xjqqsu instances by case-sensitive ordinal comparison of pgygai and then pgygak. It calls
 * lvmxii.coxqbi first to decide whether each field pair counts as equal. The singleton comparer
 * xjqqsv accepts a mix of xjqqsu and lvmxja objects and pulls two strings from each. It orders
 * them case-insensitively, first string then second, with nulls sorting first.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal partial class lvmxjx : lvmxjt, lvmxie, lvmxif
    {
        private partial class xjqqsu : IComparable
        {
            #region IComparable Members

            /// <summary>
            /// Any argument that is not an xjqqsu, including null, yields lvmxrj.dykfqh(1), which
            /// places this instance after it.
            /// </summary>
            int IComparable.CompareTo(Object obj)
            {
                var other = obj as xjqqsu;

                if (other == null)
                {
                    return lvmxrj.dykfqh(1);
                }

                if (!lvmxii.coxqbi(this.pgygai, other.pgygai))
                {
                    // Ordinal comparison is case-sensitive, so "a" sorts after "B" here (97 versus
                    // 66), unlike in xjqqsv.
                    return String.CompareOrdinal(this.pgygai, other.pgygai);
                }

                // Reached only when coxqbi reports the pgygai values as matching, so pgygak then
                // breaks the tie.
                if (!lvmxii.coxqbi(this.pgygak, other.pgygak))
                {
                    return String.CompareOrdinal(this.pgygak, other.pgygak);
                }

                return lvmxrj.dykfqh(0);
            }
            #endregion
        }

        private class xjqqsv : IComparer<object>
        {
           /// <summary>
           /// One shared instance with no fields of its own, exposed through jpvhsi, serves every
           /// caller.
           /// </summary>
           private static IComparer<object> instance = new xjqqsv();

            internal static IComparer<object> jpvhsi => instance;

            public int Compare(object x, object y)
            {
                string strSrc1;
                string strSrc2;
                if (x == null)
                {
                    // null is "less" than any real base value
                    if (y == null)
                    {
                        // null == null
                        return lvmxrj.dykfqh(0);
                    }
                    else
                    {
                        // null < obj
                        return -1;
                    }
                }
                else
                {
                    // any real value is "greater" than null
                    if (y == null)
                    {
                        // obj > null
                        return lvmxrj.dykfqh(1);
                    }
                    else
                    {
                        // have to compare (case insensitive)
                        string strDest1;
                        string strDest2;
                        // Each argument is mapped to a pair of strings: xjqqsu supplies pgygai and
                        // pgygaj, and lvmxja supplies ysxvgv and ysxvgu, so both kinds can be
                        // ordered in one collection.
                        xjqqsu destContainer = x as xjqqsu;
                        if (destContainer != null)
                        {
                            strSrc1 = destContainer.pgygai;
                            strSrc2 = destContainer.pgygaj;
                        }
                        else
                        {
                            lvmxja srcContainer = x as lvmxja;
                            if (srcContainer != null)
                            {
                                strSrc1 = srcContainer.ysxvgv;
                                strSrc2 = srcContainer.ysxvgu;
                            }
                            else
                            {
                                // should not happen
                                throw new lvmxio(lvmxht.pkussi, string.Empty);
                            }
                        }

                        // The same extraction is repeated for y, and an object of any other type
                        // throws lvmxio with lvmxht.pkussi.
                        destContainer = y as xjqqsu;
                        if (destContainer != null)
                        {
                            strDest1 = destContainer.pgygai;
                            strDest2 = destContainer.pgygaj;
                        }
                        else
                        {
                            lvmxja srcQ = y as lvmxja;

                            if (srcQ != null)
                            {
                                strDest1 = srcQ.ysxvgv;
                                strDest2 = srcQ.ysxvgu;
                            }
                            else
                            {
                                // should not happen
                                throw new lvmxio(lvmxht.pkussi, string.Empty);
                            }
                        }

                        // For example, comparing "Key","x" with "KEY","y": the first strings tie
                        // when case is ignored, so the second pair decides and the result is
                        // negative.
                        var retval = String.Compare(strSrc1, strDest1, StringComparison.OrdinalIgnoreCase);

                        if (retval != 0)
                        {
                            return retval;
                        }
                        else
                        {
                            return String.Compare(strSrc2, strDest2, StringComparison.OrdinalIgnoreCase);
                        }
                    }
                }
            }
        }
    }
}
