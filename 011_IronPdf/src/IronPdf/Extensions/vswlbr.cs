/*
 * Parses text with vswlbt and checks the first parsed entry against the stored key, its expiry
 * date and each ydukhj item, giving a vswleb result. glcnoo reduces that result to a bool and
 * swallows exceptions; glcnop throws on an entry-less parse, passes the result to vswlec.skisco
 * and returns the entry.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class vswlbr
    {
        /// <summary>
        /// Whether this is empty must match the parser's kixsxb flag, or Evaluate returns dbcgpr.
        /// </summary>
        private string key;

        public string ktoxcp
        {
            get { return key; }
            set { key = value; }
        }

        public vswlbr()
        {
        }

        public bool glcnoo(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("員兢两哧哧哣几哣卡א唦兤טBוכטךEכחךאךאG匣ך", 59500), vswqqf.ymnhmm(1151)));
            }
            if (text.Length <= vswqqf.ymnhmm(0))
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            // Parse or evaluation exceptions are swallowed here, so the method ends with the same
            // result as an entry-less parse.
            try
            {
                vswlbt parser = new vswlbt(new vswlbb());
                parser.tphvib(text);
                if (parser.kixsxd.Count > vswqqf.ymnhmm(0))
                {
                    return this.Evaluate(parser, parser.kixsxd[vswqqf.ymnhmm(0)], null, null).udchmu();
                }
            }
            catch (Exception)
            {
            }
            return vswqqf.ymnhmm(0) != 0;
        }

        public vswldh glcnop(string text, Type type = null, object state = null)
        {
            if (text == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("員兢两哧哧哣几哣卡א唦兤טBוכטךEכחךאךאG匣ך", 62155), vswqqf.ymnhmm(1152)));
            }
            vswlbt parser = new vswlbt(new vswlbb());
            parser.tphvib(text);
            if (parser.kixsxd.Count == 0)
            {
                throw vswlec.dbcgpp.udchmv(null);
            }
            vswldh entry = (vswldh)parser.kixsxd[vswqqf.ymnhmm(0)];
            vswlec.skisco(this.Evaluate(parser, entry, type, state));
            return entry;
        }

        private vswleb Evaluate(vswlbt parser, vswldd entry, Type type = null, object state = null)
        {
            // When kixsxb is set, a key is required and vswkxo.vrmsnq must accept it along with
            // kixswz and kixsxa; an exception from the validator counts as a rejection.
            if (parser.kixsxb)
            {
                if (string.IsNullOrEmpty(this.key))
                    return vswlec.dbcgpt;
                vswkxo validator = new vswkxo();
                try
                {
                    if (!validator.vrmsnq(this.key, parser.kixswz, parser.kixsxa))
                        return vswlec.dbcgpr;
                }
                catch (Exception)
                {
                    return vswlec.dbcgpr;
                }
            }
            else if (!string.IsNullOrEmpty(this.key))
            {
                return vswlec.dbcgpr;
            }
            DateTime? expiry = entry.ydukhb;
            // Only UTC calendar dates are compared, so an entry stays valid for its whole expiry
            // day and fails from the following day on.
            if (expiry.HasValue && DateTime.UtcNow.Date > expiry.Value.ToUniversalTime().Date)
                return vswlec.dbcgps;
            if (entry.ydukhj.Count > vswqqf.ymnhmm(0))
            {
                vswlag context = vswlau.wpjvji.ibscje;
                using (IEnumerator<vswleh> enumerator = entry.ydukhj.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        vswleh current = enumerator.Current;
                        // An item without its own xsncsj takes the entry's ydukgy, and this value
                        // is written back into the item.
                        if (string.IsNullOrEmpty(current.xsncsj))
                            current.xsncsj = entry.ydukgy;
                        vswleb result = vswleb.udchmr(current, current.xbyjlx(context, type, state));
                        // The first failing item's result is returned, and the remaining items are
                        // not checked.
                        if (!result.udchmu())
                            return result;
                    }
                }
            }
            // This is reached when the key and expiry checks pass and every item passes, or when
            // there are no items.
            return vswlec.dbcgpm;
        }
    }
}
