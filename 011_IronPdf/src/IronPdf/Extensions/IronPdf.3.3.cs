/*
 * Models a sequence-shaped record in two ways. seytdj holds the whole record (version,
 * originatorInfo, recipientInfos, encryptedContentInfo, authAttributes, mac, unauthAttributes): it
 * parses the record from a seysqi and rebuilds it through yyhfsb. seytdk reads the same fields one
 * at a time from a seysqj parser. seytdn and seytdo pair up the same way for a smaller version,
 * algorithm and contentInfo record. seytdl and seytdm only expose shared seysry constants.
 */
#pragma warning disable 1591
namespace IronPdf.Extensions
{
    /// <summary>
    /// The fields are set once in a constructor and never reassigned; a null optional part
    /// (originatorInfo, authAttributes, unauthAttributes) means that part is absent.
    /// </summary>
    internal sealed class seytdj
        : seyspz
    {
        private seysrv  version;
        private seytef  originatorInfo;
        private seysqk  recipientInfos;
        private seytdr  encryptedContentInfo;
        private seysqk  authAttributes;
        private seysqf  mac;
        private seysqk  unauthAttributes;

        public seytdj(
            seytef   zxg,
            seysqk   zxh,
            seytdr   zxi,
            seysqk   zxj,
            seysqf  zxk,
            seysqk   zxl
            )
        {
            // The version is not taken from the caller: every instance built here gets the same
            // value from seyvvw.vgnykc(0).
            this.version = new seysrv(seyvvw.vgnykc(0));
            this.recipientInfos = zxh;
            this.encryptedContentInfo = zxi;
            this.authAttributes = zxj;
            this.mac = zxk;
            this.unauthAttributes = zxl;
            this.originatorInfo = zxg;
        }

        private seytdj(
            seysqi   sequence)
        {
            // index walks the sequence. An optional item is detected by inspecting the next
            // element and stepping index back when it is not a seysqn, so that element is read
            // again as the next required field.
            int  index    = 0;

            this.version = (seysrv)sequence[index++].yyhfsb();

            object  element  = sequence[index++].yyhfsb();

            // For example, if element 1 is not a seysqn, index returns to 1 and recipientInfos is
            // parsed from element 1.
            if (element is seysqn)
                this.originatorInfo = seytef.bpbvkd((seysqn)element, false);
            else
                index--;

            this.recipientInfos = seysqk.ogkwww(sequence[index++].yyhfsb());
            this.encryptedContentInfo = seytdr.lmrtal(sequence[index++].yyhfsb());

            element  = sequence[index++].yyhfsb();
            if (element is seysqn)
                this.authAttributes = seysqk.ogkwwx((seysqn)element, false);
            else
                index--;

            {
                // The mac has no presence check and always consumes the next element.
                this.mac = seysqf.gurgwt(sequence[index++].yyhfsb());
            }

            // unauthAttributes is read only when uguodo, the element count, is still larger than
            // index, so a sequence that ends at the mac leaves it null.
            if (sequence.uguodo > index)
            {
                this.unauthAttributes = seysqk.ogkwwx((seysqn)sequence[index++].yyhfsb(), false);
            }
        }

        public static seytdj qpfesn(
            seysqn               zxn,
            bool                 zxo)
        {
            // zxo is passed unchanged to seysqi.mditxq, and the resulting seysqi goes through
            // qpfeso.
            return qpfeso(seysqi.mditxq(zxn, zxo));
        }

        public static seytdj qpfeso(
            object               zxp)
        {
            // null and existing seytdj instances are returned as they are; only a seysqi is
            // parsed, and any other input throws with the description from seyrag.qighnu.
            if (zxp == null || zxp is seytdj)
                return (seytdj)zxp;
            if (zxp is seysqi)
                return new seytdj((seysqi)zxp);

            throw new System.ArgumentException(seyvvz.vgnykm("", 61832) + seyrag.qighnu(zxp));
        }

        public seysrv lrealm
        {
            get {
                return version;
            }
        }

        public seytef lrealn
        {
            get {
                return originatorInfo;
            }
        }

        public seysqk lrealo
        {
            get {
                return recipientInfos;
            }
        }

        public seytdr lrealp
        {
            get {
                return encryptedContentInfo;
            }
        }

        public seysqk lrealq
        {
            get {
                return authAttributes;
            }
        }

        public seysqf lrealr
        {
            get {
                return mac;
            }
        }

        public seysqk lreals
        {
            get {
                return unauthAttributes;
            }
        }

        public override seysqe yyhfsb()
        {
            // Elements are appended in the same order the parsing constructor reads them. Each
            // optional field is wrapped in a seyssl with its own tag number only when it is
            // non-null, so a parsed record that lacked a part rebuilds without it.
            seysqa v = new seysqa(new seyspz[] { version });

            if (originatorInfo != null)
                v.ufdbjf(new seyspz[] { new seyssl(false, 0, (seyspz)originatorInfo) });

            v.ufdbjf(new seyspz[] { recipientInfos, encryptedContentInfo });

            if (authAttributes != null)
                v.ufdbjf(new seyspz[] { new seyssl(false, 1, (seyspz)authAttributes) });

            v.ufdbjf(new seyspz[] { mac });

            if (unauthAttributes != null)
                v.ufdbjf(new seyspz[] { new seyssl(false, seyvvw.vgnykc(6), (seyspz)unauthAttributes) });

            return new seysqz(v);
        }
    }

