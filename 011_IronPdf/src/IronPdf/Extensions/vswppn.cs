using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    sealed partial class vswppn : vswppe
    {
        public vswppn()
        {
            cevkwk.jwndmi(vswqqi.ymnhmw("", 60381), vswqqi.ymnhmw("", 60188));
            cevkwk.jwndmi(vswqqi.ymnhmw("", 61561), vswqqi.ymnhmw("", 62057));
            xymylm();
        }
        public vswppn(vswppf meta) : base(meta)
        {
            meta.exasjo.gjjmeo(this);
            cevkwk.jwndmi(vswqqi.ymnhmw("", 59074), vswqqi.ymnhmw("", 61132));
            cevkwk.jwndmi(vswqqi.ymnhmw("", 62538), vswqqi.ymnhmw("", 61880));
            xymylm();
        }

        private string xymyll()
        {
            Guid instanceId;
            if (ttudux.exasjn.dbrtkq)
                instanceId = Guid.NewGuid();
            else
                instanceId = Guid.Empty;
            var documentId = instanceId.ToString();
            var xmpMetaId = ttudux.exasjn.dbrtkq ? Guid.NewGuid().ToString() : Guid.Empty.ToString();
            var createDate = ttudux.exasjn.dbrtkj.ToString(vswqqi.ymnhmw("", 60423));
            var modifyDate = ttudux.exasjn.dbrtkj.ToString(vswqqi.ymnhmw("", 60423));
            var firstInfo = ttudux.exasjn.dbrtkk;
            var secondInfo = ttudux.exasjn.dbrtkn;
            var thirdInfo = ttudux.exasjn.dbrtkp;

            return vswqqi.ymnhmw("", 58783) +
                documentId +
                vswqqi.ymnhmw("", 62006) +
                xmpMetaId +
                vswqqi.ymnhmw("", 60817) +
                createDate +
                vswqqi.ymnhmw("", 61311) +
                modifyDate +
                vswqqi.ymnhmw("", 58802) +
                firstInfo +
                vswqqi.ymnhmw("", 63154) +
                modifyDate +
                vswqqi.ymnhmw("", 58221) +
                secondInfo +
                vswqqi.ymnhmw("", 60073) +
                thirdInfo +
                vswqqi.ymnhmw("", 61704);
        }

        internal class gyvcif : vswpou
        {
            [vswpoh(vswpog.eeryks | vswpog.eerylr, tarhte = "XML")]
            public const string itbncg = "/Subtype";
            [vswpoh(vswpog.eeryks | vswpog.eerylr, tarhte = "Metadata")]
            public const string itbnch = "/Type";
        }
    }

    /// <summary>
    /// Represents a PDF name.
    /// </summary>
    [DebuggerDisplay("({Value})")]
    sealed class vswppo : vswppl
    {
        /// <summary>
        /// The value of this instance as a string.
        /// </summary>
        readonly string ttudtj;

        public static readonly vswppo ttudus = new vswppo(vswqqi.ymnhmw("", 63640));

        /// <summary>
        /// Special comparer to sort entries.
        /// </summary>
        public static gjojiv rfmquk => new gjojiv();

        public vswppo()
        {
            ttudtj = vswqqi.ymnhmw("", 60838);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="vswppo"/> class.
        /// The value must start with a slash.
        /// </summary>
        public vswppo(string value)
        {
            if (value == null)
                throw new ArgumentNullException(vswqqi.ymnhmw("", 58188));

            if (value.Length == 0 || value[0] != '/')
                throw new ArgumentException(vswpnd.qnxohx);
            ttudtj = value;
        }


        /// <summary>
        /// Determines whether a PdfName is equals to a string.
        /// </summary>
        public static bool operator ==(vswppo name, string str)
        {
            if (ReferenceEquals(name, null))
                return str == null;
            return name.ttudtj == str;
        }

        /// <summary>
        /// Determines whether a PdfName is equals to a string.
        /// </summary>
        public static bool operator !=(vswppo name, string str)
        {
            if (ReferenceEquals(name, null))
                return str != null;
            return name.ttudtj != str;
        }

        internal override void ykgfdy(vswprt bhzv)
        {
            bhzv.xydfvj(this);
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ttudtj.Equals(obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return ttudtj.GetHashCode();
        }

        /// <summary>
        /// Gets the value as string.
        /// </summary>
        public override string ToString()
        {
            return ttudtj;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public string rfmqul => ttudtj;

        /// <summary>
        /// Represents a comparer for a special sorting of PdfName objects.
        /// </summary>
        public class gjojiv : IComparer<vswppo>
        {
            public int Compare(vswppo l, vswppo r)
            {
                if (l != null)
                {
                    if (r != null)
                        return string.Compare(l.ttudtj, r.ttudtj, StringComparison.Ordinal);
                    return -1;
                }
                if (r != null)
                    return 1;
                return 0;
            }
        }
    }
}
