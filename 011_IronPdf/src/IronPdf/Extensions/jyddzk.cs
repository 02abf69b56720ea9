/*
 * Represents one node of an expression tree: an integer type code, a shared options value and,
 * depending on the type, a character, a string or a min/max pair, plus a field linking to another
 * node. valxbo picks a reducer from the type code; each reducer rewrites the node into a simpler
 * equivalent, either by changing it in place and returning it or by returning another node.
 * Reducers can collapse wrappers, fold nested bounds or turn text into a character or empty node.
 * valxbn(bool,int,int) builds a repeated form of a node, either by retyping this node or by
 * wrapping it in a new one.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class jyddzk
    {
        /// <summary>
        /// Several of these constants are passed to jydelg.pobmof to get type codes and offsets, so
        /// changing a value changes what those calls return.
        /// </summary>
        internal const int uockix = 3;
        internal const int uockiy = 4;
        internal const int uockiz = 5;
        internal const int uockja = 6;
        internal const int uockjb = 7;
        internal const int uockjc = 8;
        internal const int uockjd = 9;
        internal const int uockje = 10;
        internal const int uockjf = 11;
        internal const int uockjg = 12;
        internal const int uockjh = 13;
        internal const int uockji = 14;
        internal const int uockjj = 15;
        internal const int uockjk = 16;
        internal const int uockjl = 17;
        internal const int uockjm = 41;
        internal const int uockjn = 42;
        internal const int uockjo = 18;
        internal const int uockjp = 19;
        internal const int uockjq = 20;
        internal const int uockjr = 21;
        internal const int uockjs = 22;
        internal const int uockjt = 23;
        internal const int uockju = 24;
        internal const int uockjv = 25;
        internal const int uockjw = 26;
        internal const int uockjx = 27;
        internal const int uockjy = 28;
        internal const int uockjz = 29;
        internal const int uockka = 30;
        internal const int uockkb = 31;
        internal const int uockkc = 32;
        internal const int uockkd = 33;
        internal const int uockke = 34;

        /// <summary>
        /// Type code returned by axwa; the reducers compare it and shift it by offsets.
        /// </summary>
        internal int uockkf;
        internal string uockkh;
        internal char uockki;
        /// <summary>
        /// uockkj and uockkk hold the lower and upper bounds; valxbq multiplies them down a chain
        /// of nodes.
        /// </summary>
        internal int uockkj;
        internal int uockkk;
        /// <summary>
        /// Options are fixed per node and copied into every node the methods here create.
        /// </summary>
        internal readonly jyddzl uockkl;
        internal jyddzk uockkm;

        internal jyddzk(int type, jyddzl options)
        {
            uockkf = type;
            uockkl = options;
        }

        internal jyddzk(int type, jyddzl options, char ch)
        {
            uockkf = type;
            uockkl = options;
            uockki = ch;
        }

        internal jyddzk(int type, jyddzl options, string text)
        {
            uockkf = type;
            uockkl = options;
            uockkh = text;
        }

        internal jyddzk(int type, jyddzl options, int min)
        {
            uockkf = type;
            uockkl = options;
            uockkj = min;
        }

        internal jyddzk(int type, jyddzl options, int min, int max)
        {
            uockkf = type;
            uockkl = options;
            uockkj = min;
            uockkk = max;
        }

        internal bool valxbn()
        {
            return (uint)((int)uockkl & jydelg.pobmof(61)) > (uint)jydelg.pobmof(0);
        }

        /// <summary>
        /// Moves the type code by its distance from the base code. For example, if uockkf is
        /// base+2, it becomes type+2, which keeps the variant offset that the switch in
        /// valxbn(bool,int,int) relies on.
        /// </summary>
        internal void valxbn(int type, int min, int max)
        {
            uockkf += type - jydelg.pobmof(uockkb);
            uockkj = min;
            uockkk = max;
        }

        /// <summary>
        /// Types not matched here are returned unchanged.
        /// </summary>
        internal jyddzk valxbo()
        {
            int type = axwa();
            if (type == jydelg.pobmof(74) || type == jydelg.pobmof(uockjw))
            {
                return valxbr();
            }

            // The case numbers are offsets from the code given by pobmof(84), not raw type codes.
            switch (type - jydelg.pobmof(84))
            {
                case 0:
                    return valxbs();
                case 1:
                    return valxbt();
                case 2:
                case 3:
                    return valxbq();
                case 5:
                    return valxbp();
                default:
                    return this;
            }
        }

        /// <summary>
        /// A node with no children becomes a new node of emptyType with the same options. A node
        /// whose count equals the value from pobmof(1) is replaced by its child at index pobmof(0).
        /// </summary>
        internal jyddzk valxbn(int emptyType)
        {
            int count = axvz();
            if (count == 0)
            {
                return new jyddzk(emptyType, uockkl);
            }

            if (count == jydelg.pobmof(1))
            {
                return valxbo(jydelg.pobmof(0));
            }

            return this;
        }

        internal jyddzk valxbp()
        {
            jyddzk node = this;
            // Keeps taking the first child while the type matches, so the result is the first node
            // down that chain of another type.
            while (node.axwa() == jydelg.pobmof(89))
            {
                node = node.valxbo(jydelg.pobmof(0));
            }

            return node;
        }

        /// <summary>
        /// Folds nested bound nodes down the first-child chain by multiplying their bounds. Child
        /// nodes are changed in place while the walk goes on.
        /// </summary>
        internal jyddzk valxbq()
        {
            jyddzk node = this;
            int type = axwa();
            int min = uockkj;
            int max = uockkk;

            while (node.axvz() != 0)
            {
                jyddzk child = node.valxbo(jydelg.pobmof(0));
                if (child.axwa() != type)
                {
                    int childType = child.axwa();
                    // A child of another type is folded only when both its type range and the
                    // parent's type match one of the two allowed pairings.
                    if ((childType < jydelg.pobmof(3) || childType > jydelg.pobmof(uockjw) || type != jydelg.pobmof(86))
                        && (childType < jydelg.pobmof(uockkc) || childType > jydelg.pobmof(4) || type != jydelg.pobmof(87)))
                    {
                        break;
                    }
                }

                // && binds tighter than ||. The walk stops when the outer minimum is zero and the
                // child minimum is large, or when the child maximum is below the child minimum
                // times pobmof(2).
                if (node.uockkj == 0 && child.uockkj > jydelg.pobmof(1) || child.uockkk < child.uockkj * jydelg.pobmof(2))
                {
                    break;
                }

                node = child;
                if (node.uockkj > jydelg.pobmof(0))
                {
                    // Overflow guard: if the limit divided by the child bound is below the running
                    // product, the sentinel from pobmof(296) is stored. Otherwise, with min 2 and
                    // a child bound of 3, the stored value is 6.
                    min = jydelg.pobmof(1787) / node.uockkj < min ? jydelg.pobmof(296) : node.uockkj * min;
                    node.uockkj = min;
                }

                if (node.uockkk > jydelg.pobmof(0))
                {
                    max = jydelg.pobmof(1787) / node.uockkk < max ? jydelg.pobmof(296) : node.uockkk * max;
                    node.uockkk = max;
                }
            }

            // If the minimum overflowed to the sentinel, the chain is replaced by a fresh node of
            // type pobmof(82).
            if (min != jydelg.pobmof(296))
            {
                return node;
            }

            return new jyddzk(jydelg.pobmof(82), uockkl);
        }

        /// <summary>
        /// Depending on the jyddyy checks, the text either turns the node into type pobmof(82) with
        /// no text, or collapses to the single char from axuu with the type shifted up or down. The
        /// text is cleared in both of those cases.
        /// </summary>
        internal jyddzk valxbr()
        {
            if (jyddyy.axuy(uockkh))
            {
                uockkf = jydelg.pobmof(82);
                uockkh = null;
            }
            else if (jyddyy.ybupjl(uockkh))
            {
                uockki = jyddyy.axuu(uockkh);
                uockkh = null;
                uockkf += jydelg.pobmof(uockjy);
            }
            else if (jyddyy.ybupjm(uockkh))
            {
                uockki = jyddyy.axuu(uockkh);
                uockkh = null;
                uockkf += -1;
            }

            return this;
        }

        /// <summary>
        /// Zero-to-zero bounds give a new pobmof(83) node, and bounds equal to pobmof(1) leave the
        /// node unchanged. Within three codes of the base, the node is retyped in place; otherwise
        /// it is wrapped in a new node holding min and max.
        /// </summary>
        internal jyddzk valxbn(bool lazy, int min, int max)
        {
            if (min == 0 && max == 0)
            {
                return new jyddzk(jydelg.pobmof(83), uockkl);
            }

            if (min == jydelg.pobmof(1) && max == jydelg.pobmof(1))
            {
                return this;
            }

            switch (uockkf - jydelg.pobmof(uockkb))
            {
                case 0:
                case 1:
                case 2:
                    valxbn(lazy ? jydelg.pobmof(uockkc) : jydelg.pobmof(3), min, max);
                    return this;
                default:
                    jyddzk result = new jyddzk(lazy ? jydelg.pobmof(87) : jydelg.pobmof(86), uockkl, min, max);
                    result.valxbn(this);
                    return result;
            }
        }

        internal int axwa()
        {
            return uockkf;
        }
    }
}
