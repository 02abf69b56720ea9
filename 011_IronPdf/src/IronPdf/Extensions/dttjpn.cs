/*
 * Reads the parts of a sequence one at a time from the stream-like _seq, keeping at most one
 * element from xubeae in _nextElement as lookahead. The constructor consumes the first element as
 * the version. Each reader fetches the next element only when the lookahead is empty, and clears
 * it only when it consumes it. Readers for optional tagged parts return null and leave a
 * non-matching element in place, so callers must invoke the readers in the order the parts appear.
 */
namespace IronPdf.Extensions
{
    internal class dttjpn
    {
        private dttjco _seq;
        private dttjea _version;
        private dttjey _nextElement;
        private bool _originatorInfoCalled;
        public dttjpn(dttjco seq)
        {
            this._seq = seq;
            this._version = (dttjea)seq.xubeae();
        }

        public dttjea luxsoh
        {
            get { return this._version; }
        }

        public dttjqk cxvxnn()
        {
            // The flag is set before reading, so it stays set even when no originator element is
            // found and null is returned.
            this._originatorInfoCalled = dttmln.egwpxv(2) != 0;
            if (this._nextElement == null)
            {
                this._nextElement = this._seq.xubeae();
            }

            // Only a tagged element whose shlkkj is zero counts as originator info; any other
            // element stays in _nextElement for aefj.
            if ((this._nextElement is dttjct) && ((dttjct)this._nextElement).shlkkj == 0)
            {
                dttjco originatorInfo = (dttjco)((dttjct)this._nextElement).iaxvwe(dttmln.egwpxv(6), dttmln.egwpxv(0) != 0);
                this._nextElement = null;
                return dttjqk.eyvitu((object)originatorInfo.yutcdb());
            }

            return null;
        }

        public dttjcq aefj()
        {
            if (!this._originatorInfoCalled)
            {
                // Running the originator step first consumes a leading tagged element; without it,
                // the cast below would receive that element.
                this.cxvxnn();
            }

            if (this._nextElement == null)
            {
                this._nextElement = this._seq.xubeae();
            }

            // This is a direct cast, so a lookahead of another type throws InvalidCastException,
            // and a null from xubeae yields null.
            dttjcq result = (dttjcq)this._nextElement;
            this._nextElement = null;
            return result;
        }

        public dttjfx aefk()
        {
            if (this._nextElement == null)
            {
                this._nextElement = this._seq.xubeae();
            }

            // A null lookahead means xubeae returned nothing, so null is returned and nothing is
            // consumed.
            if (this._nextElement != null)
            {
                dttjco parserObj = (dttjco)this._nextElement;
                this._nextElement = null;
                return dttjfx.hxhjxn((object)parserObj.yutcdb());
            }

            return null;
        }

        public dttjfx cxvxno()
        {
            if (this._nextElement == null)
            {
                this._nextElement = this._seq.xubeae();
            }

            // An untagged element is left in place and null is returned, so a later reader can
            // still consume it.
            if (this._nextElement is dttjct)
            {
                dttjfx result = dttjfx.hxhjxn((dttjcs)this._nextElement.yutcdb(), dttmln.egwpxv(0) != 0);
                this._nextElement = null;
                return result;
            }

            return null;
        }

        public dttjpv aefl()
        {
            if (this._nextElement == null)
            {
                this._nextElement = this._seq.xubeae();
            }

            if (this._nextElement != null)
            {
                dttjco parserObj = (dttjco)this._nextElement;
                this._nextElement = null;
                return new dttjpv(parserObj);
            }

            return null;
        }

        public dttjcq aefn()
        {
            if (this._nextElement == null)
            {
                this._nextElement = this._seq.xubeae();
            }

            // An optional tagged part is unwrapped through iaxvwe into a dttjcq; anything else
            // stays unconsumed.
            if (this._nextElement is dttjct)
            {
                dttjey parserObj = this._nextElement;
                this._nextElement = null;
                return (dttjcq)((dttjct)parserObj).iaxvwe(dttmln.egwpxv(83), dttmln.egwpxv(0) != 0);
            }

            return null;
        }

        public dttjck aefm()
        {
            if (this._nextElement == null)
            {
                this._nextElement = this._seq.xubeae();
            }

            // There is no null check here, so an element must remain; a null lookahead would throw
            // when yutcdb is called.
            dttjey result = this._nextElement;
            this._nextElement = null;
            return dttjck.qfjplj((object)result.yutcdb());
        }

        public dttjcq cxvxnp()
        {
            if (this._nextElement == null)
            {
                this._nextElement = this._seq.xubeae();
            }

            // Unlike aefn, any non-null element is cast to dttjct, so an untagged element throws
            // InvalidCastException instead of yielding null.
            if (this._nextElement != null)
            {
                dttjey parserObj = this._nextElement;
                this._nextElement = null;
                return (dttjcq)((dttjct)parserObj).iaxvwe(dttmln.egwpxv(83), dttmln.egwpxv(0) != 0);
            }

            return null;
        }
    }

}