    /// <summary>
    /// nextObject holds one element already taken from the parser but not yet consumed; a method
    /// sets it to null once it hands the element out. Because every step pulls from the same
    /// parser, the methods must be called in field order.
    /// </summary>
    internal sealed class seytdk
    {
        private seysqj  parser;
        private seysrv  version;
        private seysst  nextObject;
        private bool    originatorRead;

        public seytdk(
            seysqj               zxq)
        {
            parser = zxq;
            // The version is read at construction, so the parser must be positioned at the first
            // element of the record.
            version = (seysrv)parser.yuwwat();
        }

        public seysrv fbcmhw
        {
            get {
                return version;
            }
        }

        public seytef regonw()
        {
            // The flag is set even when no originator is found, which stops regonx from running
            // this check a second time.
            originatorRead = true;

            if (nextObject == null)
                nextObject = parser.yuwwat();
            // Only a seysqo whose rktysj is 0 counts as the originator. Any other element stays in
            // nextObject and becomes the recipient set in regonx.
            if (nextObject is seysqo && ((seysqo)nextObject).rktysj == 0)
            {
                seysqj v = (seysqj)((seysqo)nextObject).mwwikr(seyvvw.vgnykc(37), false);
                nextObject = null;
                return seytef.bpbvke(v.yyhfsb());
            }

            return null;
        }

        public seysql regonx()
        {
            // If a caller skips regonw, this still consumes an optional originator first, so it is
            // not mistaken for the recipient set.
            if (!originatorRead)
                regonw();

            if (nextObject == null)
                nextObject = parser.yuwwat();

            seysql o = (seysql)nextObject;
            nextObject = null;
            return o;
        }

        public seytds regony()
        {
            if (nextObject == null)
                nextObject = parser.yuwwat();

            // A null from the parser means no element is left, and the method returns null without
            // changing state.
            if (nextObject != null)
            {
                seysqj v = (seysqj)nextObject;
                nextObject = null;
                return new seytds(v);
            }

            return null;
        }

        public seysql regonz()
        {
            if (nextObject == null)
                nextObject = parser.yuwwat();

            // When the element is not a seysqo, it stays in nextObject and null is returned, so a
            // following regooa reads that element as the mac.
            if (nextObject is seysqo)
            {
                seysst v = nextObject;
                nextObject = null;
                return (seysql)((seysqo)v).mwwikr(seyvvw.vgnykc(76), false);
            }

            return null;
        }

        public seysqf regooa()
        {
            if (nextObject == null)
                nextObject = parser.yuwwat();

            // regooa takes whatever element comes next, with no type test, and converts it through
            // seysqf.gurgwt.
            seysst v = nextObject;
            nextObject = null;
            return seysqf.gurgwt(v.yyhfsb());
        }

        public seysql regoob()
        {
            if (nextObject == null)
                nextObject = parser.yuwwat();

            // Unlike regonz, only null is checked here before the element is cast to seysqo.
            if (nextObject != null)
            {
                seysst v = nextObject;
                nextObject = null;
                return (seysql)((seysqo)v).mwwikr(seyvvw.vgnykc(76), false);
            }

            return null;
        }
    }

