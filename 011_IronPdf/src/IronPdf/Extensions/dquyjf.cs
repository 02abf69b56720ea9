/*
 * Provides one shared node-like object, a subclass of dquyjc, whose name-style string members
 * return empty strings and whose two lookup methods return null. Most boolean members, and the
 * node type, come from the integer table in dquyjj. The constructor is private, so callers reach
 * the object only through ajcjoy, which creates it on first read. Comparisons with another dquyjc
 * go by reference, so it equals only itself, and vfwfcu picks between two table entries on that
 * same identity test.
 */
namespace IronPdf.Extensions
{
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Xml.XPath;

    internal sealed class dquyjf : dquyjc
    {
        /// <summary>
        /// Holds the instance once ajcjoy has created it; volatile so a write made on one thread is
        /// seen by reads on other threads.
        /// </summary>
        private static volatile dquyjf instance;

        /// <summary>
        /// Creates the instance when the field is still null and returns the stored one on every
        /// later read.
        /// </summary>
        public static dquyjf ajcjoy
        {
            get
            {
                if (instance == null)
                {
                    instance = new dquyjf();
                }
                return instance;
            }
        }
        public override XPathNodeType vposnv
        {
            get
            {
                // The node type is entry 0x1f of the integer constant table cast to XPathNodeType,
                // so changing that table entry changes what kind of node this reports.
                return (XPathNodeType)dquyjj.rdaihh(0x1f);
            }
        }
        public override string vposnt
        {
            get
            {
                return string.Empty;
            }
        }
        public override string vposns
        {
            get
            {
                return string.Empty;
            }
        }
        public override string Name
        {
            get
            {
                return string.Empty;
            }
        }
        public override string vposnw
        {
            get
            {
                return string.Empty;
            }
        }
        public override string vposno
        {
            get
            {
                return string.Empty;
            }
        }
        public override string vposnx
        {
            get
            {
                return string.Empty;
            }
        }
        public override bool vposnr
        {
            get
            {
                // This flag and the other table-based flags below all test entry 0 of the integer
                // table against zero, so they always give the same answer as one another.
                return (dquyjj.rdaihh(0x00) != 0);
            }
        }
        public override string sxqqki
        {
            get
            {
                return string.Empty;
            }
        }
        public override bool vposnp
        {
            get
            {
                return (dquyjj.rdaihh(0x00) != 0);
            }
        }
        public override bool vposnq
        {
            get
            {
                return (dquyjj.rdaihh(0x00) != 0);
            }
        }
        public override dquxzr vposnu
        {
            get
            {
                // A new dquxzf is built on every read, so two reads never return the same object.
                return new dquxzf();
            }
        }
        /// <summary>
        /// Private so that ajcjoy is the only way to obtain an instance.
        /// </summary>
        private dquyjf()
        {
        }

        public override bool vfwfca()
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        /// <summary>
        /// Does nothing, because this class declares no instance fields to change.
        /// </summary>
        public override void vfwfck()
        {
        }
        public override bool vfwfcf()
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override bool vfwfcj()
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override bool qymdda()
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override bool xwhgio()
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override bool xwhgip()
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override bool vfwfcc(string name)
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        /// <summary>
        /// Returns null rather than the empty string the name-style properties give, so callers
        /// must handle null here.
        /// </summary>
        public override string wwwmfh(string first, string second)
        {
            return null;
        }
        public override bool xwhgin(string first, string second)
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override string qymdcw(string name)
        {
            return null;
        }
        public override bool qymddf(string name)
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override bool vfwfcb(dquyjb node)
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override bool vfwfch(dquyjb node)
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        public override bool vfwfci()
        {
            return (dquyjj.rdaihh(0x00) != 0);
        }
        /// <summary>
        /// Reference test: true only when other is this very object.
        /// </summary>
        public override bool vfwfbx(dquyjc other)
        {
            return (this == other);
        }
        /// <summary>
        /// Returns table entry 2 when other is this same object and entry 3 for any other node,
        /// including null.
        /// </summary>
        public override dquyij vfwfcu(dquyjc other)
        {
            if (this != other)
            {
                return (dquyij)dquyjj.rdaihh(3);
            }
            return (dquyij)dquyjj.rdaihh(2);
        }
        public override bool vfwfbw(dquyjc other)
        {
            return (this == other);
        }
        /// <summary>
        /// Returns itself instead of a copy; this class declares no instance fields, so the one
        /// object can be shared.
        /// </summary>
        public override dquyjc vfwfbv()
        {
            return this;
        }

    }
}
