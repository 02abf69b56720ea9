/*
 * Follows the same lookahead reader pattern as dttjpn over a dttjco. The constructor takes the
 * version, and each method fetches from xubeae only when _nextObject is empty and clears it on
 * consumption. sylhgn and sylhgo read optional tagged parts and leave other elements for the next
 * reader, so calls must follow element order.
 */
namespace IronPdf.Extensions
{
    internal class dttjpp
    {
        private dttjco _seq;
        private dttjea _version;
        private dttjey _nextObject;
        private bool _originatorInfoCalled;
        public dttjpp(dttjco jtz)
        {
            _seq = jtz;
            _version = (dttjea)jtz.xubeae();
        }
        public dttjea yfamws
        {
            get
            {
                return _version;
            }
        }

        public dttjqk sylhgn()
        {
            _originatorInfoCalled = dttmln.egwpxv(2) != 0;
            if (_nextObject == null)
            {
                _nextObject = _seq.xubeae();
            }
            // Only a tagged element with shlkkj zero is consumed; otherwise the element stays for
            // aefo.
            if ((_nextObject is dttjct) && ((dttjct)_nextObject).shlkkj == 0)
            {
                dttjco p = (dttjco)((dttjct)_nextObject).iaxvwe(dttmln.egwpxv(6), dttmln.egwpxv(0) != 0);
                _nextObject = null;
                return dttjqk.eyvitu((object)p.yutcdb());
            }
            return null;
        }

        public dttjcq aefo()
	    {
            // Calling sylhgn first consumes a leading tagged originator element that the cast
            // below would otherwise receive.
            if (!_originatorInfoCalled)
            {
                sylhgn();
            }
            if (_nextObject == null)
            {
                _nextObject = _seq.xubeae();
            }

            dttjcq recipientInfos = (dttjcq)_nextObject;
            _nextObject = null;
            return recipientInfos;
        }

        public dttjpx aefp()
        {
            if (_nextObject == null)
            {
                _nextObject = _seq.xubeae();
            }
            if (_nextObject != null)
            {
                dttjco _Encodable = (dttjco)_nextObject;
                _nextObject = null;
                return new dttjpx(_Encodable);
            }
            return null;
        }

        public dttjcq sylhgo()
        {
            if (_nextObject == null)
            {
                _nextObject = _seq.xubeae();
            }
            if (_nextObject is dttjct)
            {
                dttjey v = _nextObject;
                _nextObject = null;
                return (dttjcq)((dttjct)v).iaxvwe(dttmln.egwpxv(83), dttmln.egwpxv(0) != 0);
            }
            return null;
        }

        public dttjck aefq()
        {
            if (_nextObject == null)
            {
                _nextObject = _seq.xubeae();
            }
            dttjey u = _nextObject;
            _nextObject = null;
            // There is no null check here, so an element must remain or yutcdb throws on a null
            // lookahead.
            return dttjck.qfjplj((object)u.yutcdb());
        }

        public dttjcq sylhgp()
        {
            if (_nextObject == null)
            {
                _nextObject = _seq.xubeae();
            }
            // Any non-null element is cast to dttjct, so an untagged one throws
            // InvalidCastException, whereas sylhgo returns null.
            if (_nextObject != null)
            {
                dttjey t = _nextObject;
                _nextObject = null;
                return (dttjcq)((dttjct)t).iaxvwe(dttmln.egwpxv(83), dttmln.egwpxv(0) != 0);
            }
            return null;
        }
    }
}
