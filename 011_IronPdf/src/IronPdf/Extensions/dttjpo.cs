/*
 * Holds the version, originator info, recipient infos, auth-encrypted content info, auth
 * attributes, mac and unauthenticated attributes, and converts them to and from a sequence. The
 * public constructor takes the parts directly with a fixed version. The private constructor parses
 * a dttjcn by position, and ndudto decides whether to return, parse or reject its input. yutcdb
 * writes the parts back in the order the parser reads them, wrapping the three optional ones in
 * tagged dttjeq objects.
 */
using System;

namespace IronPdf.Extensions
{
    internal class dttjpo : dttjce
    {
        private dttjea _version;
        private dttjqk _originatorInfo;
        private dttjcp _recipientInfos;
        private dttjpw _authEncryptedContentInfo;
        private dttjcp _authAttrs;
        private dttjck _mac;
        private dttjcp _unauthAttrs;

        public dttjpo(dttjqk originatorInfo, dttjcp recipientInfos, dttjpw authEncryptedContentInfo, dttjcp authAttrs, dttjck mac, dttjcp unauthAttrs) {
            this._version = new dttjea(dttmln.egwpxv(0));
            this._originatorInfo = originatorInfo;
            this._recipientInfos = recipientInfos;
            this._authEncryptedContentInfo = authEncryptedContentInfo;
            this._authAttrs = authAttrs;
            this._mac = mac;
            this._unauthAttrs = unauthAttrs;
        }

        /// <summary>
        /// Reads seq with a running index. Each optional part is recognised by being a dttjcs
        /// tagged object; when it is absent, the element already fetched is reused for the next
        /// required part instead of advancing.
        /// </summary>
        private dttjpo(dttjcn seq)
        {
            int index = dttmln.egwpxv(0);

            dttjcj nxt = seq[index].yutcdb();
            index += dttmln.egwpxv(2);
            this._version = (dttjea)nxt;

            nxt = seq[index].yutcdb();
            index += dttmln.egwpxv(2);
            // For example, with no originator info, nxt here is already the recipient infos and
            // goes straight to the line below it.
            if (nxt is dttjcs) {
                this._originatorInfo = dttjqk.eyvitu((dttjcs)nxt, dttmln.egwpxv(0) != 0);
                nxt = seq[index].yutcdb();
                index += dttmln.egwpxv(2);
            }
            this._recipientInfos = dttjcp.dlcjqj((object)nxt);

            nxt = seq[index].yutcdb();
            index += dttmln.egwpxv(2);
            this._authEncryptedContentInfo = dttjpw.uiqexq(nxt);

            nxt = seq[index].yutcdb();
            index += dttmln.egwpxv(2);
            if (nxt is dttjcs) {
                this._authAttrs = dttjcp.dlcjqj((dttjcs)nxt, dttmln.egwpxv(0) != 0);
                nxt = seq[index].yutcdb();
                index += dttmln.egwpxv(2);
            }
            this._mac = dttjck.qfjplj((object)nxt);

            // The unauthenticated attributes are the only trailing optional part, so they are read
            // only if pjvnho is still greater than index after the mac.
            if (seq.pjvnho > index) {
                nxt = seq[index].yutcdb();
                index += dttmln.egwpxv(2);
                this._unauthAttrs = dttjcp.dlcjqj((dttjcs)nxt, dttmln.egwpxv(0) != 0);
            }
        }

        /// <summary>
        /// Unwraps a tagged object into a dttjcn via uluhpk with the given explicit flag, then
        /// parses it through the object overload.
        /// </summary>
        public static dttjpo ndudto(dttjcs obj, bool explicitly) {
            return ndudto((object)dttjcn.uluhpk(obj, explicitly));
        }

        public static dttjpo ndudto(object obj) {
            // Null passes through as null and an existing instance is returned unchanged. Only a
            // dttjcn is parsed; any other type throws ArgumentException, whose message includes
            // dtthmq.gyowhw of the object.
            if (obj == null || obj is dttjpo) {
                return (dttjpo) obj;
            } else if (obj is dttjcn) {
                return new dttjpo((dttjcn)obj);
            }
            
            throw new System.ArgumentException(dttmlo.bbcvlm("", 63201) + dtthmq.gyowhw(obj));
        }

        public dttjea Version {
            get {
                return this._version;
            }
        }

        public dttjqk OriginatorInfo {
            get {
                return this._originatorInfo;
            }
        }
        
        public dttjcp RecipientInfos {
            get {
                return this._recipientInfos;
            }
        }

        public dttjpw AuthEncryptedContentInfo {
            get {
                return this._authEncryptedContentInfo;
            }
        }

        public dttjcp uxpnod {
            get {
                return this._authAttrs;
            }
        }

        public dttjck Mac {
            get {
                return this._mac;
            }
        }

        public dttjcp uxpnoe {
            get {
                return this._unauthAttrs;
            }
        }

        /// <summary>
        /// Appends the parts to a dttjcf with ohsjyp in field order and skips null optional parts.
        /// For example, with no originator info and no attribute sets, only the version, recipient
        /// infos, content info and mac are written before the result is wrapped in dttjde.
        /// </summary>
        public override dttjcj yutcdb() {
            dttjce[] b = new dttjce[dttmln.egwpxv(2)];
            b[dttmln.egwpxv(0)] = this._version;
            dttjcf a = new dttjcf(b);
            
            if (this._originatorInfo != null) {
                dttjce[] _a = new dttjce[dttmln.egwpxv(2)];
                _a[dttmln.egwpxv(0)] = new dttjeq(dttmln.egwpxv(0) != 0, dttmln.egwpxv(0), (dttjce)this._originatorInfo);
                a.ohsjyp(_a);
            }

            dttjce[] infos = new dttjce[dttmln.egwpxv(5)];
            infos[dttmln.egwpxv(0)] = this._recipientInfos;
            infos[dttmln.egwpxv(2)] = this._authEncryptedContentInfo;
            a.ohsjyp(infos);

            if (this._authAttrs != null) {
                dttjce[] attrs = new dttjce[dttmln.egwpxv(2)];
                attrs[dttmln.egwpxv(0)] = new dttjeq(dttmln.egwpxv(0) != 0, dttmln.egwpxv(2), (dttjce)this._authAttrs);
                a.ohsjyp(attrs);
            }

            dttjce[] mac = new dttjce[dttmln.egwpxv(2)];
            mac[dttmln.egwpxv(0)] = this._mac;
            a.ohsjyp(mac);
            
            if (this._unauthAttrs != null)
            {
                dttjce[] unauth = new dttjce[dttmln.egwpxv(2)];
                unauth[dttmln.egwpxv(0)] = new dttjeq(dttmln.egwpxv(0) != 0, dttmln.egwpxv(5), (dttjce)this._unauthAttrs);
                a.ohsjyp(unauth);
            }
            
            return new dttjde(a);
        }
    }
}
