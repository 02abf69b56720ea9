/*
 * PartBase ties each part to a handle, a source and a context, and creates its content lazily on
 * first access. PartInfo holds plain numeric and decimal fields plus a kind. PartHandle points
 * back to its part. The PartBase constructor sets handle.Part to the new part, so part and handle
 * refer to each other from construction on.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    internal abstract partial class PartBase
    {
        internal readonly pwweld context;
        private PartContent content;
        private pwwetv source;
        internal PartHandle handle;
        private PartInfo info;


        /// <summary>
        /// A null handle throws at the handle.Part assignment, after info, handle and source are
        /// already set.
        /// </summary>
        protected PartBase(pwwetv source, PartHandle handle, pwweld context)
        {
            info = new PartInfo();
            this.handle = handle;
            this.source = source;
            handle.Part = this;
            this.context = context;
        }

        public bool HasContent
        {
            get
            {
                return this.content != null;
            }
        }

        public PartContent Content
        {
            get
            {
                // Content is built on first read by qiskmo and cached; if qiskmo returns null,
                // HasContent stays false and the next read calls it again.
                if (!this.HasContent)
                    this.content = this.qiskmo();
                return this.content;
            }
            private set
            {
                this.content = value;
            }
        }

        public PartInfo Info
        {
            get
            {
                return this.info;
            }
            private set
            {
                this.info = value;
            }
        }

    }


    internal class PartInfo
    {
        internal uint FirstNumber;
        internal uint SecondNumber;
        internal decimal FirstAmount;
        internal decimal SecondAmount;
        internal decimal ThirdAmount;
        internal InfoKind Kind;
        internal enum InfoKind
        {
            None = 0,
            Type1 = 1,
            Type2 = 2,
            Type3 = 3,
            Type4 = 4,
            Type5 = 5,
            Type6 = 6,
            Type7 = 7,
            Type8 = 8,
        }
        internal decimal FourthAmount;
        internal decimal FifthAmount;
        internal decimal SixthAmount;
        internal uint LastNumber;

    }


    internal abstract class PartHandle
    {
        private PartBase part;
        internal PartHandle()
        {
        }
        public PartBase Part
        {
            get
            {
                return this.part;
            }
            internal set
            {
                this.part = value;
            }
        }
    }
}