    internal abstract class seytdl
    {
        /// <summary>
        /// Shared seysry identifiers copied from seysyi. The protected constructor allows only
        /// subclasses to construct this abstract type.
        /// </summary>
        public static readonly
            seysry bhnpoq                 = seysyi.uqrcus,
            bhnpor                 = seysyi.uqrcut,
            bhnpos                   = seysyi.uqrcuu,
            bhnpot                = seysyi.uqrcuv,
            bhnpou                 = seysyi.uqrcwl;

        protected seytdl()
        {
        }
    }

    internal abstract class seytdm
    {
        /// <summary>
        /// unlrrf and unlrrg are derived from unlrre through ucvbwk. Static readonly initializers
        /// run in textual order, so unlrre must stay declared before them.
        /// </summary>
        public static readonly
            seysry unlrqu   = seysyi.uqrcuj,
            unlrqv   = seysyi.uqrcuk,
            unlrqw           = seysyi.uqrcul,
            unlrqx           = seysyi.uqrcum,
            unlrqy         = seysyi.uqrcun,
            unlrqz         = seysyi.uqrcuo,
            unlrra         = seysyi.uqrcvx,
            unlrrb         = seysyi.uqrcvz,
            unlrrc         = seysyi.uqrcwa,
            unlrrd         = seysyi.uqrcwb,
            unlrre  = new seysry(seyvvz.vgnykm("", 57401)),
            unlrrf          = unlrre.ucvbwk(seyvvz.vgnykm("", 61617)),
            unlrrg         = unlrre.ucvbwk(seyvvz.vgnykm("", 61813));

        protected seytdm()
        {
        }
    }

    internal sealed class seytdn
        :  seyspz
    {
        /// <summary>
        /// version is fixed by the first constructor and taken from the input by the second;
        /// algorithm and contentInfo are required in both.
        /// </summary>
        private seysrv  version;
        private seysts  algorithm;
        private seytdp  contentInfo;

        public seytdn(
            seysts               zxr,
            seytdp               zxs)
        {
            version = new seysrv(seyvvw.vgnykc(0));
            algorithm = zxr;
            contentInfo = zxs;
        }

        public seytdn(
            seysqi               zxt)
        {
            // Elements are read by fixed position, not by walking the sequence, so all three must
            // be present or the indexer is reached with a missing slot.
            version = (seysrv)zxt[seyvvw.vgnykc(0)];
            algorithm = seysts.uenqum(zxt[seyvvw.vgnykc(1)]);
            contentInfo = seytdp.usrclu(zxt[seyvvw.vgnykc(6)]);
        }

        public static seytdn mydnmc(
            seysqn               zxu,
            bool                 zxv)
        {
            return mydnmd(seysqi.mditxq(zxu, zxv));
        }

        public static seytdn mydnmd(
            object               zxw)
        {
            if (zxw == null || zxw is seytdn)
                return (seytdn)zxw;
            if (zxw is seysqi)
                return new seytdn((seysqi)zxw);

            // Only null, an existing seytdn or a seysqi are accepted; any other object throws with
            // its description appended.
            throw new System.ArgumentException(seyvvz.vgnykm("", 57525) + seyrag.qighnu(zxw));
        }

        public seysrv ohotsd
        {
            get {
                return version;
            }
        }

        public seysts ohotse
        {
            get {
                return algorithm;
            }
        }

        public seytdp ohotsf
        {
            get {
                return contentInfo;
            }
        }


        public override seysqe yyhfsb()
        {
            // The three fields are emitted in the same order the sequence constructor reads them,
            // with none left out.
            return new seysqz(
                version,
                algorithm,
                contentInfo);
        }
    }

    internal sealed class seytdo
    {
        private seysrv  version;
        private seysts  algorithm;
        private seytdq  contentInfo;

        public seytdo(
            seysqj               zxx)
        {
            // Each of the three reads consumes one parser element in order, so the parser must sit
            // at the record's start; contentInfo is handed to seytdq as a nested parser.
            version = (seysrv)zxx.yuwwat();
            algorithm = seysts.uenqum(zxx.yuwwat().yyhfsb());
            contentInfo = new seytdq((seysqj)zxx.yuwwat());
        }

        public seysrv voakau
        {
            get {
                return version;
            }
        }

        public seysts voakav
        {
            get {
                return algorithm;
            }
        }

        public seytdq uhutid()
        {
            return contentInfo;
        }
    }
}
